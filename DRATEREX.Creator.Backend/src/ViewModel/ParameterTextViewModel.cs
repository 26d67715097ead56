/*
 * Drives a WPF editor for the list of ParameterText entries. It keeps an observable collection and
 * a selected entry, and it offers commands to add, delete, sort by description and move entries up
 * or down. Their can-execute checks read the selection and the list. The list starts empty.
 * ParameterTextService is asked to load at construction and after every completed import, and the
 * list is replaced whenever a ParameterTextsLoadedMessage carries a non-null collection. Changes
 * are announced with a ModelHasChangesMessage tagged TEXTS on the default messenger.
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
    public class ParameterTextViewModel : ViewModelBase
    {
        /// <summary>
        /// Backing list. It is swapped out on load and on sort, so each new instance needs its own
        /// handlers.
        /// </summary>
        private ObservableCollection<ParameterText> parameterTexts;
        private ParameterText selectedParameterText;
        public ICommand AddParameterTextCommand { get; private set; }
        public ICommand DeleteParameterTextCommand { get; private set; }
        public ICommand OrderTextsCommand { get; private set; }
        public ICommand MoveUpCommand { get; private set; }
        public ICommand MoveDownCommand { get; private set; }
        public ObservableCollection<ParameterText> ParameterTexts
        {
            get { return parameterTexts; }
        }
        public ParameterText SelectedParameterText
        {
            get
            {
                return selectedParameterText;
            }
            set
            {
                selectedParameterText = value;
                RaisePropertyChanged("SelectedParameterText");
                // Forces WPF to re-evaluate the can-execute checks right away, so delete and move
                // buttons track the new selection.
                CommandManager.InvalidateRequerySuggested();
            }
        }
        public ParameterTextViewModel()
        {
            AddParameterTextCommand = new RelayCommand(AddParameterText, CanAddParameterText);
            DeleteParameterTextCommand = new RelayCommand(DeleteParameterText, CanDeleteParameterText);
            MoveDownCommand = new RelayCommand(MoveTextDown, CanMoveTextDown);
            MoveUpCommand = new RelayCommand(MoveTextUp, CanMoveTextUp);
            OrderTextsCommand = new RelayCommand(OrderTexts, CanOrderTexts);

            Messenger.Default.Register<ParameterTextsLoadedMessage>(this, ParameterTextsLoaded);
            Messenger.Default.Register<ImportCompleteMessage>(this, ImportComplete);

            // Empty until a load message arrives; this first instance has no CollectionChanged
            // handler.
            parameterTexts = new ObservableCollection<ParameterText>();
            ParameterTextService.Load();
        }

        /// <summary>
        /// Adding is blocked while any existing entry fails IsValid; with no entries it is always
        /// allowed.
        /// </summary>
        public bool CanAddParameterText()
        {
            foreach (ParameterText p in parameterTexts)
            {
                if (!p.IsValid())
                {
                    return false;
                }
            }
            return true;
        }

        public void AddParameterText()
        {
            ParameterText newParameterText = new ParameterText();
            // The identifier exists before the entry enters the list, and the PropertyChanged hook
            // makes edits to its fields report a model change.
            newParameterText.CreateGuid();
            newParameterText.PropertyChanged += ParameterText_PropertyChanged;
            parameterTexts.Add(newParameterText);
            // Selecting the new entry also re-queries the commands through the setter.
            SelectedParameterText = newParameterText;
            NotifyChanges();
        }

        public bool CanDeleteParameterText()
        {
            // An entry that ProjectorCollectionService reports as referenced cannot be deleted.
            return selectedParameterText != null && !ProjectorCollectionService.IsTextReferenced(selectedParameterText);
        }

        public void DeleteParameterText()
        {
            parameterTexts.Remove(SelectedParameterText);
            // The selection is reset so nothing points at the removed entry.
            SelectedParameterText = null;
            NotifyChanges();
        }

        public bool CanOrderTexts()
        {
            // Enabled only while the list is out of Description order: [C, A, B] becomes [A, B, C]
            // and enables it, whereas an already ordered or empty list disables it.
            return parameterTexts.OrderBy(p => p.Description).SequenceEqual(parameterTexts) ? false : true;
        }

        public void OrderTexts()
        {
            // Sorting builds a new collection, so the CollectionChanged handler is attached to it
            // and later add, remove or move calls on it fire it.
            parameterTexts = new ObservableCollection<ParameterText>(parameterTexts.OrderBy(p => p.Description));
            parameterTexts.CollectionChanged += ParameterTexts_CollectionChanged;
            // Bindings see the new sorted instance only after this notification.
            RaisePropertyChanged("ParameterTexts");
            NotifyChanges();
        }

        public bool CanMoveTextDown()
        {
            if (selectedParameterText == null)
            {
                return false;
            }
            // Disabled on the last entry: with four entries, index 3 gives false and index 0 gives
            // true, and the move then puts it at index 1.
            return selectedParameterText != null && parameterTexts.IndexOf(selectedParameterText) == parameterTexts.Count - 1 ? false : true;
        }

        public void MoveTextDown()
        {
            var oldIndex = parameterTexts.IndexOf(selectedParameterText);
            // Moving sends no message itself and is reported only through the CollectionChanged
            // handler, if one is hooked to the current list.
            parameterTexts.Move(oldIndex, oldIndex + 1);
        }

        public bool CanMoveTextUp()
        {
            // Index 0 cannot move further up.
            return selectedParameterText != null && parameterTexts.IndexOf(selectedParameterText) != 0;
        }

        public void MoveTextUp()
        {
            var oldIndex = parameterTexts.IndexOf(selectedParameterText);
            parameterTexts.Move(oldIndex, oldIndex - 1);
        }

        public void UpdateParameterTexts(ObservableCollection<ParameterText> parameterTexts)
        {
            // Only replaces the field, with no handler hooked and no ParameterTexts notification
            // raised.
            this.parameterTexts = parameterTexts;
        }

        /// <summary>
        /// Is triggered when the collection of texts has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParameterTexts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyChanges();
        }

        /// <summary>
        /// Is triggered when an text has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParameterText_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyChanges();
        }

        /// <summary>
        /// Is triggered when the texts are loaded.
        /// </summary>
        /// <param name="message"></param>
        private void ParameterTextsLoaded(ParameterTextsLoadedMessage message)
        {
            // With a null collection nothing changes, including the selection.
            if (message.ParameterTexts != null)
            {
                parameterTexts = message.ParameterTexts;
                // Hooks the collection and each loaded entry, so that later moves, removals and
                // field edits send the change message.
                parameterTexts.CollectionChanged += ParameterTexts_CollectionChanged;
                foreach (ParameterText p in parameterTexts)
                {
                    p.PropertyChanged += ParameterText_PropertyChanged;
                }
                UpdateView();
            }
        }

        /// <summary>
        /// Is triggered when a import was completed.
        /// </summary>
        /// <param name="message"></param>
        private void ImportComplete(ImportCompleteMessage message)
        {
            // Reloads through the service, as at construction.
            ParameterTextService.Load();
        }

        private void NotifyChanges()
        {
            ModelHasChangesMessage message = new ModelHasChangesMessage();
            // The TEXTS tag tells receivers which part of the model changed.
            message.Type = ModelType.TEXTS;
            Messenger.Default.Send(message);
        }

        /// <summary>
        /// Updates the view.
        /// </summary>
        private void UpdateView()
        {
            // Reset first so the selection does not point into the replaced collection.
            SelectedParameterText = null;
            RaisePropertyChanged("ParameterTexts");
        }
    }
}
