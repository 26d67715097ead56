/*
 * Backs the editor for parameter images, offering add, delete, sort by Description and moving
 * entries up or down through RelayCommands gated by their CanExecute methods. The list arrives
 * through ParameterImagesLoadedMessage. Its handler subscribes to the collection and to every
 * image, so each edit sends a ModelHasChangesMessage of type IMAGES. New images call CreateGuid
 * before they join the list. An image that ProjectorCollectionService reports as referenced cannot
 * be deleted.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.View;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace DRATEREX.Creator.Backend.ViewModel
{
    public class ParameterImageViewModel : ViewModelBase
    {
        #region Properties

        public ICommand AddParameterImageCommand { get; private set; }
        public ICommand DeleteParameterImageCommand { get; private set; }
        public ICommand OrderImagesCommand { get; private set; }
        public ICommand MoveUpCommand { get; private set; }
        public ICommand MoveDownCommand { get; private set; }

        /// <summary>
        /// Replaced on load and on sorting, and handlers attached to an earlier instance do not
        /// follow it to the new one.
        /// </summary>
        private ObservableCollection<ParameterImage> parameterImages;
        private ParameterImage selectedParameterImage;

        public ObservableCollection<ParameterImage> ParameterImages
        {
            get
            {
                return parameterImages;
            }
        }

        public ParameterImage SelectedParameterImage
        {
            get
            {
                return selectedParameterImage;
            }
            set
            {
                this.selectedParameterImage = value;
                this.RaisePropertyChanged(nameof(SelectedParameterImage));
                // Lets WPF re-evaluate the CanExecute methods, three of which (delete, move up,
                // move down) test the selection.
                CommandManager.InvalidateRequerySuggested();
            }
        }
        #endregion

        #region Constructor

        public ParameterImageViewModel()
        {
            AddParameterImageCommand = new RelayCommand(AddParameterImage, CanAddParameterImage);
            DeleteParameterImageCommand = new RelayCommand(DeleteParameterImage, CanDeleteParameterImage);
            MoveDownCommand = new RelayCommand(MoveImageDown, CanMoveImageDown);
            MoveUpCommand = new RelayCommand(MoveImageUp, CanMoveImageUp);
            OrderImagesCommand = new RelayCommand(OrderImages, CanOrderImages);

            Messenger.Default.Register<ParameterImagesLoadedMessage>(this, ParameterImagesLoaded);
            // Registration comes before ParameterImageService.Load, so a loaded message sent
            // during that call already reaches ParameterImagesLoaded.
            Messenger.Default.Register<ImportCompleteMessage>(this, ImportComplete);

            parameterImages = new ObservableCollection<ParameterImage>();
            ParameterImageService.Load();
        }
        #endregion

        #region Methods

        public bool CanAddParameterImage()
        {
            // A new image may be added only when every existing one passes IsValid. An empty list
            // allows it.
            foreach (ParameterImage parameterImage in parameterImages)
            {
                if (!parameterImage.IsValid())
                {
                    return false;
                }
            }

            return true;
        }

        public void AddParameterImage()
        {
            ParameterImage newParameterImage = new ParameterImage();
            // Called once for each newly created image, before it is subscribed and added. Images
            // that arrive by message do not pass through it here.
            newParameterImage.CreateGuid();
            newParameterImage.PropertyChanged += ParameterImage_PropertyChanged;
            parameterImages.Add(newParameterImage);

            this.SelectedParameterImage = newParameterImage;

            // Sent explicitly because the constructor's initial collection has no
            // CollectionChanged handler.
            NotifyChanges();
        }

        public bool CanDeleteParameterImage()
        {
            // With nothing selected, or with an image still referenced by a projector collection,
            // the delete command is disabled.
            return selectedParameterImage != null && !ProjectorCollectionService.IsImageReferenced(selectedParameterImage);
        }

        public void DeleteParameterImage()
        {
            parameterImages.Remove(SelectedParameterImage);
            this.SelectedParameterImage = null;
            NotifyChanges();
        }

        public bool CanOrderImages()
        {
            // OrderBy is stable, so images with equal descriptions keep their relative order.
            // Descriptions B, A enable sorting, while A, B disable it.
            return !parameterImages
                            .OrderBy(i => i.Description)
                            .SequenceEqual(parameterImages);
        }

        public void OrderImages()
        {
            // The sorted list is a new collection, so the CollectionChanged handler is attached
            // to it again.
            this.parameterImages = new ObservableCollection<ParameterImage>(
                                                        parameterImages
                                                            .OrderBy(p => p.Description));
            parameterImages.CollectionChanged += ParameterImages_CollectionChanged;
            // Raised because the field now holds a new collection that the view is not yet bound
            // to.
            this.RaisePropertyChanged(nameof(ParameterImages));
            NotifyChanges();
        }

        public bool CanMoveImageDown()
        {
            if (selectedParameterImage == null)
            {
                return false;
            }

            // With four images, index 3 equals Count - 1, so the last image cannot move down.
            return selectedParameterImage != null &&
                                           parameterImages.IndexOf(selectedParameterImage) != parameterImages.Count - 1;
        }

        public void MoveImageDown()
        {
            int index = parameterImages.IndexOf(selectedParameterImage);
            // Move raises CollectionChanged, and the change message comes from
            // ParameterImages_CollectionChanged when that handler is attached.
            parameterImages.Move(index, index + 1);
        }

        public bool CanMoveImageUp()
        {
            // Disabled for the first image, at index 0, and when nothing is selected.
            return selectedParameterImage != null &&
                                           parameterImages.IndexOf(selectedParameterImage) != 0;
        }

        public void MoveImageUp()
        {
            int index = parameterImages.IndexOf(selectedParameterImage);
            parameterImages.Move(index, index - 1);
        }

        public void UpdateParameterImages(ObservableCollection<ParameterImage> parameterImages)
        {
            // Only swaps the field. It attaches no handlers and raises no PropertyChanged.
            this.parameterImages = parameterImages;
        }

        private void ParameterImages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyChanges();
        }

        private void ParameterImage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // There are no variant flags in this editor, so list and item changes only send the
            // IMAGES change message.
            NotifyChanges();
        }

        private void ParameterImagesLoaded(ParameterImagesLoadedMessage message)
        {
            // A null list is ignored and the current images stay in place.
            if (message.ParameterImages != null)
            {
                this.parameterImages = message.ParameterImages;
                parameterImages.CollectionChanged += ParameterImages_CollectionChanged;

                foreach (ParameterImage parameterImage in parameterImages)
                {
                    parameterImage.PropertyChanged += ParameterImage_PropertyChanged;
                }

                // UpdateView clears the selection before the view re-reads the replaced list.
                UpdateView();
            }
        }

        private void ImportComplete(ImportCompleteMessage message)
        {
            ParameterImageService.Load();
        }

        private void NotifyChanges()
        {
            ModelHasChangesMessage message = new ModelHasChangesMessage
            {
                Type = ModelType.IMAGES,
            };
            Messenger.Default.Send(message);
        }

        private void UpdateView()
        {
            SelectedParameterImage = null;
            this.RaisePropertyChanged(nameof(ParameterImages));
        }
        #endregion
    }
}
