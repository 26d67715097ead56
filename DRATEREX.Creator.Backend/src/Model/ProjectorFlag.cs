/*
 * Ties a flag of some ProjectorFlagType to a page, a control on that page and a parameter, with an
 * optional data string. Choosing a control copies that control's parameter into Parameter, but
 * Parameter can also be set on its own. IsValid requires page, parameter and type, plus data for
 * the three types that need it.
 */
using System;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using DRATEREX.Creator.Backend.Type.Projector;

namespace DRATEREX.Creator.Backend.Model
{
    /// <summary>
    /// Projektor Flag.
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(ProjectorPage))]
    [XmlInclude(typeof(Parameter))]
    public class ProjectorFlag : ObservableObject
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
            set { this.guid = value; }
        }

        /// <summary>
        /// Seite im Projektor.
        /// </summary>
        private ProjectorPage page;

        /// <summary>
        /// Seite im Projektor.
        /// </summary>
        public ProjectorPage Page
        {
            get { return this.page; }
            set { this.Set(() => this.Page, ref this.page, value); }
        }

        /// <summary>
        /// Element auf der Seite.
        /// </summary>
        private ProjectorPageControl control;

        /// <summary>
        /// Element auf der Seite.
        /// </summary>
        public ProjectorPageControl Control
        {
            get { return this.control; }
            set
            {
                // Set runs first, so the Control change is announced before the Parameter change
                // that follows from it.
                this.Set(() => this.Control, ref this.control, value);
                // Clearing Control, or choosing one without a parameter, keeps the previous
                // Parameter rather than clearing it.
                if (this.control != null && this.control.Parameter != null)
                    this.Parameter = this.control.Parameter;
            }
        }

        /// <summary>
        /// Parameter des Elements.
        /// </summary>
        private Parameter parameter;

        /// <summary>
        /// Parameter des Elements.
        /// </summary>
        public Parameter Parameter
        {
            get { return this.parameter; }
            set { this.Set(() => this.Parameter, ref this.parameter, value); }
        }

        /// <summary>
        /// Flag-Typ
        /// </summary>
        private ProjectorFlagType type;

        /// <summary>
        /// Flag-Typ
        /// </summary>
        public ProjectorFlagType FlagType
        {
            get { return this.type; }
            set { this.Set(() => this.FlagType, ref this.type, value); }
        }

        /// <summary>
        /// Wert des Flags.
        /// </summary>
        private string flagData;

        /// <summary>
        /// Wert des Flags.
        /// </summary>
        public string FlagData
        {
            get { return this.flagData; }
            set { this.Set(() => this.FlagData, ref this.flagData, value); }
        }
        #endregion

        #region === Construtors ===
        public ProjectorFlag() : this(
            null,
            null,
            ProjectorFlagType.UNSPECIFIED,
            String.Empty)
        {
        }

        /// <summary>
        /// Control is not taken here and stays null; page and parameter go straight into the fields
        /// without notifications.
        /// </summary>
        public ProjectorFlag(ProjectorPage page, Parameter parameter, ProjectorFlagType type, string flagData)
        {
            this.guid = System.Guid.NewGuid().ToString();

            this.page = page;
            this.parameter = parameter;

            this.type = type;
            this.flagData = flagData;
        }
        #endregion

        #region === Methods ===
        /// <summary>
        /// Überprüft die Parameter auf gültigkeit.
        /// </summary>
        public bool IsValid()
        {
            // Data is required for DISPLAY_FORMAT, PROGRESS_MESSAGE and COMPLETE_PROMPT_DATA; any
            // other type accepts an empty string. For example, DISPLAY_FORMAT with empty data sets
            // this to true, so IsValid returns false.
            var flagDataMissing =
                (this.type == ProjectorFlagType.DISPLAY_FORMAT && String.IsNullOrEmpty(this.flagData)) ||
                (this.type == ProjectorFlagType.PROGRESS_MESSAGE && String.IsNullOrEmpty(this.flagData)) ||
                ((this.type == ProjectorFlagType.COMPLETE_PROMPT_DATA) ? String.IsNullOrEmpty(this.flagData) : false);

            // Control is not checked, so a flag with a page, a parameter and a type passes even
            // when no control has been chosen.
            return
                (this.page != null) &&
                (this.parameter != null) &&
                (this.type != ProjectorFlagType.UNSPECIFIED) &&
                !flagDataMissing;
        }

        /// <summary>
        /// Reset the flag data
        /// </summary>
        private void resetData()
        {
            // Goes through FlagData rather than the field, so bound views are told the data was
            // cleared.
            this.FlagData = string.Empty;
        }
        #endregion
    }
}
