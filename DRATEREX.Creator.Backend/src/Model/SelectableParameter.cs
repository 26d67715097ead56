/*
 * Describes a parameter that can be picked from a list: a GUID, display name, description and
 * format, plus a Selected flag. Copy fills it from a Parameter, taking over that parameter's GUID,
 * and IsValid checks that the three text fields are filled in.
 */
using GalaSoft.MvvmLight;
using System;

namespace DRATEREX.Creator.Backend.Model
{
    [Serializable]
    public class SelectableParameter : ObservableObject
    {
        /// <summary>
        /// Assigned directly by the Guid setter, without change notification, unlike every other
        /// property here.
        /// </summary>
        private String guid;
        private String displayName;
        private String description;
        private String format;
        private Boolean selected;

        public String Guid
        {
            get
            {
                return guid;
            }

            set
            {
                guid = value;
            }
        }

        public String DisplayName
        {
            get
            {
                return displayName;
            }

            set
            {
                Set(() => DisplayName, ref displayName, value);
            }
        }

        public String Description
        {
            get
            {
                return description;
            }

            set
            {
                Set(() => Description, ref description, value);
            }
        }

        public String Format
        {
            get
            {
                return format;
            }

            set
            {
                Set(() => Format, ref format, value);
            }
        }

        public Boolean Selected
        {
            get
            {
                return selected;
            }

            set
            {
                Set(() => Selected, ref selected, value);
            }
        }

        #region Constructors
        /// <summary>
        /// New instances get a fresh GUID and start unselected. The default constructor passes
        /// empty strings, so IsValid stays false until all three texts are set.
        /// </summary>
        public SelectableParameter() : this(String.Empty, String.Empty, String.Empty) { }
        public SelectableParameter(String displayName, String description, String format)
        {
            this.guid = System.Guid.NewGuid().ToString();
            this.displayName = displayName;
            this.description = description;
            this.format = format;
            this.selected = false;
        }
        #endregion

        #region Methods
        public bool IsValid()
        {
            return !String.IsNullOrEmpty(displayName) && !String.IsNullOrEmpty(description) && 
                   !String.IsNullOrEmpty(format);
        }

        /// <summary>
        /// Overwrites the GUID and the three texts but leaves Selected unchanged. It assigns
        /// through the setters, so every field except the GUID raises change notification. A null p
        /// throws NullReferenceException.
        /// </summary>
        public void Copy(Parameter p)
        {
            Guid = p.Guid;
            DisplayName = p.DisplayName;
            Description = p.Description;
            Format = p.Format;
        }
        #endregion
    }
}
