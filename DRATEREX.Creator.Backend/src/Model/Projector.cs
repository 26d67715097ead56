using System;
using System.ComponentModel;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.Projector;

namespace DRATEREX.Creator.Backend.Model
{
    /// <summary>
    /// Projektor
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(ProjectorTypeDetail))]
    [XmlInclude(typeof(ProjectorFamily))]
    public class Projector : ObservableObject, IDataErrorInfo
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
            // Setting Guid raises no change notification. XmlSerializer uses this setter to
            // replace the identifier generated in the constructor with the stored one.
            set { this.guid = value; }
        }

        /// <summary>
        /// Id des Projektors
        /// </summary>
        private string id;

        /// <summary>
        /// Id des Projektors
        /// </summary>
        public string Id
        {
            get { return this.id; }
            set { this.Set(() => this.Id, ref this.id, value); }
        }

        /// <summary>
        /// Name des Projektors
        /// </summary>
        private string name;

        /// <summary>
        /// Name des Projektors
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.Set(() => this.Name, ref this.name, value); }
        }

        /// <summary>
        /// Version des Projektors
        /// </summary>
        private string version;

        /// <summary>
        /// Version des Projektors
        /// </summary>
        public string Version
        {
            get { return this.version; }
            set { this.Set(() => this.Version, ref this.version, value); }
        }

        /// <summary>
        /// Beschreibung des Projektors
        /// </summary>
        private string description;

        /// <summary>
        /// Beschreibung des Projektors
        /// </summary>
        public string Description
        {
            get { return this.description; }
            set { this.Set(() => this.Description, ref this.description, value); }
        }

        /// <summary>
        /// Typ des Projektors (Lamp, Laser ...).
        /// </summary>
        private ProjectorType type;

        /// <summary>
        /// Typ des Projektors (Lamp, Laser ...).
        /// </summary>
        public ProjectorType Type
        {
            get { return this.type; }
            set
            {
                this.Set(() => this.Type, ref this.type, value);
                // resetDetail runs after Set, so it reads the new type. It also runs when the
                // assigned type equals the current one.
                this.resetDetail();
            }
        }

        /// <summary>
        /// Details des Typs (z.B. Lampentypen für Projektortyp "Lamp").
        /// </summary>
        private ProjectorTypeDetail typeDetail;

        /// <summary>
        /// Details des Typs (z.B. Lampentypen für Projektortyp "Lamp").
        /// </summary>
        public ProjectorTypeDetail TypeDetail
        {
            get { return this.typeDetail; }
            set { this.Set(() => this.TypeDetail, ref this.typeDetail, value); }
        }

        /// <summary>
        /// Projektorfamilie dem der Projektor zugeordnet ist
        /// </summary>
        private ProjectorFamily family;

        /// <summary>
        /// Projektorfamilie dem der Projektor zugeordnet ist
        /// </summary>
        public ProjectorFamily Family
        {
            get { return this.family; }
            set { this.Set(() => this.Family, ref this.family, value); }
        }

        /// <summary>
        /// Warpart des Projektors
        /// </summary>
        private ProjectorWarpType warpType;

        /// <summary>
        /// Warpart des Projektors
        /// </summary>
        public ProjectorWarpType WarpType
        {
            get { return this.warpType; }
            set { this.Set(() => this.WarpType, ref this.warpType, value); }
        }

        /// <summary>
        /// Anzahl der vorhandenen TCGD's (wird für den Mechanic Modehelp benötigt)
        /// </summary>
        private int tcgdCount;

        /// <summary>
        /// Anzahl der vorhandenen TCGD's (wird für den Mechanic Modehelp benötigt)
        /// </summary>
        public int TcgdCount
        {
            get { return this.tcgdCount; }
            set
            {
                // The count is stored first so the checks below read the new value. Example:
                // setting 1 clears only Tcgd2Parameter, while 0 or any negative number clears
                // both. The clears go through the property setters, so bound views are notified.
                this.Set(() => this.TcgdCount, ref this.tcgdCount, value);
                /// If less than two tcgds are set, the tcgd2 parameter is reseted (not used)
                if (this.tcgdCount < 2) this.Tcgd2Parameter = null;
                /// If less than one tcgds are set, the tcgd1 parameter is reseted (not used)
                if (this.tcgdCount < 1) this.Tcgd1Parameter = null;

            }
        }

        /// <summary>
        /// MCGD-Parameter
        /// </summary>
        private Parameter mcgdParameter;

        /// <summary>
        /// MCGD-Parameter
        /// </summary>
        public Parameter McgdParameter
        {
            get { return this.mcgdParameter; }
            set { this.Set(() => this.McgdParameter, ref this.mcgdParameter, value); }
        }

        /// <summary>
        /// TCGD1-Parameter
        /// </summary>
        private Parameter tcgd1Parameter;

        /// <summary>
        /// TCGD1-Parameter
        /// </summary>
        public Parameter Tcgd1Parameter
        {
            get { return this.tcgd1Parameter; }
            set { this.Set(() => this.Tcgd1Parameter, ref this.tcgd1Parameter, value); }
        }

        /// <summary>
        /// TCGD2-Parameter
        /// </summary>
        private Parameter tcgd2Parameter;

        /// <summary>
        /// TCGD2-Parameter
        /// </summary>
        public Parameter Tcgd2Parameter
        {
            get { return this.tcgd2Parameter; }
            set { this.Set(() => this.Tcgd2Parameter, ref this.tcgd2Parameter, value); }
        }

        /// <summary>
        /// AllowExport Flag (For debugging in Mechanic Modehelp it is require to disable export)
        /// </summary>
        private bool allowExport;

        /// <summary>
        /// AllowExport Flag (For debugging in Mechanic Modehelp it is require to disable export)
        /// </summary>
        public bool AllowExport
        {
            get { return this.allowExport; }
            set { this.Set(() => this.AllowExport, ref this.allowExport, value); }
        }
        #endregion

        #region === IDataErrorInfo ===
        /// <summary>
        /// No object-level error is reported. Validation messages come only from the per-property
        /// indexer.
        /// </summary>
        public string Error { get { return null; } }

        public string this[string propertyName]
        {
            get
            {
                string result = string.Empty;

                // Only Name is checked. name must not be null here because Length is read
                // directly. An empty name skips the uniqueness lookup and yields no error.
                if (propertyName == "Name" && this.name.Length > 0)
                {
                    System.Collections.Generic.ICollection<string> usedNames = null;

                    if (!ProjectorService.IsUniqueName(this.Name, this.Guid, out usedNames))
                    {
                        result = "Name is not unique";
                    }
                }

                // An empty string, not null, tells the binding there is no error.
                return result;
            }
        }
        #endregion

        #region === Constructors ===
        /// <summary>
        /// Used by XmlSerializer and for new entries. The defaults (empty strings, UNSPECIFIED
        /// type, no family) keep IsValid false until the entry is filled in.
        /// </summary>
        public Projector() : this(
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            ProjectorType.UNSPECIFIED,
            null,
            null)
        {
        }

        public Projector(string id, string name, string version, string description, ProjectorType type, ProjectorTypeDetail typeDetail, ProjectorFamily family)
        {
            // Each instance gets a new Guid. Deserialization then overwrites it through the Guid
            // setter.
            this.guid = System.Guid.NewGuid().ToString();

            this.id = id;
            this.name = name;
            this.version = version;
            this.description = description;
            // Fields are assigned directly, so the constructor triggers neither resetDetail nor
            // the Tcgd resets.
            this.type = type;
            this.typeDetail = typeDetail;
            this.family = family;
            this.warpType = ProjectorWarpType.NONE;
            this.tcgdCount = 0;
            this.mcgdParameter = null;
            this.tcgd1Parameter = null;
            this.tcgd2Parameter = null;
            this.allowExport = false;
        }
        #endregion

        #region === Methods ===
        /// <summary>
        /// Complete only when all four text fields are non-empty, the type is specified, the
        /// type-detail rule holds and a family is assigned.
        /// </summary>
        public bool IsValid()
        {
            // A LAMP projector must have a detail and every other type must have none. Example:
            // LAMP with a null detail fails, and a non-LAMP type with a detail also fails.
            bool tt = (this.type == ProjectorType.LAMP && this.typeDetail != null) ||
                      (this.type != ProjectorType.LAMP && this.typeDetail == null);

            return
                (!string.IsNullOrEmpty(this.id)) &&
                (!string.IsNullOrEmpty(this.name)) &&
                (!string.IsNullOrEmpty(this.version)) &&
                (!string.IsNullOrEmpty(this.description)) &&
                (this.type != ProjectorType.UNSPECIFIED) &&
                tt &&
                (this.family != null);
        }

        /// <summary>
        /// Gives a LAMP projector an empty detail when it has none. For every other type the detail
        /// is set to null. The change goes through TypeDetail, so views are notified.
        /// </summary>
        private void resetDetail()
        {
            if (this.type == ProjectorType.LAMP && this.typeDetail == null)
                this.TypeDetail = new ProjectorTypeDetail();
            else if (this.type != ProjectorType.LAMP)
                this.TypeDetail = null;
        }
        #endregion
    }
}
