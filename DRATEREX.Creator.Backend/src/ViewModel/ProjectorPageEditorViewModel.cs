/*
 * Backs the page editor for one projector. It holds the projector's pages and their controls,
 * along with the shared lists of parameters, parameter controls, images, PDFs and custom types,
 * and it lets the user add, delete and reorder controls on the selected page. Data arrives through
 * Messenger: a projector change clears the collections and starts the service loads, and each
 * loaded message stores its list and relinks page controls to the shared instances by Guid, with
 * internalChanges set so the relink is not reported as a user edit. Selecting a control fills the
 * ControlData* editor properties from that control's ControlData string, and their setters write
 * edits back into the string in a format chosen by the control type. Edits on hooked controls and
 * pages, plus adds and deletes, are announced with a ModelHasChangesMessage.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.ParameterControl;
using DRATEREX.Creator.Backend.Type.Projector;
using DRATEREX.Creator.Backend.Type.View;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace DRATEREX.Creator.Backend.ViewModel
{
    /// <summary>
    /// ViewModel class for the view of the projector page editor.
    /// </summary>
    public class ProjectorPageEditorViewModel : ViewModelBase
    {
        #region MEMBER ATTRIBUTES

        private Projector selectedProjector;

        private String title;

        private ProjectorPageCollection pages;

        private ProjectorPage selectedPage;

        private ProjectorPageControl selectedPageControl;

        private ObservableCollection<Parameter> parameters;

        private ObservableCollection<ParameterControl> parameterControls;

        private ObservableCollection<ParameterImage> images;

        private ObservableCollection<ParameterPdf> pdfs;

        private ObservableCollection<ProjectorCustomType> customTypes;

        /// <summary>
        /// Page chosen as the target of a LINK control; its Guid is the value kept in the control's
        /// ControlData.
        /// </summary>
        private ProjectorPage controlDataLink;

        /// <summary>
        /// Custom type chosen for a LIST control; its Guid is the value kept in the control's
        /// ControlData.
        /// </summary>
        private ProjectorCustomType controlDataList;
        
        /// <summary>
        /// The four RANGE fields are kept as text, and ControlData stores them comma-joined in the
        /// order minimum,maximum,increment,scale.
        /// </summary>
        private String controlDataRangeMinimum;

        private String controlDataRangeMaximum;

        private String controlDataRangeIncrement;

        private String controlDataRangeScale;

        private ProjectorWarpType controlDataMask;

        /// <summary>
        /// UpdateControlDataView sets these flags from the selected control's type, and each
        /// ControlData* setter writes back into ControlData only while its matching flag is true.
        /// </summary>
        private Boolean showControlDataLink;

        private Boolean showControlDataRange;

        private Boolean showControlDataList;

        private Boolean showControlDataMask;

        /// <summary>
        /// True while the load handlers relink controls, so NotifyChanges stays silent for the
        /// property changes those assignments cause.
        /// </summary>
        private Boolean internalChanges;

        #endregion

        #region COMMANDS

        /// <summary>
        /// These are bound commands, and WPF re-queries their CanExecute predicates each time a
        /// property setter below calls CommandManager.InvalidateRequerySuggested.
        /// </summary>
        public ICommand AddControlCommand { get; private set; }

        public ICommand DeleteControlCommand { get; private set; }

        public ICommand MoveUpCommand { get; private set; }

        public ICommand MoveDownCommand { get; private set; }

        #endregion

        #region PROPERTIES

        public Projector SelectedProjector
        {
            get
            {
                return this.selectedProjector;
            }
            set
            {
                this.selectedProjector = value;
                this.RaisePropertyChanged("SelectedProjector");
                // Every setter calls this so that the command predicates, which read these fields,
                // are evaluated again.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public String Title
        {
            // The getter ignores the stored title and builds the text from the projector name: a
            // projector named Main gives MAIN Page Editor. The setter only raises the change so
            // that bindings re-read the value.
            get
            {
                if (this.selectedProjector != null)
                {
                    return this.selectedProjector.Name.ToUpper() + " Page Editor";
                }
                else
                {
                    return String.Empty;
                }
            }
            set
            {
                this.title = value;
                this.RaisePropertyChanged("Title");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// ProjectorPageCollection holds its page list in its Pages member, which is the list that
        /// the handlers and relink methods iterate.
        /// </summary>
        public ProjectorPageCollection Pages
        {
            get
            {
                return this.pages;
            }
            set
            {
                this.pages = value;
                this.RaisePropertyChanged("Pages");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public ProjectorPage SelectedPage
        {
            get
            {
                return this.selectedPage;
            }
            // Changing the page does not clear SelectedPageControl; the delete and move commands
            // act on this page together with whatever control is selected.
            set
            {
                this.selectedPage = value;
                this.RaisePropertyChanged("SelectedPage");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public ProjectorPageControl SelectedPageControl
        {
            get
            {
                return this.selectedPageControl;
            }
            set
            {
                this.selectedPageControl = value;
                this.RaisePropertyChanged("SelectedPageControl");
                CommandManager.InvalidateRequerySuggested();

                // This runs after the new selection is stored, so the section flags and editor
                // fields are rebuilt from the newly selected control; with null, all four flags
                // turn off.
                UpdateControlDataView();
            }
        }

        public ObservableCollection<Parameter> Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
                this.RaisePropertyChanged("Parameters");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public ObservableCollection<ParameterControl> ParameterControls
        {
            get
            {
                return this.parameterControls;
            }
            set
            {
                this.parameterControls = value;
                this.RaisePropertyChanged("ParameterControls");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public ObservableCollection<ParameterImage> Images
        {
            get
            {
                return this.images;
            }
            set
            {
                this.images = value;
                this.RaisePropertyChanged("Images");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public ObservableCollection<ParameterPdf> Pdfs
        {
            get
            {
                return this.pdfs;
            }
            set
            {
                this.pdfs = value;
                this.RaisePropertyChanged("Pdfs");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public ObservableCollection<ProjectorCustomType> CustomTypes
        {
            get
            {
                return this.customTypes;
            }
            set
            {
                this.customTypes = value;
                this.RaisePropertyChanged("CustomTypes");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public Boolean ShowControlDataLink
        {
            get
            {
                return this.showControlDataLink;
            }
            set
            {
                this.showControlDataLink = value;
                this.RaisePropertyChanged("ShowControlDataLink");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public Boolean ShowControlDataRange
        {
            get
            {
                return this.showControlDataRange;
            }
            set
            {
                this.showControlDataRange = value;
                this.RaisePropertyChanged("ShowControlDataRange");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public Boolean ShowControlDataList
        {
            get
            {
                return this.showControlDataList;
            }
            set
            {
                this.showControlDataList = value;
                this.RaisePropertyChanged("ShowControlDataList");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public Boolean ShowControlDataMask
        {
            get
            {
                return this.showControlDataMask;
            }
            set
            {
                this.showControlDataMask = value;
                this.RaisePropertyChanged("ShowControlDataMask");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public ProjectorPage ControlDataLink
        {
            get
            {
                return this.controlDataLink;
            }
            set
            {
                this.controlDataLink = value;
                this.RaisePropertyChanged("ControlDataLink");
                CommandManager.InvalidateRequerySuggested();

                // Writes back only while the LINK section is showing, so values assigned while
                // another type is selected leave ControlData alone; a null page stores an empty
                // string.
                if (this.selectedPageControl != null && this.showControlDataLink == true)
                {
                    this.selectedPageControl.ControlData = this.controlDataLink == null ?
                        String.Empty : this.controlDataLink.Guid;
                }
            }
        }

        public ProjectorCustomType ControlDataList
        {
            get
            {
                return this.controlDataList;
            }
            set
            {
                this.controlDataList = value;
                this.RaisePropertyChanged("ControlDataList");
                CommandManager.InvalidateRequerySuggested();

                // Same rule as ControlDataLink, gated on the LIST section and storing the custom
                // type's Guid.
                if (this.selectedPageControl != null && this.showControlDataList == true)
                {
                    this.selectedPageControl.ControlData = this.controlDataList == null ?
                        String.Empty : this.controlDataList.Guid;
                }
            }
        }

        public String ControlDataRangeMinimum
        {
            get
            {
                return this.controlDataRangeMinimum;
            }
            set
            {
                // Empty input is stored as 0, so no slot of the range string is ever left empty.
                this.controlDataRangeMinimum = String.IsNullOrEmpty(value) ? "0" : value;
                this.RaisePropertyChanged("ControlDataRangeMinimum");
                CommandManager.InvalidateRequerySuggested();

                // The new minimum goes into slot 0 and the other slots are kept. A part count
                // other than four makes slots 2 and 3 fall back to 1, so setting the minimum to 3
                // on 5,9 gives 3,9,1,1.
                if (this.selectedPageControl != null && this.showControlDataRange == true)
                {
                    if (this.selectedPageControl.ControlData.Contains(","))
                    {
                        var controlDataParts = this.selectedPageControl.ControlData.Split(',');

                        var oldSecondValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) ?
                            controlDataParts[1] : "0";
                        var oldThirdValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) &&
                            controlDataParts.Length == 4 ?
                            controlDataParts[2] : "1";
                        var oldFourthValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) &&
                            controlDataParts.Length == 4 ?
                            controlDataParts[3] : "1";

                        this.selectedPageControl.ControlData = String.Format("{0},{1},{2},{3}",
                            this.controlDataRangeMinimum, oldSecondValue, oldThirdValue, oldFourthValue);
                    }
                    else
                    {
                        // With no comma in ControlData, for example empty data or a value left
                        // over from another control type, the string starts fresh as the new
                        // minimum followed by 0,1,1.
                        this.selectedPageControl.ControlData = String.Format("{0},{1},{2},{3}",
                            this.controlDataRangeMinimum, 0, 1, 1);
                    }
                }
            }
        }

        public String ControlDataRangeMaximum
        {
            get
            {
                return this.controlDataRangeMaximum;
            }
            set
            {
                this.controlDataRangeMaximum = String.IsNullOrEmpty(value) ? "0" : value;
                this.RaisePropertyChanged("ControlDataRangeMaximum");
                CommandManager.InvalidateRequerySuggested();

                // Unlike the minimum, the maximum is written only when ControlData already holds a
                // comma, so a fresh range string must first be created by the minimum setter.
                // UpdateControlDataView assigns the minimum before the maximum for this reason.
                if (this.selectedPageControl != null && this.showControlDataRange == true &&
                    this.selectedPageControl.ControlData.Contains(","))
                {
                    if (this.selectedPageControl.ControlData.Contains(","))
                    {
                        var controlDataParts = this.selectedPageControl.ControlData.Split(',');

                        // Slot 0 is kept and slot 1 is replaced, so setting the maximum to 20 on
                        // 0,10,1,1 gives 0,20,1,1.
                        var oldFirstValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) ?
                            controlDataParts[0] : "0";
                        var oldThirdValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) &&
                            controlDataParts.Length == 4 ?
                            controlDataParts[2] : "1";
                        var oldFourthValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) &&
                            controlDataParts.Length == 4 ?
                            controlDataParts[3] : "1";

                        this.selectedPageControl.ControlData = String.Format("{0},{1},{2},{3}",
                            oldFirstValue, this.ControlDataRangeMaximum, oldThirdValue, oldFourthValue);
                    }
                    else
                    {
                        this.selectedPageControl.ControlData = String.Format("{0},{1},{2},{3}",
                            0, this.controlDataRangeMaximum, 1, 1);
                    }
                }
            }
        }

        public String ControlDataRangeIncrement
        {
            get
            {
                return this.controlDataRangeIncrement;
            }
            set
            {
                this.controlDataRangeIncrement = String.IsNullOrEmpty(value) ? "0" : value;
                this.RaisePropertyChanged("ControlDataRangeIncrement");
                CommandManager.InvalidateRequerySuggested();

                if (this.selectedPageControl != null && this.showControlDataRange == true &&
                    this.selectedPageControl.ControlData.Contains(","))
                {
                    if (this.selectedPageControl.ControlData.Contains(","))
                    {
                        var controlDataParts = this.selectedPageControl.ControlData.Split(',');

                        // Only slot 2 is replaced, and the scale falls back to 1 when there are
                        // not four parts: increment 2 on 5,9 gives 5,9,2,1.
                        var oldFirstValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) ?
                            controlDataParts[0] : "0";
                        var oldSecondValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) ?
                            controlDataParts[1] : "0";
                        var oldFourthValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) &&
                            controlDataParts.Length == 4 ?
                            controlDataParts[3] : "1";

                        this.selectedPageControl.ControlData = String.Format("{0},{1},{2},{3}",
                            oldFirstValue, oldSecondValue, this.controlDataRangeIncrement, oldFourthValue);
                    }
                    else
                    {
                        this.selectedPageControl.ControlData = String.Format("{0},{1},{2},{3}",
                            0, 0, this.controlDataRangeIncrement, 1);
                    }
                }
            }
        }

        public String ControlDataRangeScale
        {
            get
            {
                return this.controlDataRangeScale;
            }
            set
            {
                this.controlDataRangeScale = String.IsNullOrEmpty(value) ? "0" : value;
                this.RaisePropertyChanged("ControlDataRangeScale");
                CommandManager.InvalidateRequerySuggested();

                if (this.selectedPageControl != null && this.showControlDataRange == true &&
                    this.selectedPageControl.ControlData.Contains(","))
                {
                    if (this.selectedPageControl.ControlData.Contains(","))
                    {
                        var controlDataParts = this.selectedPageControl.ControlData.Split(',');

                        // Only slot 3 is replaced, and the increment falls back to 1 when the
                        // stored value does not have exactly four parts.
                        var oldFirstValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) ?
                            controlDataParts[0] : "0";
                        var oldSecondValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) ?
                            controlDataParts[1] : "0";
                        var oldThirdValue = !String.IsNullOrEmpty(this.selectedPageControl.ControlData) &&
                            controlDataParts.Length == 4 ?
                            controlDataParts[2] : "1";

                        this.selectedPageControl.ControlData = String.Format("{0},{1},{2},{3}",
                            oldFirstValue, oldSecondValue, oldThirdValue, this.controlDataRangeScale);
                    }
                    else
                    {
                        this.selectedPageControl.ControlData = String.Format("{0},{1},{2},{3}",
                            0, 0, 1, this.controlDataRangeScale);
                    }
                }
            }
        }

        public ProjectorWarpType ControlDataMask
        {
            get
            {
                return this.controlDataMask;
            }
            set
            {
                this.controlDataMask = value;
                this.RaisePropertyChanged("ControlDataMask");
                CommandManager.InvalidateRequerySuggested();

                if (this.selectedPageControl != null && this.showControlDataMask == true)
                {
                    // The mask is stored as the integer value of the enum, written as text.
                    // UpdateControlDataView parses it back as an integer.
                    this.selectedPageControl.ControlData = Convert.ToInt32(this.controlDataMask).ToString();
                }
            }
        }

        #endregion

        #region CTOR

        public ProjectorPageEditorViewModel()
        {
            // Each command pairs an action with its CanExecute check from the command region
            // below.
            this.AddControlCommand = new RelayCommand(this.AddControl, this.CanAddControl);
            this.DeleteControlCommand = new RelayCommand(this.DeleteControl, this.CanDeleteControl);
            this.MoveDownCommand = new RelayCommand(this.MoveControlDown, this.CanMoveControlDown);
            this.MoveUpCommand = new RelayCommand(this.MoveControlUp, this.CanMoveControlUp);

            // Each relink method returns early until both the pages and its own list exist. The
            // pages handler relinks every kind and each list handler relinks its own kind, so
            // whichever of the two messages comes second performs the relink.
            Messenger.Default.Register<SelectedProjectorChangedMessage>(this,
                this.SelectedProjectorChanged);

            Messenger.Default.Register<ProjectorPageCollectionLoadedMessage>(this,
                this.ProjectorPagesLoaded);

            Messenger.Default.Register<ParametersLoadedMessage>(this,
                this.ParametersLoaded);

            Messenger.Default.Register<ParameterControlsLoadedMessage>(this,
                this.ParameterControlsLoaded);

            Messenger.Default.Register<ParameterImagesLoadedMessage>(this,
                this.ParameterImagesLoaded);

            Messenger.Default.Register<ProjectorCustomTypesLoadedMessage>(this,
                this.ProjectorCustomTypesLoaded);

            Messenger.Default.Register<ImportCompleteMessage>(this,
                this.ImportComplete);

            Messenger.Default.Register<ParameterPdfsLoadedMessage>(this,
                this.ParameterPdfsLoaded);
        }

        #endregion

        #region COMMAND ACTIONS

        /// <summary>
        /// A control can be added only to a selected page whose existing controls all pass IsValid;
        /// an empty page always allows it.
        /// </summary>
        public Boolean CanAddControl()
        {
            if (this.selectedPage == null)
            {
                return false;
            }

            foreach (var control in this.selectedPage.Controls)
            {
                if (!control.IsValid())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The control's PropertyChanged is hooked before the control is added, so later edits
        /// reach NotifyChanges and refresh the editor. Selecting it then shows the editor section
        /// that matches its type.
        /// </summary>
        public void AddControl()
        {
            var control = new ProjectorPageControl();
            control.PropertyChanged += this.Control_PropertyChanged;
            this.selectedPage.Controls.Add(control);

            this.SelectedPageControl = control;

            // The addition is reported here, and also through Controls_CollectionChanged when the
            // page was hooked at load.
            this.NotifyChanges();
        }

        public Boolean CanDeleteControl()
        {
            return this.selectedPageControl != null;
        }

        /// <summary>
        /// Removes the selected control from the selected page and clears the selection, which
        /// turns every editor section flag off. CanDeleteControl checks only that a control is
        /// selected.
        /// </summary>
        public void DeleteControl()
        {
            this.selectedPage.Controls.Remove(this.selectedPageControl);
            this.SelectedPageControl = null;

            this.NotifyChanges();
        }

        /// <summary>
        /// Moving down is blocked when nothing is selected or the control is already last; with
        /// three controls, index 2 is last.
        /// </summary>
        public Boolean CanMoveControlDown()
        {
            if (this.selectedPageControl == null)
            {
                return false;
            }

            if (this.selectedPageControl != null && 
                this.selectedPage.Controls.IndexOf(this.selectedPageControl) == this.selectedPage.Controls.Count - 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Move shifts the control one place later in Controls, and the resulting collection change
        /// is what Controls_CollectionChanged reports for hooked pages.
        /// </summary>
        public void MoveControlDown()
        {
            var index = this.selectedPage.Controls.IndexOf(this.selectedPageControl);

            this.selectedPage.Controls.Move(index, index + 1);
        }

        /// <summary>
        /// Moving up is blocked when nothing is selected or the control already sits at index 0.
        /// </summary>
        public Boolean CanMoveControlUp()
        {
            if (this.selectedPageControl == null)
            {
                return false;
            }

            if (this.selectedPage.Controls.IndexOf(this.selectedPageControl) == 0)
            {
                return false;
            }

            return true;
        }

        public void MoveControlUp()
        {
            var index = this.selectedPage.Controls.IndexOf(this.selectedPageControl);

            this.selectedPage.Controls.Move(index, index - 1);
        }

        #endregion

        #region MESSAGE ACTIONS

        /// <summary>
        /// The pages and shared lists are reset through their fields, so no change notification is
        /// raised for them here; the loaded handlers later set them through the properties. Custom
        /// types are left unchanged until ProjectorCustomTypesLoaded replaces them.
        /// </summary>
        private void SelectedProjectorChanged(SelectedProjectorChangedMessage message)
        {
            this.SelectedProjector = message.Projector;
            // The Title getter builds its own text, so this assignment serves only to raise the
            // Title change notification.
            this.Title = this.SelectedProjector == null ? String.Empty : this.SelectedProjector.Name;

            this.pages = new ProjectorPageCollection();
            this.parameters = new ObservableCollection<Parameter>();
            this.parameterControls = new ObservableCollection<ParameterControl>();
            this.images = new ObservableCollection<ParameterImage>();
            this.pdfs = new ObservableCollection<ParameterPdf>();

            // Pages and custom types are loaded by the projector's Guid, while the parameter,
            // control, image and PDF services load without a projector argument.
            if (this.SelectedProjector != null)
            {
                ProjectorPageService.Load(this.selectedProjector.Guid);
                ProjectorCustomTypeService.Load(this.selectedProjector.Guid);

                ParameterService.Load();
                ParameterControlService.Load();
                ParameterImageService.Load();
                ParameterPdfService.Load();
            }
        }

        /// <summary>
        /// A null collection is ignored. Otherwise it hooks change events on every page and control
        /// so that edits reach NotifyChanges, relinks control references to the shared instances,
        /// and selects the first page when there is one.
        /// </summary>
        private void ProjectorPagesLoaded(ProjectorPageCollectionLoadedMessage message)
        {
            if (message.Collection != null)
            {
                this.Pages = message.Collection;

                foreach (var page in this.Pages.Pages)
                {
                    page.Controls.CollectionChanged += this.Controls_CollectionChanged;

                    foreach (var control in page.Controls)
                    {
                        control.PropertyChanged += this.Control_PropertyChanged;
                    }
                }

                // Relinking assigns properties on the controls that were just hooked, and the flag
                // keeps any change those assignments report from being sent as a user edit.
                this.internalChanges = true;
                this.ReassignParameters();
                this.ReassignControls();
                this.ReassignImages();
                this.ReassignPdfs();
                this.ReassignLinks();
                this.ReassignCustomTypes();                
                this.internalChanges = false;

                if (this.Pages.Pages.Count > 0)
                {
                    this.SelectedPage = this.Pages.Pages[0];
                }
            }
        }

        /// <summary>
        /// After relinking, it raises notifications for every collection so that bound views
        /// re-read pages whose controls now point at the loaded parameter objects.
        /// </summary>
        private void ParametersLoaded(ParametersLoadedMessage message)
        {
            if (message.Parameters != null)
            {
                this.Parameters = message.Parameters;

                this.internalChanges = true;
                this.ReassignParameters();
                this.internalChanges = false;

                this.UpdateView();
            }
        }

        /// <summary>
        /// Follows the same pattern as ParametersLoaded for parameter controls, but without the
        /// view refresh.
        /// </summary>
        private void ParameterControlsLoaded(ParameterControlsLoadedMessage message)
        {
            if (message.ParameterControls != null)
            {
                this.ParameterControls = message.ParameterControls;

                this.internalChanges = true;
                this.ReassignControls();
                this.internalChanges = false;
            }
        }

        /// <summary>
        /// Follows the same pattern for images, relinking each control's Image by Guid.
        /// </summary>
        private void ParameterImagesLoaded(ParameterImagesLoadedMessage message)
        {
            if (message.ParameterImages != null)
            {
                this.Images = message.ParameterImages;

                this.internalChanges = true;
                this.ReassignImages();
                this.internalChanges = false;
            }
        }

        /// <summary>
        /// Follows the same pattern for PDFs, relinking each control's Pdf by Guid.
        /// </summary>
        private void ParameterPdfsLoaded(ParameterPdfsLoadedMessage message)
        {
            if (message.ParameterPdfs != null)
            {
                this.Pdfs = message.ParameterPdfs;

                this.internalChanges = true;
                this.ReassignPdfs();
                this.internalChanges = false;
            }
        }

        /// <summary>
        /// Stores the list that UpdateControlDataView searches when it looks up a LIST control's
        /// custom type by Guid.
        /// </summary>
        private void ProjectorCustomTypesLoaded(ProjectorCustomTypesLoadedMessage message)
        {
            if (message.CustomTypes != null)
            {
                this.CustomTypes = message.CustomTypes;
            }
        }

        /// <summary>
        /// Reloads only the current projector's pages; the shared parameter, control, image and PDF
        /// lists already held are kept as they are.
        /// </summary>
        private void ImportComplete(ImportCompleteMessage message)
        {
            if (this.selectedProjector != null)
            {
                ProjectorPageService.Load(this.selectedProjector.Guid);
            }
        }

        #endregion

        #region HELPER METHODS

        /// <summary>
        /// Sends one ModelHasChangesMessage tagged PAGE_EDITOR, unless a relink is currently
        /// running.
        /// </summary>
        private void NotifyChanges()
        {
            if (this.internalChanges == false)
            {
                var message = new ModelHasChangesMessage()
                {
                    Type = ModelType.PAGE_EDITOR
                };

                Messenger.Default.Send(message);
            }
        }

        /// <summary>
        /// Raises change notifications for all six collection properties without replacing them, so
        /// bindings re-read lists whose items were relinked in place.
        /// </summary>
        private void UpdateView()
        {
            this.RaisePropertyChanged("Pages");
            this.RaisePropertyChanged("Parameters");
            this.RaisePropertyChanged("ParameterControls");
            this.RaisePropertyChanged("Images");
            this.RaisePropertyChanged("CustomTypes");
            this.RaisePropertyChanged("Pdfs");
        }

        /// <summary>
        /// The four flags are set first and the values after, because each ControlData* setter
        /// writes back only while its flag is true. Refreshing the view therefore also rewrites
        /// ControlData into the normalized form for its type.
        /// </summary>
        private void UpdateControlDataView()
        {
            this.ShowControlDataLink = (this.selectedPageControl != null && this.selectedPageControl.Control != null) &&
                (this.selectedPageControl.Control.Type == ControlType.LINK);
            this.ShowControlDataList = (this.selectedPageControl != null && this.selectedPageControl.Control != null) &&
                (this.selectedPageControl.Control.Type == ControlType.LIST);
            this.ShowControlDataRange = (this.selectedPageControl != null && this.selectedPageControl.Control != null) &&
                (this.selectedPageControl.Control.Type == ControlType.RANGE);
            // The cast of TypeVariant to ButtonType is reached only for BUTTON controls, because
            // the && stops at the type check; only the MASK_EDITOR variant shows the mask section.
            this.ShowControlDataMask = (this.selectedPageControl != null && this.selectedPageControl.Control != null) &&
                (this.selectedPageControl.Control.Type == ControlType.BUTTON) &&
                (ButtonType)this.selectedPageControl.Control.TypeVariant == ButtonType.MASK_EDITOR;

            // Finds the page whose Guid equals ControlData. When none matches, ControlDataLink
            // becomes null and its setter stores an empty string in ControlData; SingleOrDefault
            // throws if two pages share the Guid.
            this.ControlDataLink = this.ShowControlDataLink ?
                this.pages.Pages.Where(p => p.Guid.Equals(this.selectedPageControl.ControlData)).SingleOrDefault() : null;
            // Finds the custom type by Guid in the same way, using the list stored by
            // ProjectorCustomTypesLoaded.
            this.ControlDataList = this.ShowControlDataList ?
                this.customTypes.Where(ct => ct.Guid.Equals(this.selectedPageControl.ControlData)).SingleOrDefault() : null;
            // Mask data is read as an integer. When the data is empty or not numeric, the default
            // enum value is used.
            Int32 maskValue;
            this.ControlDataMask = (this.ShowControlDataMask == true && Int32.TryParse(this.selectedPageControl.ControlData, out maskValue)) ?
                (ProjectorWarpType)maskValue : default(ProjectorWarpType);

            // For a RANGE control, data of 5,9 gives minimum 5 and maximum 9, and increment and
            // scale 1 because there are not four parts, so 5,9,1,1 is stored. Empty data gives
            // empty minimum and maximum, which the setters turn into 0, and the minimum setter's
            // no-comma branch stores 0,0,1,1. For other types the fields become 0,0,1,1 and
            // nothing is written back.
            if (this.selectedPageControl != null)
            {
                // The split is taken once, from the value as it was before the setters below
                // rewrite it. Each setter keeps the slots it does not own, so this earlier split
                // stays consistent.
                var values = this.selectedPageControl.ControlData.Split(',');
                this.ControlDataRangeMinimum = this.ShowControlDataRange == true &&
                    !String.IsNullOrEmpty(this.selectedPageControl.ControlData) &&
                    this.selectedPageControl.ControlData.Contains(",") ?
                    values[0] : String.Empty;
                this.ControlDataRangeMaximum = this.ShowControlDataRange == true &&
                    !String.IsNullOrEmpty(this.selectedPageControl.ControlData) &&
                    this.selectedPageControl.ControlData.Contains(",") ?
                    values[1] : String.Empty;
                this.ControlDataRangeIncrement = this.ShowControlDataRange == true &&
                    !String.IsNullOrEmpty(this.selectedPageControl.ControlData) &&
                    this.selectedPageControl.ControlData.Contains(",") && values.Length == 4 ?
                    values[2] : "1";
                this.ControlDataRangeScale = this.ShowControlDataRange == true &&
                    !String.IsNullOrEmpty(this.selectedPageControl.ControlData) &&
                    this.selectedPageControl.ControlData.Contains(",") && values.Length == 4 ?
                    values[3] : "1";
            }
        }

        #endregion

        #region EVENT ACTIONS

        /// <summary>
        /// A property change on any hooked control, not only the selected one, is reported and then
        /// rebuilds the editor from the selected control.
        /// </summary>
        private void Control_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.NotifyChanges();

            this.UpdateControlDataView();
        }

        /// <summary>
        /// Adds, removes and moves within a hooked page's Controls are reported as model changes.
        /// </summary>
        private void Controls_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.NotifyChanges();
        }

        #endregion

        #region HELPER METHODS

        /// <summary>
        /// Replaces each control's Parameter with the instance from the loaded list whose Guid
        /// matches, so controls share that list's objects. Controls with no Parameter or no match
        /// keep their own, and when Guids are duplicated the last match wins.
        /// </summary>
        private void ReassignParameters()
        {
            if (this.Pages == null || this.Pages.Pages == null || this.parameters == null)
            {
                return;
            }

            var name = String.Empty;

            foreach (var page in this.Pages.Pages)
            {
                foreach (var control in page.Controls)
                {
                    if (control.Parameter != null)
                    {
                        // DisplayName is read before the swap and written back after it, so
                        // anything the Parameter setter does to it is undone.
                        name = control.DisplayName;

                        foreach (var parameter in this.parameters)
                        {
                            if (control.Parameter.Guid == parameter.Guid)
                            {
                                control.Parameter = parameter;
                            }
                        }

                        control.DisplayName = name;
                    }
                }
            }
        }

        /// <summary>
        /// Relinks each control's Control by Guid in the same way. This method reads
        /// control.Control.Guid with no null check, so every control on every page must already
        /// have a Control when it runs.
        /// </summary>
        private void ReassignControls()
        {
            if (this.Pages == null || this.Pages.Pages == null || this.parameterControls == null)
            {
                return;
            }

            foreach (var page in this.Pages.Pages)
            {
                foreach (var control in page.Controls)
                {
                    foreach (var parameterControl in parameterControls)
                    {
                        if (control.Control.Guid == parameterControl.Guid)
                        {
                            control.Control = parameterControl;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Relinks each control's Image by Guid, skipping controls without an image; when Guids are
        /// duplicated the last match wins.
        /// </summary>
        private void ReassignImages()
        {
            if (this.Pages == null || this.Pages.Pages == null || this.images == null)
            {
                return;
            }

            foreach (var page in this.Pages.Pages)
            {
                foreach (var control in page.Controls)
                {
                    if (control.Image != null)
                    {
                        foreach (var image in this.images)
                        {
                            if (control.Image.Guid == image.Guid)
                            {
                                control.Image = image;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Relinks each control's Pdf by Guid, skipping controls without a PDF; when Guids are
        /// duplicated the last match wins.
        /// </summary>
        private void ReassignPdfs()
        {
            if (this.Pages == null || this.Pages.Pages == null || this.pdfs == null)
            {
                return;
            }

            foreach (var page in this.Pages.Pages)
            {
                foreach (var control in page.Controls)
                {
                    if (control.Pdf != null)
                    {
                        foreach (var pdf in this.pdfs)
                        {
                            if (control.Pdf.Guid == pdf.Guid)
                            {
                                control.Pdf = pdf;
                            }
                        }
                    }
                }
            }
        }

        private void ReassignLinks()
        {
        }

        private void ReassignCustomTypes()
        {
        }

        #endregion
    }
}
