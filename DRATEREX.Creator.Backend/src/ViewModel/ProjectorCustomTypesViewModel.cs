/*
 * Edits the custom types of the selected projector, each holding a list of items, with commands to
 * add and delete types and items. Changing the selected projector calls a service Load, and the
 * loaded collection arrives in a ProjectorCustomTypesLoadedMessage; with no projector, or when
 * Load returns false, the list is replaced with an empty one. On load, the handler subscribes to
 * collection and property changes of the types and their items. Each such change, like each
 * command, sends a ModelHasChangesMessage tagged CUSTOM_TYPES.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.View;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Windows.Input;

namespace DRATEREX.Creator.Backend.ViewModel
{
    public class ProjectorCustomTypesViewModel : ViewModelBase
    {
        /// <summary>
        /// Replaced as a whole by the load and reset handlers; the read-only CustomTypes property
        /// exposes it, so those handlers raise its change through UpdateView.
        /// </summary>
        private ObservableCollection<ProjectorCustomType> customTypes;
        private Projector selectedProjector;
        private ProjectorCustomType selectedCustomType;
        private ProjectorCustomTypeItem selectedCustomTypeItem;
        private string title;

        public ICommand AddControlTypeCommand { get; private set; }
        public ICommand DeleteControlTypeCommand { get; private set; }
        public ICommand AddControlTypeItemCommand { get; private set; }
        public ICommand DeleteControlTypeItemCommand { get; private set; }

        public ObservableCollection<ProjectorCustomType> CustomTypes
        {
            get
            {
                return customTypes;
            }
        }

        public Projector SelectedProjector
        {
            set
            {
                selectedProjector = value;
                RaisePropertyChanged("SelectedProjector");
                CommandManager.InvalidateRequerySuggested();
            }

            get
            {
                return selectedProjector;
            }
        }

        public ProjectorCustomType SelectedCustomType
        {
            set
            {
                selectedCustomType = value;
                RaisePropertyChanged("SelectedCustomType");
                CommandManager.InvalidateRequerySuggested();
            }

            get
            {
                return selectedCustomType;
            }
        }

        public ProjectorCustomTypeItem SelectedCustomTypeItem
        {
            set
            {
                selectedCustomTypeItem = value;
                RaisePropertyChanged("SelectedCustomTypeItem");
                CommandManager.InvalidateRequerySuggested();
            }

            get
            {
                return selectedCustomTypeItem;
            }
        }

        public string Title
        {
            set
            {
                title = value;
                RaisePropertyChanged("Title");
                CommandManager.InvalidateRequerySuggested();
            }

            get
            {
                // Built from the projector name, so "ab" shows "AB Custom Types"; the stored title
                // field is not read.
                return selectedProjector != null ? selectedProjector.Name.ToUpper() + " Custom Types" : string.Empty;
            }
        }

        /// <summary>
        /// The empty collection lets CanAddCustomType run before any data has loaded.
        /// </summary>
        public ProjectorCustomTypesViewModel()
        {
            AddControlTypeCommand = new RelayCommand(AddCustomType, CanAddCustomType);
            DeleteControlTypeCommand = new RelayCommand(DeleteCustomType, CanDeleteCustomType);
            AddControlTypeItemCommand = new RelayCommand(AddCustomTypeItem, CanAddCustomTypeItem);
            DeleteControlTypeItemCommand = new RelayCommand(DeleteCustomTypeItem, CanDeleteCustomTypeItem);

            Messenger.Default.Register<SelectedProjectorChangedMessage>(this, SelectedProjectorChanged);
            Messenger.Default.Register<ProjectorCustomTypesLoadedMessage>(this, CustomTypesLoaded);
            Messenger.Default.Register<ImportCompleteMessage>(this, ImportComplete);

            customTypes = new ObservableCollection<ProjectorCustomType>();
        }

        /// <summary>
        /// Another type can be added only once every existing type passes IsValid; an empty list
        /// allows it.
        /// </summary>
        public bool CanAddCustomType()
        {
            foreach (ProjectorCustomType childViewModel in customTypes)
            {
                if (!childViewModel.IsValid())
                {
                    return false;
                }
            }

            return true;
        }

        public void AddCustomType()
        {
            var newItem = new ProjectorCustomType();
            newItem.PropertyChanged += CustomType_PropertyChanged;
            customTypes.Add(newItem);
            SelectedCustomType = newItem;
            NotifyChanges();
        }

        public bool CanDeleteCustomType()
        {
            // Besides needing a selection, a type cannot be deleted while
            // ProjectorCollectionService reports it as referenced.
            return selectedCustomType != null && !ProjectorCollectionService.IsCustomTypeReferenced(selectedCustomType);
        }

        public void DeleteCustomType()
        {
            // On a loaded collection this Remove also fires CustomTypes_CollectionChanged, which
            // sends its own change message.
            customTypes.Remove(selectedCustomType);
            NotifyChanges();
        }

        public bool CanAddCustomTypeItem()
        {
            if (selectedCustomType == null)
            {
                return false;
            }

            foreach (ProjectorCustomTypeItem item in selectedCustomType.Items)
            {
                if (!item.IsValid())
                {
                    return false;
                }
            }

            return true;
        }

        public void AddCustomTypeItem()
        {
            var newItem = new ProjectorCustomTypeItem();
            newItem.PropertyChanged += CustomTypeItem_PropertyChanged;
            // If the type came from a load, its Items collection is subscribed, so this Add also
            // sends a message through CustomTypeItems_CollectionChanged.
            selectedCustomType.Items.Add(newItem);
            SelectedCustomTypeItem = newItem;
            NotifyChanges();
        }

        public bool CanDeleteCustomTypeItem()
        {
            return selectedCustomTypeItem != null;
        }

        public void DeleteCustomTypeItem()
        {
            selectedCustomType.Items.Remove(selectedCustomTypeItem);
            NotifyChanges();
        }

        private void SelectedProjectorChanged(SelectedProjectorChangedMessage message)
        {
            SelectedProjector = message.Projector;
            Title = SelectedProjector == null ? string.Empty : SelectedProjector.Name;

            // The Load result decides the reset: false, like a null projector, empties the list at
            // once; otherwise the list is replaced when CustomTypesLoaded arrives.
            if (SelectedProjector == null || !ProjectorPageService.Load(selectedProjector.Guid))
            {
                customTypes = new ObservableCollection<ProjectorCustomType>();
                UpdateView();
            }
        }

        private void CustomTypesLoaded(ProjectorCustomTypesLoadedMessage message)
        {
            // Subscribes to the collection, to each type and to each type's items, so adding,
            // removing or editing at either level sends a change message.
            if (message.CustomTypes != null)
            {
                customTypes = message.CustomTypes;
                customTypes.CollectionChanged += CustomTypes_CollectionChanged;
                foreach (var customType in customTypes)
                {
                    customType.PropertyChanged += CustomType_PropertyChanged;
                    customType.Items.CollectionChanged += CustomTypeItems_CollectionChanged;
                    foreach (ProjectorCustomTypeItem item in customType.Items)
                    {
                        item.PropertyChanged += CustomTypeItem_PropertyChanged;
                    }
                }

                UpdateView();
            }
        }

        private void ImportComplete(ImportCompleteMessage message)
        {
            // After an import, only the parameter service is reloaded here.
            ParameterService.Load();
        }

        private void NotifyChanges()
        {
            var message = new ModelHasChangesMessage() { Type = ModelType.CUSTOM_TYPES };
            Messenger.Default.Send(message);
        }

        /// <summary>
        /// Clears the selections after new data arrives. The type is cleared through its setter,
        /// which raises a change and re-queries the commands; the item is cleared through its field
        /// only, so no SelectedCustomTypeItem change is raised.
        /// </summary>
        private void UpdateView()
        {
            SelectedCustomType = null;
            selectedCustomTypeItem = null;
            RaisePropertyChanged("CustomTypes");
        }

        private void CustomTypes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyChanges();
        }

        private void CustomTypeItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyChanges();
        }

        private void CustomType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyChanges();
        }

        private void CustomTypeItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyChanges();
        }
    }
}
