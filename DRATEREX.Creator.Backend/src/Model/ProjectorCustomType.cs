/*
 * Holds a user-defined type: a name and an ordered list of display-name/value items, both raising
 * change notifications through MvvmLight's Set. The live Items collection is kept out of XML, and
 * SerializableItems converts it to and from a list wrapper from Model.Lists when the object is
 * written or read. IsValid needs a name and accepts an incomplete item only in last place.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using DRATEREX.Creator.Backend.Model.Lists;

namespace DRATEREX.Creator.Backend.Model
{
    /// <summary>
    /// Benutzerdefinerter Typ.
    /// </summary>
    [Serializable()]
    public class ProjectorCustomType : ObservableObject
    {
        #region === Properties ===
        /// <summary>
        /// Eindeutige ID.
        /// </summary>
        private string guid = null;

        /// <summary>
        /// Eindeutige ID.
        /// </summary>
        public string Guid
        {
            get { return this.guid; }
            // Guid bypasses Set, so changing it raises no property-changed event; a reader that
            // finds a Guid in stored data writes it here after the constructor has generated a new
            // one.
            set { this.guid = value; }
        }

        /// <summary>
        /// Name des Typs
        /// </summary>
        private string name;

        /// <summary>
        /// Name des Typs
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.Set(() => this.Name, ref this.name, value); }
        }

        /// <summary>
        /// Elemente die dem Typ zugeordnet sind
        /// </summary>
        private ObservableCollection<ProjectorCustomTypeItem> items;

        /// <summary>
        /// Elemente die dem Typ zugeordnet sind
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<ProjectorCustomTypeItem> Items
        {
            get { return this.items; }
            set { this.Set(() => this.Items, ref this.items, value); }
        }

        /// <summary>
        /// Elemente die dem Typ zugeordnet sind (required for serialization)
        /// </summary>
        public ProjectorCustomTypeItemList SerializableItems
        {
            get { return this.items.toProjectorCustomTypeItemList(); }
            set
            {
                // Goes through the Items setter rather than the field, so bound views are told
                // about the new collection, then see each deserialized item arrive as it is added.
                this.Items = new ObservableCollection<ProjectorCustomTypeItem>();
                foreach (var p in value.CustomTypeItems) { this.items.Add(p); }
            }
        }
        #endregion

        #region === Constructors ===
        public ProjectorCustomType() : this(
            string.Empty,
            new ObservableCollection<ProjectorCustomTypeItem>())
        {
        }

        public ProjectorCustomType(string name, ObservableCollection<ProjectorCustomTypeItem> items)
        {
            this.guid = System.Guid.NewGuid().ToString();

            this.name = name;
            // The collection passed in is stored by reference, so the caller and this object share
            // one list.
            this.items = items;
        }
        #endregion

        #region === Methods ===
        public bool IsValid()
        {
            if (string.IsNullOrEmpty(this.name)) return false;

            foreach (ProjectorCustomTypeItem item in this.items)
            {
                // An incomplete item is excused only when it is the last one: [valid, incomplete]
                // gives true, [incomplete, valid] gives false. An empty list never calls Last()
                // and returns true once the name is set.
                if (!item.IsValid() && item != this.items.Last())
                    return false;
            }

            return true;
        }
        #endregion
    }
}
