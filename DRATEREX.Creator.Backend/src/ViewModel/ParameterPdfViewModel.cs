/*
 * Backs a WPF editor for the list of ParameterPdf entries. It holds an observable collection and a
 * selected entry, and it exposes commands to add, delete, sort by description and move entries up
 * or down. Their can-execute checks depend on the selection and on the state of the list. The list
 * starts empty. It is replaced whenever a ParameterPdfsLoadedMessage arrives with a non-null
 * collection, after the service is asked to load in the constructor and again after an import
 * completes. Edits are reported by sending a ModelHasChangesMessage tagged PDFS on the default
 * messenger.
 */
using System;
using System.Collections.Generic;
using DRATEREX.Creator.Backend.Model;
using GalaSoft.MvvmLight;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.View;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Collections.Specialized;
using System.Linq;

namespace DRATEREX.Creator.Backend.ViewModel
{
    public class ParameterPdfViewModel : ViewModelBase
    {
        /// <summary>
        /// Backing list, replaced as a whole on load and on sort, so handlers have to be hooked to
        /// each new instance.
        /// </summary>
        private ObservableCollection<ParameterPdf> parameterPdfs;
        private ParameterPdf selectedParameterPdf;
        public ICommand AddParameterPdfCommand { get; private set; }
        public ICommand DeleteParameterPdfCommand { get; private set; }
        public ICommand OrderPdfsCommand { get; private set; }
        public ICommand MoveUpCommand { get; private set; }
        public ICommand MoveDownCommand { get; private set; }
        public ObservableCollection<ParameterPdf> ParameterPdfs
        {
            get { return parameterPdfs; }
        }
        public ParameterPdf SelectedParameterPdf
        {
            get
            {
                return selectedParameterPdf;
            }
            set
            {
                selectedParameterPdf = value;
                RaisePropertyChanged("SelectedParameterPdf");
                // Makes WPF re-run every command's can-execute check at once, so delete and move
                // buttons follow the new selection.
                CommandManager.InvalidateRequerySuggested();
            }
        }
        public ParameterPdfViewModel()
        {
            AddParameterPdfCommand = new RelayCommand(AddParameterPdf, CanAddParameterPdf);
            DeleteParameterPdfCommand = new RelayCommand(DeleteParameterPdf, CanDeleteParameterPdf);
            MoveDownCommand = new RelayCommand(MovePdfDown, CanMovePdfDown);
            MoveUpCommand = new RelayCommand(MovePdfUp, CanMovePdfUp);
            OrderPdfsCommand = new RelayCommand(OrderPdfs, CanOrderPdfs);

            Messenger.Default.Register<ParameterPdfsLoadedMessage>(this, ParameterPdfsLoaded);
            Messenger.Default.Register<ImportCompleteMessage>(this, ImportComplete);

            // Starts empty so the commands have a list before any load message arrives; no
            // CollectionChanged handler is hooked to this first instance.
            parameterPdfs = new ObservableCollection<ParameterPdf>();
            ParameterPdfService.Load();
        }

        /// <summary>
        /// A new entry is allowed only when every existing entry passes IsValid; an empty list
        /// always allows it.
        /// </summary>
        public bool CanAddParameterPdf()
        {
            foreach (ParameterPdf p in parameterPdfs)
            {
                if (!p.IsValid())
                {
                    return false;
                }
            }
            return true;
        }

        public void AddParameterPdf()
        {
            ParameterPdf newParameterPdf = new ParameterPdf();
            // The identifier is created before the entry joins the list, and the PropertyChanged
            // hook makes later edits to its fields send the change message.
            newParameterPdf.CreateGuid();
            newParameterPdf.PropertyChanged += ParameterPdf_PropertyChanged;
            parameterPdfs.Add(newParameterPdf);
            // Selecting the new entry also re-queries the commands through the setter.
            SelectedParameterPdf = newParameterPdf;
            NotifyChanges();
        }

        public bool CanDeleteParameterPdf()
        {
            // Entries still referenced according to ProjectorCollectionService cannot be deleted.
            return selectedParameterPdf != null && !ProjectorCollectionService.IsPdfReferenced(selectedParameterPdf);
        }

