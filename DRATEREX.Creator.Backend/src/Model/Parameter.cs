/*
 * Holds one parameter's display name, description and format with a GUID string identifying it,
 * and raises change notifications when the three texts change. Each new instance gets a fresh
 * GUID, while Copy overwrites every field, GUID included, from another instance. Validation runs
 * through IDataErrorInfo, where only Format is checked, by asking ParameterService whether the
 * format is unique.
 */
using DRATEREX.Creator.Backend.Service;

using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DRATEREX.Creator.Backend.Model
{
    [Serializable]
    public class Parameter:GalaSoft.MvvmLight.ObservableObject, System.ComponentModel.IDataErrorInfo
    {
        private string guid;

        private string displayName;

        private string description;

        private string format;

        /// <summary>
        /// Unlike the other setters, assigning Guid raises no change notification.
        /// </summary>
        public string Guid {
            get { return this.guid; }
            set
            {
                this.guid = value;
            }
        }

        public string DisplayName {
            get { return this.displayName; }
            set { this.Set(() => this.DisplayName, ref this.displayName, value); }
        }

        public string Description {
            get { return this.description; }
            set { this.Set(() => this.Description, ref this.description, value); }
        }

        public string Format {
            get { return this.format; }
            set { this.Set(() => this.Format, ref this.format, value); }
        }

        /// <summary>
        /// Empty texts still get a fresh GUID, so IsValid returns false until all three are filled
        /// in.
        /// </summary>
        public Parameter() : this(string.Empty, string.Empty, string.Empty)
        {
        }

        public Parameter(string displayName, string description, string format)
        {
            this.guid = System.Guid.NewGuid().ToString();
            this.displayName = displayName;
            this.description = description;
            this.format = format;
        }

        public bool IsValid()
        {
            return
                !string.IsNullOrEmpty(this.displayName)&&
                !string.IsNullOrEmpty(this.description) &&
                !string.IsNullOrEmpty(this.format);
        }

        /// <summary>
        /// Because the GUID is copied too, this instance afterwards carries p's identity, not its
        /// own.
        /// </summary>
        public void Copy(Parameter p)
        {
            this.Guid = p.Guid;
            this.DisplayName = p.DisplayName;
            this.Description = p.Description;
            this.Format = p.Format;
        }

        /// <summary>
        /// Null means no object-level error; errors come only per property through the indexer.
        /// </summary>
        public string Error => null;

        public string this[string propertyName]
        {
            get
            {
                string error = string.Empty;
                // An empty format skips the lookup and counts as no error, as does any other
                // property name.
                if (propertyName == "Format" && this.format.Length > 0)
                {
                    ICollection<string> c = null;
                    if (!ParameterService.IsUniqueParameterFormat(this.format, this.Guid, out c))
                    {
                        error = "Format is not unique";
                    }
                }
                return error;
            }
        }

    }
}
