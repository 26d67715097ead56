/*
 * Maintains the list of projector families. Add, delete and sort-by-name commands edit it, and the
 * projector list is kept alongside so that a family still used by a projector cannot be deleted.
 * Construction starts loading both families and projectors, an import reloads them, and the
 * results come back through loaded messages. Every edit sends a ModelHasChangesMessage and a
 * ProjectorFamiliesChangedMessage carrying the current collection, so other listeners receive the
 * edited families.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.View;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace DRATEREX.Creator.Backend.ViewModel
{
    public class ProjectorFamilyViewModel : ViewModelBase
    {
        private ObservableCollection<ProjectorFamily> projectorFamilies;
        private ProjectorFamily selectedProjectorFamily;
        /// <summary>
        /// Null until a ProjectorsLoadedMessage arrives, which keeps deletion disabled; a
        /// ProjectorsChangedMessage replaces it without touching the view.
        /// </summary>
        private ObservableCollection<Projector> projectors;

        public ICommand AddFamilyCommand { get; private set; }
        public ICommand DeleteFamilyCommand { get; private set; }
        public ICommand OrderFamiliesCommand { get; private set; }

        public ObservableCollection<ProjectorFamily> ProjectorFamilies
        {
            get
            {
                return projectorFamilies;
            }
        }

        public ProjectorFamily SelectedFamily
        {
            set
            {
                selectedProjectorFamily = value;
                RaisePropertyChanged("SelectedFamily");
                CommandManager.InvalidateRequerySuggested();
            }

            get
            {
                return selectedProjectorFamily;
            }
        }

        public ProjectorFamilyViewModel()
        {
            AddFamilyCommand = new RelayCommand(AddFamily, CanAddFamily);
            DeleteFamilyCommand = new RelayCommand(DeleteFamily, CanDeleteFamily);
            OrderFamiliesCommand = new RelayCommand(OrderFamilies, CanOrderFamilies);

            Messenger.Default.Register<ProjectorFamiliesLoadedMessage>(this, ProjectorFamiliesLoaded);
            Messenger.Default.Register<ProjectorsLoadedMessage>(this, ProjectorsLoaded);
            Messenger.Default.Register<ProjectorsChangedMessage>(this, ProjectorsChanged);
            Messenger.Default.Register<ImportCompleteMessage>(this, ImportComplete);

            projectorFamilies = new ObservableCollection<ProjectorFamily>();

            // The results are handled by the loaded-message handlers registered above.
            ProjectorFamilyService.Load();
            ProjectorService.Load();
        }

        /// <summary>
        /// Adding is allowed only when every family passes IsValid; an empty list allows it.
        /// </summary>
        public bool CanAddFamily()
        {

            foreach (var child in projectorFamilies)
            {
                if (!child.IsValid())
                {
                    return false;
                }
            }

            return true;
        }

        public void AddFamily()
        {
            ProjectorFamily newItem = new ProjectorFamily();
            newItem.PropertyChanged += ProjectorFamily_PropertyChanged;
            projectorFamilies.Add(newItem);
            SelectedFamily = newItem;
            NotifyChanges();
        }

        /// <summary>
        /// A family can be deleted only when projectors are loaded and no projector's Family has
        /// the same Guid; families are matched by Guid, not by object reference.
        /// </summary>
        public bool CanDeleteFamily()
        {
            if (projectors == null || selectedProjectorFamily == null)
            {
                return false;
            }

            bool isLinked = false; ;
            foreach (var projector in projectors)
            {
                if (projector.Family != null && projector.Family.Guid == selectedProjectorFamily.Guid)
                {
                    isLinked = true;
                    break;
                }
            }

            return !isLinked;
        }

        public void DeleteFamily()
        {
           projectorFamilies.Remove(SelectedFamily);
           NotifyChanges();
        }

        public bool CanOrderFamilies()
        {
            // Enabled only when the list is not already in name order: the names B, A sort to A,
            // B, which differs, so the result is true.
            return !projectorFamilies.OrderBy(p => p.Name).SequenceEqual(projectorFamilies);
        }

        public void OrderFamilies()
        {
            // Builds a new sorted collection instead of moving items, then raises
            // ProjectorFamilies so the view rebinds to it.
            projectorFamilies = new ObservableCollection<ProjectorFamily>(projectorFamilies.OrderBy(p => p.Name));
            RaisePropertyChanged("ProjectorFamilies");
            NotifyChanges();
        }

        public void UpdateParameters(ObservableCollection<ProjectorFamily> projectorFamilies)
        {
            // Replaces the collection field without raising a change or attaching handlers.
            this.projectorFamilies = projectorFamilies;
        }

        private void ProjectorFamilies_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyChanges();
        }

        private void ProjectorFamily_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyChanges();
        }

        /// <summary>
        /// Attaches change handlers to the loaded collection and to each family so later edits are
        /// reported; UpdateView runs even when the message carries no families.
        /// </summary>
        private void ProjectorFamiliesLoaded(ProjectorFamiliesLoadedMessage message)
        {
            if (message.ProjectorFamilies != null)
            {
                projectorFamilies = message.ProjectorFamilies;
                projectorFamilies.CollectionChanged += ProjectorFamilies_CollectionChanged;
                foreach (var family in projectorFamilies)
                {
                    family.PropertyChanged += ProjectorFamily_PropertyChanged;
                }
            }

            UpdateView();
        }

        private void ProjectorsLoaded(ProjectorsLoadedMessage message)
        {
            projectors = message.Projectors;
            UpdateView();
        }

        private void ProjectorsChanged(ProjectorsChangedMessage message)
        {
            projectors = message.Projectors;
        }

        private void ImportComplete(ImportCompleteMessage message)
        {
            ProjectorFamilyService.Load();
            ProjectorService.Load();
        }

        private void NotifyChanges()
        {
            var message = new ModelHasChangesMessage() { Type = ModelType.PROJECTOR_FAMILY };
            Messenger.Default.Send(message);

            // The message carries the ProjectorFamilies collection itself, so receivers get the
            // same instance this view model edits.
            ProjectorFamiliesChangedMessage projectorsChangedMessage = new ProjectorFamiliesChangedMessage()
            {
                ProjectorFamilies = ProjectorFamilies
            };

            Messenger.Default.Send(projectorsChangedMessage);
        }

        /// <summary>
        /// Clears the selection through the setter, which re-queries the delete check, then tells
        /// the view that the family list changed.
        /// </summary>
        private void UpdateView()
        {
            SelectedFamily = null;
            RaisePropertyChanged("ProjectorFamilies");
        }
    }
}