        public void DeleteParameterPdf()
        {
            parameterPdfs.Remove(SelectedParameterPdf);
            // Selection is cleared so no command keeps acting on the removed entry.
            SelectedParameterPdf = null;
            NotifyChanges();
        }

        public bool CanOrderPdfs()
        {
            // True only when the list is not already in Description order: [B, A] sorts to [A, B]
            // and enables the command, while [A, B] or an empty list disables it.
            return parameterPdfs.OrderBy(p => p.Description).SequenceEqual(parameterPdfs) ? false : true;
        }

        public void OrderPdfs()
        {
            // Sorting builds a new collection, so the CollectionChanged handler is attached to it
            // again so that later add, remove or move calls on it fire it.
            parameterPdfs = new ObservableCollection<ParameterPdf>(parameterPdfs.OrderBy(p => p.Description));
            parameterPdfs.CollectionChanged += ParameterPdfs_CollectionChanged;
            // Bindings pick up the new sorted instance only after this notification.
            RaisePropertyChanged("ParameterPdfs");
            NotifyChanges();
        }

        public bool CanMovePdfDown()
        {
            if (selectedParameterPdf == null)
            {
                return false;
            }
            // False for the last entry: with three entries, index 2 gives false and index 1 gives
            // true, and the move then puts it at index 2.
            return selectedParameterPdf != null && parameterPdfs.IndexOf(selectedParameterPdf) == parameterPdfs.Count - 1 ? false : true;
        }

        public void MovePdfDown()
        {
            var oldIndex = parameterPdfs.IndexOf(selectedParameterPdf);
            // A move sends no message itself and is reported only through the CollectionChanged
            // handler, when one is hooked to the current list.
            parameterPdfs.Move(oldIndex, oldIndex + 1);
        }

        public bool CanMovePdfUp()
        {
            // The first entry cannot move up.
            return selectedParameterPdf != null && parameterPdfs.IndexOf(selectedParameterPdf) != 0;
        }

        public void MovePdfUp()
        {
            var oldIndex = parameterPdfs.IndexOf(selectedParameterPdf);
            parameterPdfs.Move(oldIndex, oldIndex - 1);
        }

        public void UpdateParameterPdfs(ObservableCollection<ParameterPdf> parameterPdfs)
        {
            // Only the field is swapped: no handlers are hooked and no ParameterPdfs change is
            // raised here.
            this.parameterPdfs = parameterPdfs;
        }

        /// <summary>
        /// Is triggered when the collection of pdfs has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParameterPdfs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyChanges();
        }

        /// <summary>
        /// Is triggered when an pdf has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParameterPdf_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyChanges();
        }

        /// <summary>
        /// Is triggered when the pdfs are loaded.
        /// </summary>
        /// <param name="message"></param>
        private void ParameterPdfsLoaded(ParameterPdfsLoadedMessage message)
        {
            // A null collection leaves the current list and selection as they are.
            if (message.ParameterPdfs != null)
            {
                parameterPdfs = message.ParameterPdfs;
                // Hooks the collection and every loaded entry, so that moves, removals and field
                // edits send the change message.
                parameterPdfs.CollectionChanged += ParameterPdfs_CollectionChanged;
                foreach (ParameterPdf p in parameterPdfs)
                {
                    p.PropertyChanged += ParameterPdf_PropertyChanged;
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
            // Reloads through the service, in the same way the constructor does.
            ParameterPdfService.Load();
        }

        private void NotifyChanges()
        {
            ModelHasChangesMessage message = new ModelHasChangesMessage();
            // The PDFS tag lets receivers tell which part of the model changed.
            message.Type = ModelType.PDFS;
            Messenger.Default.Send(message);
        }

        /// <summary>
        /// Updates the view.
        /// </summary>
        private void UpdateView()
        {
            // Cleared first so the selection does not refer to an entry of the replaced
            // collection.
            SelectedParameterPdf = null;
            RaisePropertyChanged("ParameterPdfs");
        }
    }
}
