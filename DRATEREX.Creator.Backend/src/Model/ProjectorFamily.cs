/*
 * Describes a projector family with a name and a description, announcing changes through MvvmLight
 * and reporting per-property errors to data bindings through IDataErrorInfo. The indexer asks
 * ProjectorFamilyService whether the name is unique, while IsValid checks that both text fields
 * are filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GalaSoft.MvvmLight;
using DRATEREX.Creator.Backend.Service;

namespace DRATEREX.Creator.Backend.Model
{
    /// <summary>
    /// Projektorfamilie.
    /// </summary>
    [Serializable()]
    public class ProjectorFamily : ObservableObject, IDataErrorInfo
    {
        #region === Properties ===
        /// <summary>
        /// Eindeutige ID
        /// </summary>
        private string guid;

        /// <summary>
        /// Eindeutige ID
        /// </summary>
        public string Guid
        {
            get { return this.guid; }
            // No change notification is raised here; the constructor generates a new Guid, which
            // stored data can later replace.
            set { this.guid = value; }
        }

        /// <summary>
        /// Projektorfamilie Name
        /// </summary>
        private string name;

        /// <summary>
        /// Projektorfamilie Name
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.Set(() => this.Name, ref this.name, value); }
        }

        /// <summary>
        /// Beschreibung der Projektorfamilie
        /// </summary>
        private string description;

        /// <summary>
        /// Beschreibung der Projektorfamilie
        /// </summary>
        public string Description
        {
            get { return this.description; }
            set { this.Set(() => this.Description, ref this.description, value); }
        }
        #endregion

        #region === Constructors ===
        public ProjectorFamily() : this(
            string.Empty,
            string.Empty)
        {
        }

        public ProjectorFamily(string name, string description)
        {
            this.guid = System.Guid.NewGuid().ToString();

            this.name = name;
            this.description = description;
        }
        #endregion

        #region === Methods ===
        public bool IsValid()
        {
            // Both fields must be non-empty; the parameterless constructor leaves both empty, so a
            // new family is invalid until edited.
            return
                !string.IsNullOrEmpty(this.name) &&
                !string.IsNullOrEmpty(this.description);
        }
        #endregion

        #region === IDataErrorInfo ===
        /// <summary>
        /// Null means no object-level error; problems are reported only per property through the
        /// indexer.
        /// </summary>
        public string Error { get { return null; } }

        public string this[string propertyName]
        {
            get
            {
                string result = string.Empty;

                // Only Name is checked, and only when it has text, so an empty name shows no
                // uniqueness error here; emptiness is left to IsValid.
                if (propertyName == "Name" && this.name.Length > 0)
                {
                    System.Collections.Generic.ICollection<string> usedNames = null;

                    // The family's own Guid is passed together with the name, and the names
                    // returned in usedNames are not used. An empty result string tells the binding
                    // there is no error.
                    if (!ProjectorFamilyService.IsUniqueName(this.Name, this.Guid, out usedNames))
                    {
                        result = "Name is not unique";
                    }
                }

                return result;
            }
        }
        #endregion
    }
}
