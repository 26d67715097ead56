/*
 * Holds the projector list and the current selection for the main menu, and relays both to the
 * rest of the editor through the MVVM Light messenger. The constructor subscribes to load, change,
 * import and model-change messages and then calls ProjectorService.Load. Incoming lists are
 * filtered with ProjectorService.Validate before the view is told to re-read Projectors. Choosing
 * a projector broadcasts SelectedProjectorChangedMessage, and setting IsValid broadcasts
 * PageHasErrorsMessage. ModelHasChangesMessage toggles SelectProjectorEnabled, so projector
 * selection is locked while another editor reports edits.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.View;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace DRATEREX.Creator.Backend.ViewModel
{
    public class MainMenuViewModel : ViewModelBase
    {
        #region Properties

        /// <summary>
        /// Replaced rather than edited whenever a list arrives. After filtering, it holds only
        /// projectors for which ProjectorService.Validate returned true.
        /// </summary>
        private ObservableCollection<Projector> projectors;

        private Projector selectedProjector;
        private bool selectProjectorEnabled;

        private bool isValid = false;

        public ObservableCollection<Projector> Projectors
        {
            get
            {
                return projectors;
            }
        }

        public Projector SelectedProjector
        {
            get
            {
                return selectedProjector;
            }
            set
            {
                // There is no equality check, so every assignment sends a
                // SelectedProjectorChangedMessage carrying the new value, including null or the
                // projector that is already selected.
                this.selectedProjector = value;
                this.RaisePropertyChanged(nameof(SelectedProjector));
                // Asks WPF to re-evaluate CanExecute for commands bound in the view, because the
                // selection just changed.
                CommandManager.InvalidateRequerySuggested();

                SelectedProjectorChangedMessage message = new SelectedProjectorChangedMessage
                {
                    Projector = selectedProjector,
                };
                Messenger.Default.Send(message);
            }
        }

        public bool SelectProjectorEnabled
        {
            get
            {
                return this.selectProjectorEnabled;
            }
            set
            {
                this.selectProjectorEnabled = value;
                this.RaisePropertyChanged(nameof(SelectProjectorEnabled));
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public bool IsValid
        {
            get
            {
                return isValid;
            }
            set
            {
                // Raises no PropertyChanged. Apart from storing the value, its only effect is the
                // PageHasErrorsMessage below, which is sent on every assignment.
                isValid = value;

                PageHasErrorsMessage message = new PageHasErrorsMessage
                {
                    DataValid = isValid,
                };
                Messenger.Default.Send(message);
            }
        }

        #endregion

        #region Constructor

        public MainMenuViewModel()
        {
            this.SelectProjectorEnabled = true;

            // The handlers are registered before ProjectorService.Load runs, so a loaded message
            // sent during that call already reaches ProjectorsLoaded.
            Messenger.Default.Register<ProjectorsLoadedMessage>(this, ProjectorsLoaded);
            Messenger.Default.Register<ProjectorsChangedMessage>(this, ProjectorsChanged);
            Messenger.Default.Register<ImportCompleteMessage>(this, ImportComplete);

            Messenger.Default.Register<ModelHasChangesMessage>(this, ModelHasChanges);

            // Starts empty, so Projectors is not null before the first list arrives.
            projectors = new ObservableCollection<Projector>();
            ProjectorService.Load();
        }
        #endregion

        #region Methods

        private void ProjectorsLoaded(ProjectorsLoadedMessage message)
        {
            // A null list is ignored and the current projectors stay in place.
            if (message.Projectors == null)
            {
                return;
            }

            this.projectors = message.Projectors;

            UpdateView();
        }

        private void ProjectorsChanged(ProjectorsChangedMessage message)
        {
            if (message.Projectors == null)
            {
                return;
            }

            // Change notifications take the same replace, filter and refresh path as the initial
            // load.
            this.projectors = message.Projectors;

            UpdateView();
        }

        private void ImportComplete(ImportCompleteMessage message)
        {
            ProjectorService.Load();
        }

        private void ModelHasChanges(ModelHasChangesMessage message)
        {
            // NONE re-enables projector selection and each listed editor type disables it. Any
            // other type leaves the flag as it is.
            switch (message.Type)
            {
                case ModelType.NONE:
                    SelectProjectorEnabled = true;
                    break;

                case ModelType.PROJECTOR:
                case ModelType.PROJECTOR_FAMILY:
                case ModelType.PARAMETERS_AND_COMMANDS:
                case ModelType.CONTROLS:
                case ModelType.IMAGES:
                case ModelType.CUSTOM_TYPES:
                case ModelType.COMBINED_PARAMETERS:
                case ModelType.PAGE_COLLECTION:
                case ModelType.PAGE_EDITOR:
                case ModelType.PAGE_CONDITIONS:
                    SelectProjectorEnabled = false;
                    break;

                default:
                    break;
            }
        }

        private void UpdateView()
        {
            PurgeEmpty();
            // Raised by hand because the field now holds a new collection, and the view would not
            // notice the swap otherwise.
            this.RaisePropertyChanged("Projectors");
        }

        private void PurgeEmpty()
        {
            // For example, if Validate rejects the second of three projectors, the result is a new
            // two-item collection. The collection that came with the message is left unmodified.
            ObservableCollection<Projector> tmp = new ObservableCollection<Projector>();
            foreach (Projector projector in projectors)
            {
                if (ProjectorService.Validate(projector))
                {
                    tmp.Add(projector);
                }
            }
            projectors = tmp;
        }

        public void HidePreviewUI()
        {
            // ProjectorSelected is true exactly when SelectedProjector is not null, and Selected
            // is always false here.
            Messenger.Default.Send(new PreviewUIMessage { Selected = false, ProjectorSelected = this.SelectedProjector != null });
        }
        #endregion
    }
}
