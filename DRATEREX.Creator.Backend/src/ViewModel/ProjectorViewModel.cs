using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.View;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace DRATEREX.Creator.Backend.ViewModel
{
    /// <summary>
    /// Holds the projector list, the selection and the families and parameters the selected
    /// projector links to, and reports edits as model changes.
    /// </summary>
    public class ProjectorViewModel : ViewModelBase
    {
        #region Private - Fields

        private ObservableCollection<Projector> projectors;

        private Projector selectedProjector;

        private ObservableCollection<ProjectorFamily> families;

        private ObservableCollection<Parameter> parameters;

        /// <summary>
        /// While true, NotifyChanges sends nothing, so re-linking shared instances is not reported
        /// as a user edit.
        /// </summary>
        bool internalChanges;

        #endregion

        #region Public - Commands

        public ICommand AddProjectorCommand { get; private set; }

        public ICommand DeleteProjectorCommand { get; private set; }

        public ICommand OrderProjectorsCommand { get; private set; }

        public ICommand MoveUpCommand { get; private set; }

        public ICommand MoveDownCommand { get; private set; }

        public ICommand DuplicateProjectorCommand { get; private set; }

        #endregion

        #region Public - Properties

        /// <summary>
        /// Gets the projectors.
        /// </summary>
        public ObservableCollection<Projector> Projectors
        {
            get
            {
                return projectors;
            }
        }

        /// <summary>
        /// Gets or sets the projector.
        /// </summary>
        public Projector SelectedProjector
        {
            get
            {
                return selectedProjector;
            }
            set
            {
                // The gamut parameters are re-linked after the notifications, so bindings first
                // see the new projector with its old parameter instances.
                selectedProjector = value;

                RaisePropertyChanged(() => SelectedProjector);
                RaisePropertyChanged(() => Tcgd1Enabled);
                RaisePropertyChanged(() => Tcgd2Enabled);

                // Ensures that all commands requery, as their CanExecute might return something new.
                CommandManager.InvalidateRequerySuggested();

                // Points the new selection's gamut parameters at the instances in Parameters.
                ReassignGamutParameters();
            }
        }

        /// <summary>
        /// Gets or sets the projector families.
        /// </summary>
        public ObservableCollection<ProjectorFamily> Families
        {
            get
            {
                return families;
            }
            set
            {
                families = value;

                RaisePropertyChanged(() => Families);

                // Ensures that all commands requery, as their CanExecute might return something new.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        public ObservableCollection<Parameter> Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;

                RaisePropertyChanged(() => Parameters);

                // Ensures that all commands requery, as their CanExecute might return something new.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Gets a value whether the Tcgd1 should be enabled.
        /// </summary>
        public bool Tcgd1Enabled
        {
            get
            {
                // Tcgd1 is enabled for a TcgdCount of 1 or more; Tcgd2 needs 2 or more.
                return SelectedProjector != null && SelectedProjector.TcgdCount > 0;
            }
        }

        /// <summary>
        /// Gets a value whether the Tcgd2 should be enabled.
        /// </summary>
        public bool Tcgd2Enabled
        {
            get
            {
                return SelectedProjector != null && SelectedProjector.TcgdCount > 1;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ProjectorViewModel class.
        /// </summary>
        public ProjectorViewModel()
        {
            // Initialize commands.
            AddProjectorCommand = new RelayCommand(AddProjector, CanAddProjector);
            DuplicateProjectorCommand = new RelayCommand(DuplicateProjector, CanDuplicateProjector);
            DeleteProjectorCommand = new RelayCommand(DeleteProjector, CanDeleteProjector);
            MoveDownCommand = new RelayCommand(MoveControlDown, CanMoveControlDown);
            MoveUpCommand = new RelayCommand(MoveControlUp, CanMoveControlUp);
            OrderProjectorsCommand = new RelayCommand(OrderProjectors, CanOrderProjectors);

            // Initialize Messenger.
            Messenger.Default.Register<ProjectorsLoadedMessage>(this, ProjectorsLoaded);
            // Messenger holds these handlers for the life of this view model, as nothing
            // unregisters them.
            Messenger.Default.Register<ProjectorFamiliesLoadedMessage>(this, ProjectorFamiliesLoaded);
            Messenger.Default.Register<ProjectorFamiliesChangedMessage>(this, ProjectorFamiliesChanged);
            Messenger.Default.Register<ImportCompleteMessage>(this, ImportComplete);
            Messenger.Default.Register<ParametersLoadedMessage>(this, ParametersLoaded);

            // Initialize collections
            projectors = new ObservableCollection<Projector>();
            families = new ObservableCollection<ProjectorFamily>();
            parameters = new ObservableCollection<Parameter>();

            // Load required data from files.
            ProjectorService.Load();
            ProjectorFamilyService.Load();
            ParameterService.Load();
        }

        #endregion

        #region Public - Functions

        /// <summary>
        /// Adding is blocked while any projector is not valid, so at most one incomplete projector
        /// exists at a time; an empty list allows adding.
        /// </summary>
        public bool CanAddProjector()
        {
            foreach (Projector projector in projectors)
            {
                if (!projector.IsValid())
                {
                    return false;
                }
            }

            return true;
        }

        public void AddProjector()
        {
            Projector projector = new Projector();
            // Edits to the new projector mark the model as changed.
            projector.PropertyChanged += Projector_PropertyChanged;

            projectors.Add(projector);

            SelectedProjector = projector;

            // The add is not reported through CollectionChanged alone, since a collection not yet
            // loaded has no handler attached.
            NotifyChanges();
        }

        /// <summary>
        /// Duplicating needs a selected projector, whose fields and folder are copied.
        /// </summary>
        public bool CanDuplicateProjector()
        {
            return selectedProjector != null;
        }
        public void DuplicateProjector()
        {
            Projector dupProjector = new Projector();
            // The copy gets a fixed Id and Version rather than the source's; Name gets " Copy"
            // appended.
            dupProjector.Id = "XX";
            dupProjector.Name = SelectedProjector.Name + " Copy";
            dupProjector.Version = "1.0.0";
            dupProjector.Description = SelectedProjector.Description;
            // Family and Type share the source's instances; TypeDetail is assigned by reference,
            // so both projectors point at one ProjectorTypeDetail.
            dupProjector.Family = SelectedProjector.Family;
            dupProjector.Type = SelectedProjector.Type;
            dupProjector.TypeDetail = SelectedProjector.TypeDetail;
            dupProjector.PropertyChanged += Projector_PropertyChanged;

            // The copy is only added when its folder was created from the source's, so no
            // projector exists without its files.
            if (FileSystemService.DuplicateProjectorFolderPath(SelectedProjector.Guid, dupProjector.Guid))
            {
                this.projectors.Add(dupProjector);

                this.SelectedProjector = dupProjector;

                NotifyChanges();
            }
            else
            {
                MessageBox.Show("There was an error duplicating the selected projector.");
            }
        }

        /// <summary>
        /// Determines if the DeleteProjector command can execute.
        /// </summary>
        /// <returns>True if it can, else False.</returns>
        public bool CanDeleteProjector()
        {
            return selectedProjector != null;
        }

        /// <summary>
        /// Deletes the selected projector.
        /// </summary>
        public void DeleteProjector()
        {
            if (MessageBox.Show("Are you sure you want to delete the selected projector? " +
                                "Once deleted all of the projector information will be removed and you will not be able to recover it.",
                                "Delete Projector",
                                MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // Removal only changes the list; the projector's folder on disk is not touched
                // here.
                projectors.Remove(SelectedProjector);
                SelectedProjector = null;
                NotifyChanges();
            }
        }

        public bool CanOrderProjectors()
        {
            // Ordering is offered only when the list is not already sorted by Name.
            return !projectors.OrderBy(p => p.Name).SequenceEqual(projectors);
        }

        public void OrderProjectors()
        {
            // Replaces the collection instead of sorting in place; the new collection gets the
            // CollectionChanged handler and the ProjectorsChangedMessage carries the new instance.
            projectors = new ObservableCollection<Projector>(projectors.OrderBy(p => p.Name));
            projectors.CollectionChanged += Projectors_CollectionChanged;
            RaisePropertyChanged(() => Projectors);
            NotifyChanges();
        }

        /// <summary>
        /// Determines if the control can be moved down.
        /// </summary>
        /// <returns>True if it can, else False.</returns>
        public bool CanMoveControlDown()
        {
            // A null selection has no index to move down from.
            if (selectedProjector == null)
            {
                return false;
            }

            // IndexOf returns -1 for a projector not in the list, which also passes this test.
            return selectedProjector != null && projectors.IndexOf(SelectedProjector) != projectors.Count - 1;
        }

        public void MoveControlDown()
        {
            // A move is a collection change, so it is reported through
            // Projectors_CollectionChanged when that handler is attached.
            int index = projectors.IndexOf(SelectedProjector);
            projectors.Move(index, index + 1);
        }

        /// <summary>
        /// Determines if the control can be moved up.
        /// </summary>
        /// <returns>True if it can, else False.</returns>
        public bool CanMoveControlUp()
        {
            // Up is blocked only at index 0; -1 from IndexOf passes this test.
            return selectedProjector != null && projectors.IndexOf(SelectedProjector) != 0;
        }

        public void MoveControlUp()
        {
            int index = projectors.IndexOf(SelectedProjector);
            projectors.Move(index, index - 1);
        }

        /// <summary>
        /// Swaps the backing list without raising property changes or attaching handlers.
        /// </summary>
        public void UpdateProjectors(ObservableCollection<Projector> projectors)
        {
            this.projectors = projectors;
        }

        #endregion

        #region Private - Functions

        /// <summary>
        ///  Event handler for when the projectors collection is changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The arguments.</param>
        private void Projectors_CollectionChanged(object sender, EventArgs e)
        {
            NotifyChanges();
        }

        /// <summary>
        ///  Event handler for a projectors property is changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The arguments.</param>
        private void Projector_PropertyChanged(object sender, EventArgs e)
        {
            NotifyChanges();
            // A projector edit may change TcgdCount, so both enabled flags are re-read.
            RaisePropertyChanged(() => Tcgd1Enabled);
            RaisePropertyChanged(() => Tcgd2Enabled);
        }

        /// <summary>
        ///  Event handler for when the parameters collection is changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The arguments.</param>
        private void Parameters_CollectionChanged(object sender, EventArgs e)
        {
            ReassignGamutParameters();
            RaisePropertyChanged("Parameters");
        }

        /// <summary>
        ///  Event handler for a parameters property is changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The arguments.</param>
        private void Parameter_PropertyChanged(object sender, EventArgs e)
        {
            ReassignGamutParameters();
        }

        /// <summary>
        /// Event handler for the projectors loaded event that notifies the view to rebind the
        /// data grid.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ProjectorsLoaded(ProjectorsLoadedMessage message)
        {
            if (message.Projectors != null)
            {
                // The loaded collection becomes the live list; every projector gets change
                // handlers so edits mark the model as changed.
                projectors = message.Projectors;
                projectors.CollectionChanged += Projectors_CollectionChanged;

                foreach (Projector p in projectors)
                {
                    p.PropertyChanged += Projector_PropertyChanged;
                }

                // Families are re-linked before the view refresh so bound selectors find matching
                // instances.
                ReassignFamilies();
                UpdateView();
            }
        }

        /// <summary>
        /// Event handler for the parameters loaded event that notifies the view to rebind the
        /// data grid.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ParametersLoaded(ParametersLoadedMessage message)
        {
            if (message.Parameters != null)
            {
                parameters = message.Parameters;
                parameters.CollectionChanged += Parameters_CollectionChanged;

                foreach (Parameter p in parameters)
                {
                    p.PropertyChanged += Parameter_PropertyChanged;
                }

                // Required since the messages can come on a different thread.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ReassignGamutParameters();
                    UpdateView();
                });
            }
        }

        /// <summary>
        /// Event handler for the projector families loaded event that notifies the view to rebind the
        /// data grid.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ProjectorFamiliesLoaded(ProjectorFamiliesLoadedMessage message)
        {
            if (message.ProjectorFamilies != null)
            {
                // Sets the field, not the property; UpdateView raises the change afterwards.
                this.families = message.ProjectorFamilies;

                ReassignFamilies();
                UpdateView();
            }
        }

        /// <summary>
        /// Event handler for the ProjectorFamily changes event.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ProjectorFamiliesChanged(ProjectorFamiliesChangedMessage message)
        {
            if (message.ProjectorFamilies != null)
            {
                // Goes through the setter so bindings and command states refresh right away.
                Families = message.ProjectorFamilies;
                ReassignFamilies();
            }
        }

        /// <summary>
        /// Event handler for the import complete message.
        /// </summary>
        /// <param name="message">The message.</param>
        private void ImportComplete(ImportCompleteMessage message)
        {
            // After an import both lists are read again; their loaded messages rebuild the view
            // state. Parameters are not reloaded.
            ProjectorService.Load();
            ProjectorFamilyService.Load();
        }

        /// <summary>
        /// Notifies the ViewManagerViewModel that the model has been changed and new changes are pending.
        /// </summary>
        private void NotifyChanges()
        {
            if (!internalChanges)
            {
                // The first message marks projector data as unsaved; the second passes on the
                // current collection.
                ModelHasChangesMessage hasChangesMessage = new ModelHasChangesMessage { Type = ModelType.PROJECTOR };
                Messenger.Default.Send(hasChangesMessage);

                ProjectorsChangedMessage projectorsChangesMessage = new ProjectorsChangedMessage { Projectors = Projectors };
                Messenger.Default.Send(projectorsChangesMessage);
            }
        }

        /// <summary>
        /// Refreshes the bindings for the view.
        /// </summary>
        private void UpdateView()
        {
            // A reload clears the selection so it never refers to a projector from the previous
            // list.
            SelectedProjector = null;

            RaisePropertyChanged(() => Projectors);
            RaisePropertyChanged(() => Families);
            RaisePropertyChanged(() => Parameters);
        }

        /// <summary>
        /// Reassigns all of the projectors to be the same instance of ProjectorFamilies as the collection.
        /// </summary>
        private void ReassignFamilies()
        {
            // Swaps each projector's family for the Families entry with the same Guid, so shared
            // edits show everywhere.
            if (Projectors == null || Families == null)
            {
                return;
            }

            internalChanges = true;

            foreach (Projector projector in Projectors)
            {
                foreach (ProjectorFamily family in Families)
                {
                    // A projector with no family is skipped.
                    if (projector.Family == null)
                    {
                        break;
                    }
        
                    if (projector.Family.Guid == family.Guid)
                    {
                        projector.Family = family;
                    }
                }
            }

            internalChanges = false;
        }

        /// <summary>
        /// Reassigns all of the gamut parameters to be the same instance as the ones in the parameter collection.
        /// </summary>
        private void ReassignGamutParameters()
        {
            if (SelectedProjector == null || Parameters == null)
            {
                return;
            }

            internalChanges = true;

            // Only the selected projector is re-linked; others keep their instances until they are
            // selected.
            foreach (Parameter p in Parameters)
            {
                // One parameter matches at most one slot; if Mcgd and Tcgd1 share a Guid, only
                // Mcgd is re-linked to it.
                if (SelectedProjector.McgdParameter != null && SelectedProjector.McgdParameter.Guid == p.Guid)
                {
                    SelectedProjector.McgdParameter = p;
                    continue;
                }

                if (SelectedProjector.Tcgd1Parameter != null && SelectedProjector.Tcgd1Parameter.Guid == p.Guid)
                {
                    SelectedProjector.Tcgd1Parameter = p;
                    continue;
                }

                if (SelectedProjector.Tcgd2Parameter != null && SelectedProjector.Tcgd2Parameter.Guid == p.Guid)
                {
                    SelectedProjector.Tcgd2Parameter = p;
                    continue;
                }
            }

            internalChanges = false;
        }

        #endregion
    }
}
