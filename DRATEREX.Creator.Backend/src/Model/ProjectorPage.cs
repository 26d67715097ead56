/*
 * Models one page of a projector: a title, an optional parent page, a category, a group flag, and
 * three collections holding the parameters the page requires, its controls and its conditions.
 * Each collection is exposed live for binding but ignored by XML; a matching Serializable property
 * converts it to a list wrapper from Model.Lists on write and rebuilds a fresh collection on read.
 * IsValid checks only the title and that the three collections exist.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using DRATEREX.Creator.Backend.Type.Projector.Page;
using DRATEREX.Creator.Backend.Model.Lists;

namespace DRATEREX.Creator.Backend.Model
{
    /// <summary>
    /// Seite eines Projektor.
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(ProjectorPage))]
    public class ProjectorPage : ObservableObject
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
        /// Name der Seite.
        /// </summary>
        private string title;

        /// <summary>
        /// Name der Seite.
        /// </summary>
        public string Title
        {
            get { return this.title; }
            set { this.Set(() => this.Title, ref this.title, value); }
        }

        /// <summary>
        /// Parent
        /// </summary>
        private ProjectorPage parent;

        /// <summary>
        /// Parent
        /// </summary>
        public ProjectorPage Parent
        {
            get { return this.parent; }
            // Parent holds a reference to another page object; setting it changes nothing on that
            // page.
            set { this.Set(() => this.Parent, ref this.parent, value); }
        }

        /// <summary>
        /// Kategorie der Seite.
        /// </summary>
        private ProjectorPageCategory category;

        /// <summary>
        /// Kategorie der Seite.
        /// </summary>
        public ProjectorPageCategory Category
        {
            get { return this.category; }
            set { this.Set(() => this.Category, ref this.category, value); }
        }

        /// <summary>
        /// Flag, ob diese Seite eine Gruppe beihnaltet.
        /// </summary>
        private bool isGroup;

        /// <summary>
        /// Flag, ob diese Seite eine Gruppe beihnaltet.
        /// </summary>
        public bool IsGroup
        {
            get { return this.isGroup; }
            set { this.Set(() => this.IsGroup, ref this.isGroup, value); }
        }

        /// <summary>
        /// Parameter die benötigt werden, um die Seite anzuzeigen.
        /// </summary>
        private ObservableCollection<SelectableParameter> requiredParameters;

        /// <summary>
        /// Parameter die benötigt werden, um die Seite anzuzeigen.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<SelectableParameter> RequiredParameters
        {
            get { return this.requiredParameters; }
            set { this.Set(() => this.RequiredParameters, ref this.requiredParameters, value); }
        }

        /// <summary>
        /// Parameter für Serialisierung
        /// </summary>
        public SelectableParameterList SerializableRequiredParameters
        {
            // Read in place of the XML-ignored RequiredParameters; the conversion itself is the
            // Model.Lists extension method.
            get { return this.requiredParameters.toSelectableParameterList(); }
            set
            {
                // Writes the field directly, so unlike ProjectorCustomType.SerializableItems no
                // notification is raised for RequiredParameters; the collection made by the
                // constructor is replaced, not reused.
                this.requiredParameters = new ObservableCollection<SelectableParameter>();
                // Entries are added in the wrapper's order, and duplicates are kept.
                foreach (var p in value.SelectableParameters) { this.requiredParameters.Add(p); }
            }
        }

        /// <summary>
        /// Elemente der Seite.
        /// </summary>
        private ObservableCollection<ProjectorPageControl> controls;

        /// <summary>
        /// Elemente der Seite.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<ProjectorPageControl> Controls
        {
            get { return this.controls; }
            set { this.Set(() => this.Controls, ref this.controls, value); }
        }

        /// <summary>
        /// Elemente für Serialisierung.
        /// </summary>
        public ProjectorPageControlList SerializableControls
        {
            get { return this.controls.toProjectorPageControlList(); }
            set
            {
                // Same pattern as the required parameters: the controls collection is replaced
                // without notification, then filled with the deserialized controls in order.
                this.controls = new ObservableCollection<ProjectorPageControl>();
                foreach (var p in value.Controls) { this.controls.Add(p); }
            }
        }

        /// <summary>
        /// Bedingungen der Seite.
        /// </summary>
        private ObservableCollection<ProjectorPageCondition> conditions;

        /// <summary>
        /// Bedingungen der Seite.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<ProjectorPageCondition> Conditions
        {
            get { return this.conditions; }
            set { this.Set(() => this.Conditions, ref this.conditions, value); }
        }

        /// <summary>
        /// Bedingungen für Serialisierung.
        /// </summary>
        public ProjectorPageConditionList SerializableConditions
        {
            get { return this.conditions.toProjectorPageConditionList(); }
            set
            {
                // As with controls, the conditions collection is swapped silently and refilled
                // from the wrapper.
                this.conditions = new ObservableCollection<ProjectorPageCondition>();
                foreach (var p in value.Conditions) { this.conditions.Add(p); }
            }
        }
        #endregion

        #region === Constructors ===
        /// <summary>
        /// The default page has an empty title, no parent, category NONE and three empty but
        /// non-null collections, so only the title is missing for IsValid.
        /// </summary>
        public ProjectorPage() : this(
            string.Empty,
            null,
            ProjectorPageCategory.NONE,
            false,
            new ObservableCollection<SelectableParameter>(),
            new ObservableCollection<ProjectorPageControl>(),
            new ObservableCollection<ProjectorPageCondition>())
        {
        }

        public ProjectorPage(string title, ProjectorPage parent, ProjectorPageCategory category, bool isGroup, ObservableCollection<SelectableParameter> parameters, ObservableCollection<ProjectorPageControl> controls, ObservableCollection<ProjectorPageCondition> conditions)
        {
            this.guid = System.Guid.NewGuid().ToString();

            this.title = title;
            this.parent = parent;
            this.category = category;
            this.isGroup = isGroup;

            // The collections are stored by reference and shared with the caller; a null argument
            // stays null and makes IsValid return false.
            this.requiredParameters = parameters;
            this.controls = controls;
            this.conditions = conditions;
        }
        #endregion

        #region === Methods ===
        public bool IsValid()
        {
            // Empty collections pass; only a missing title or a null collection fails. Parent,
            // category and the items inside the collections are not checked.
            return
                (!string.IsNullOrEmpty(this.title)
                && (this.requiredParameters != null)
                && (this.controls != null)
                && (this.conditions != null));
        }
        #endregion
    }
}
