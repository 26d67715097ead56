/*
 * One entry of a user-defined type: a display name paired with a string value, each change
 * announced through MvvmLight's Set.
 */
using System;
using GalaSoft.MvvmLight;

namespace DRATEREX.Creator.Backend.Model
{
    /// <summary>
    /// Item eines Benutzerdefinerten Typen.
    /// </summary>
    [Serializable()]
    public class ProjectorCustomTypeItem : ObservableObject
    {
        #region === Properties ===
        /// <summary>
        /// Anzeige Name.
        /// </summary>
        private string displayName;

        /// <summary>
        /// Anzeige Name.
        /// </summary>
        public string DisplayName
        {
            get { return this.displayName; }
            set { this.Set(() => this.DisplayName, ref this.displayName, value); }
        }

        /// <summary>
        /// Wert.
        /// </summary>
        private string val;

        /// <summary>
        /// Wert.
        /// </summary>
        public string Value
        {
            get { return this.val; }
            set { this.Set(() => this.Value, ref this.val, value); }
        }
        #endregion

        #region === Constructors ===
        /// <summary>
        /// Starts with two empty strings, so a freshly created item fails IsValid until both fields
        /// are filled.
        /// </summary>
        public ProjectorCustomTypeItem() : this(
            string.Empty,
            string.Empty)
        {
        }

        public ProjectorCustomTypeItem(string displayName, string val)
        {
            this.displayName = displayName;
            this.val = val;
        }
        #endregion

        #region === Methods ===
        public bool IsValid()
        {
            // Both fields must be non-empty; ProjectorCustomType.IsValid calls this for each of
            // its items and excuses a failure only on the last one.
            return (!string.IsNullOrEmpty(this.displayName) && !string.IsNullOrEmpty(this.val));
        }
        #endregion
    }
}
