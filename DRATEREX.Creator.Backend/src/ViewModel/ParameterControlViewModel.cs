/*
 * Backs the editor for the list of parameter controls. It supports adding, deleting, sorting by
 * DisplayName and moving single entries up or down, each as a RelayCommand gated by its CanExecute
 * method. The list arrives through ParameterControlsLoadedMessage, whose handler subscribes to the
 * collection and to each item. After that, any edit sends a ModelHasChangesMessage of type
 * CONTROLS, and MainMenuViewModel answers it by locking projector selection. The ShowVariant and
 * help flags tell the view which editor to show for the selected control's Type, and
 * UpdateVariantView re-raises all five whenever the selection or a control changes.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.ParameterControl;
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
    public class ParameterControlViewModel : ViewModelBase
    {
        #region Properties

        public ICommand AddParameterControlCommand { get; private set; }
        public ICommand DeleteParameterControlCommand { get; private set; }
        public ICommand OrderControlsCommand { get; private set; }
        public ICommand MoveUpCommand { get; private set; }
        public ICommand MoveDownCommand { get; private set; }

        /// <summary>
        /// Replaced, not edited, on load and on sorting. Subscriptions made on an earlier
        /// collection instance do not carry over to the new one.
        /// </summary>
        private ObservableCollection<ParameterControl> parameterControls;
        private ParameterControl selectedParameterControl;

        public ObservableCollection<ParameterControl> ParameterControls
        {
            get
            {
                return parameterControls;
            }
        }

        public ParameterControl SelectedParameterControl
        {
            get
            {
                return selectedParameterControl;
            }
            set
            {                
                this.selectedParameterControl = value;
                this.RaisePropertyChanged(nameof(SelectedParameterControl));
                this.RaisePropertyChanged(nameof(IsReadOnlyData));
                CommandManager.InvalidateRequerySuggested();
                UpdateVariantView();
            }
        }

        public bool ShowVariantNone
        {
            get
            {
                // Exactly one of ShowVariantNone, ShowVariantButton and ShowVariantTextBox is
                // true. No selection, or a type other than BUTTON and TEXT, gives None; BUTTON
                // gives Button; TEXT gives TextBox.
                return SelectedParameterControl == null ||
                                                  SelectedParameterControl.Type != ControlType.BUTTON && 
                                                  SelectedParameterControl.Type != ControlType.TEXT; 
            }
        }

        public bool ShowVariantButton
        {
            get
            {
                return SelectedParameterControl != null &&
                                                  SelectedParameterControl.Type == ControlType.BUTTON;
            }
        }

        public bool ShowVariantTextBox
        {
            get
            {
                return SelectedParameterControl != null &&
                                                  SelectedParameterControl.Type == ControlType.TEXT;
            }
        }

        public bool ShowValidationControlDataHelp
        {
            get
            {
                // TypeVariant is checked for null before the cast. The cast expects a TextBoxType
                // value, which ParameterControlsLoaded stores for TEXT controls.
                return SelectedParameterControl != null &&
                                                  SelectedParameterControl.TypeVariant != null &&
                                                  SelectedParameterControl.Type == ControlType.TEXT &&
                                                  (TextBoxType)SelectedParameterControl.TypeVariant == TextBoxType.VALIDATION_TEXTBOX;
            }
        }

        public bool ShowCheckboxControlDataHelp
        {
            get
            {
                return SelectedParameterControl != null &&
                                                  SelectedParameterControl.Type == ControlType.CHECKBOX;
            }
        }

        public bool IsReadOnlyData
        {
            get
            {
                // Data is read-only when nothing is selected or when ProjectorCollectionService
                // reports the selected control as referenced, which is the same test that blocks
                // deletion.
                return !CanDeleteParameterControl();
            }
        }

        #endregion

        #region Constructor

        public ParameterControlViewModel()
        {
            AddParameterControlCommand = new RelayCommand(AddParameterControl, CanAddParameterControl);
            DeleteParameterControlCommand = new RelayCommand(DeleteParameterControl, CanDeleteParameterControl);
            MoveDownCommand = new RelayCommand(MoveControlDown, CanMoveControlDown);
            MoveUpCommand = new RelayCommand(MoveControlUp, CanMoveControlUp);
            OrderControlsCommand = new RelayCommand(OrderControls, CanOrderControls);

            // Registration comes before ParameterControlService.Load, so a loaded message sent
            // during that call already reaches ParameterControlsLoaded.
            Messenger.Default.Register<ParameterControlsLoadedMessage>(this, ParameterControlsLoaded);
            Messenger.Default.Register<ImportCompleteMessage>(this, ImportComplete);

            // This initial collection has no CollectionChanged handler, so until a list is loaded
            // or sorted, only the explicit NotifyChanges calls report edits.
            parameterControls = new ObservableCollection<ParameterControl>();
            ParameterControlService.Load();
        }
        #endregion

        #region Methods

        public bool CanAddParameterControl()
        {
            // A new control may be added only when every existing one passes IsValid. An empty
            // list allows it.
            foreach (ParameterControl parameterControl in parameterControls)
            {
                if (!parameterControl.IsValid())
                {
                    return false;
                }
            }

            return true;
        }

        public void AddParameterControl()
        {
            ParameterControl newParameterControl = new ParameterControl();
            // Subscribing before adding means that later edits to the new control send change
            // messages and refresh the variant flags.
            newParameterControl.PropertyChanged += ParameterControl_PropertyChanged;
            parameterControls.Add(newParameterControl);

            this.SelectedParameterControl = newParameterControl;

            // Sent explicitly because the collection may have no CollectionChanged handler, as
            // with the constructor's initial list.
            NotifyChanges();
            UpdateVariantView();
        }

        public bool CanDeleteParameterControl()
        {
            // Deletion needs a selected control that
            // ProjectorCollectionService.IsControlReferenced does not report as referenced.
            return selectedParameterControl != null && !ProjectorCollectionService.IsControlReferenced(selectedParameterControl);
        }

        public void DeleteParameterControl()
        {
            parameterControls.Remove(SelectedParameterControl);
            // Clearing the selection after removal stops it pointing at a control that is no
            // longer listed, and the setter re-evaluates the commands.
            this.SelectedParameterControl = null;
            NotifyChanges();
        }

        public bool CanOrderControls()
        {
            // OrderBy is stable, so sorting is enabled only when the current order differs from
            // the sorted one. For names B, A it is enabled; for A, B it is disabled.
            return !parameterControls
                            .OrderBy(p => p.DisplayName)
                            .SequenceEqual(parameterControls);
        }

        public void OrderControls()
        {
            // A new collection replaces the old one, so the CollectionChanged handler is attached
            // to it again.
            this.parameterControls = new ObservableCollection<ParameterControl>(
                                                        parameterControls
                                                            .OrderBy(p => p.DisplayName));
            parameterControls.CollectionChanged += ParameterControls_CollectionChanged;
            // The view is still bound to the old collection instance, so the property must be
            // raised for it to pick up the sorted one.
            this.RaisePropertyChanged(nameof(ParameterControls));
            NotifyChanges();
        }

        public bool CanMoveControlDown()
        {
            if(selectedParameterControl == null)
            {
                return false;
            }

            // With three controls, the last one sits at index 2, which equals Count - 1, so moving
            // down is disabled for it.
            return selectedParameterControl != null &&
                                           parameterControls.IndexOf(selectedParameterControl) != parameterControls.Count - 1;
        }

        public void MoveControlDown()
        {
            int index = parameterControls.IndexOf(selectedParameterControl);
            // Move raises CollectionChanged, so the change message comes from
            // ParameterControls_CollectionChanged when that handler is attached. No NotifyChanges
            // call is made here.
            parameterControls.Move(index, index + 1);
        }

        public bool CanMoveControlUp()
        {
            return selectedParameterControl != null &&
                                           parameterControls.IndexOf(selectedParameterControl) != 0;
        }

        public void MoveControlUp()
        {
            int index = parameterControls.IndexOf(selectedParameterControl);
            parameterControls.Move(index, index - 1);
        }

        public void UpdateParameters(ObservableCollection<ParameterControl> parameterControls)
        {
            // Only swaps the field. No handlers are attached and no PropertyChanged is raised, so
            // callers must refresh the view and change tracking themselves.
            this.parameterControls = parameterControls;
        }

        private void ParameterControls_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyChanges();
            UpdateVariantView();
        }

        private void ParameterControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // An edit to a control's Type or TypeVariant can change which editor the view should
            // show, so the flags are re-raised after the change is reported.
            NotifyChanges();
            UpdateVariantView();
        }

        private void ParameterControlsLoaded(ParameterControlsLoadedMessage message)
        {
            // A null list is ignored and the current collection is kept.
            if(message.ParameterControls != null)
            {
                this.parameterControls = message.ParameterControls;
                parameterControls.CollectionChanged += ParameterControls_CollectionChanged;

                foreach (ParameterControl parameterControl in parameterControls)
                {
                    switch (parameterControl.Type)
                    {
                        case ControlType.BUTTON:
                            // Re-stores TypeVariant as the enum matching Type: ButtonType for
                            // buttons and TextBoxType for text boxes. Later casts, such as the one
                            // in ShowValidationControlDataHelp, then see that type. Other control
                            // types keep their value.
                            parameterControl.TypeVariant = (ButtonType)parameterControl.TypeVariant;
                            break;

                        case ControlType.TEXT:
                            parameterControl.TypeVariant = (TextBoxType)parameterControl.TypeVariant;
                            break;
                    }

                    parameterControl.PropertyChanged += ParameterControl_PropertyChanged;
                }

                // UpdateView clears the selection so it does not refer to a control from the
                // replaced list.
                UpdateView();
            }
        }

        private void ImportComplete(ImportCompleteMessage message)
        {
            ParameterControlService.Load();
        }

        private void NotifyChanges()
        {
            ModelHasChangesMessage message = new ModelHasChangesMessage
            {
                Type = ModelType.CONTROLS,
            };
            Messenger.Default.Send(message);
        }

        private void UpdateView()
        {
            this.SelectedParameterControl = null;
            this.RaisePropertyChanged(nameof(ParameterControls));
            this.RaisePropertyChanged(nameof(SelectedParameterControl));
        }

        private void UpdateVariantView()
        {
            this.RaisePropertyChanged(nameof(ShowVariantNone));
            this.RaisePropertyChanged(nameof(ShowVariantButton));
            this.RaisePropertyChanged(nameof(ShowVariantTextBox));
            this.RaisePropertyChanged(nameof(ShowValidationControlDataHelp));
            this.RaisePropertyChanged(nameof(ShowCheckboxControlDataHelp));
        }
        #endregion
    }
}
