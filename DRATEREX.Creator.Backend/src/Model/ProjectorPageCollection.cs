using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using DRATEREX.Creator.Backend.Model.Lists;

namespace DRATEREX.Creator.Backend.Model
{
    /// <summary>
    /// Seitensammlung.
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(ProjectorPageCollection))]
    public class ProjectorPageCollection : ObservableObject
    {
        /// <summary>
        /// Seiten.
        /// </summary>
        private ObservableCollection<ProjectorPage> pages;

        /// <summary>
        /// Seiten.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<ProjectorPage> Pages
        {
            get { return this.pages; }
            set { this.Set(() => this.Pages, ref this.pages, value); }
        }

        /// <summary>
        /// Seiten für Serialisierung.
        /// </summary>
        public ProjectorPageList SerializablePages
        {
            // Pages is excluded from XML, so this wrapper converts it for the serializer.
            get { return this.pages.toProjectorPageList(); }
            set
            {
                // The field is replaced directly, so no change notification is raised for Pages.
                // value must not be null. SerializableDependencyParameters works the same way.
                this.pages = new ObservableCollection<ProjectorPage>();
                foreach (var p in value.Pages) { this.pages.Add(p); }
            }
        }

        /// <summary>
        /// Parameter die benötigt werden, um die Seitensammlung auszugeben.
        /// </summary>
        private ObservableCollection<SelectableParameter> dependencyParameters;

        /// <summary>
        /// Parameter die benötigt werden, um die Seitensammlung auszugeben.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<SelectableParameter> DependencyParameters
        {
            get { return this.dependencyParameters; }
            set { this.Set(() => this.DependencyParameters, ref this.dependencyParameters, value); }
        }

        /// <summary>
        /// Parameter für Serialisierung
        /// </summary>
        public SelectableParameterList SerializableDependencyParameters
        {
            get { return this.dependencyParameters.toSelectableParameterList(); }
            set
            {
                this.dependencyParameters = new ObservableCollection<SelectableParameter>();
                foreach (var p in value.SelectableParameters) { this.dependencyParameters.Add(p); }
            }
        }

        /// <summary>
        /// Flag, ob der Zurück-Button permanent eingeblendet wird.
        /// </summary>
        private bool showBackButton;

        /// <summary>
        /// Flag, ob der Zurück-Button permanent eingeblendet wird.
        /// </summary>
        public bool ShowBackButton
        {
            get { return this.showBackButton; }
            set { this.Set(() => this.ShowBackButton, ref this.showBackButton, value); }
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ProjectorPageCollection() : this(
            new ObservableCollection<ProjectorPage>(),
            new ObservableCollection<SelectableParameter>(),
            false)
        {
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ProjectorPageCollection(ObservableCollection<ProjectorPage> pages, ObservableCollection<SelectableParameter> dependencyParameters, bool showBackButton)
        {
            // Both collections are stored as passed and stay shared with the caller.
            this.pages = pages;
            this.dependencyParameters = dependencyParameters;
            this.showBackButton = showBackButton;
        }

        /// <summary>
        /// Gültigkeitsprüfung.
        /// </summary>
        public bool IsValid()
        {
            // Only a non-null page list is required. An empty list is valid, and neither the pages
            // nor the dependency parameters are validated here.
            return (this.pages != null);
        }
    }
}
