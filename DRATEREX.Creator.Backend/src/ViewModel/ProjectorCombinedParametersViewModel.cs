/*
 * Edits the combined parameters of the selected projector, each holding an ordered list of child
 * parameters, with commands to add, delete and reorder them. A SelectedProjectorChangedMessage
 * empties both collections and asks the services to load. The combined parameters and the
 * parameter list then arrive as separate messages in either order, and each handler relinks
 * combined and child parameters to the loaded Parameter instances by Guid. Every edit, from a
 * command or from a PropertyChanged on a subscribed item, sends a ModelHasChangesMessage unless
 * the internalChanges flag is set during loading.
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
using System.ComponentModel;
using System.Windows.Input;

namespace DRATEREX.Creator.Backend.ViewModel
{
    public class ProjectorCombinedParametersViewModel : ViewModelBase
    {
        private Projector selectedProjector;
        private string title;
        private ObservableCollection<CombinedParameter> combinedParameters;
        private CombinedParameter selectedCombinedParameter;
        private CombinedChildParameter selectedChildParameter;
        private ObservableCollection<Parameter> parameters;
        /// <summary>
        /// True only while a loaded handler relinks parameters and refreshes display strings, so
        /// any PropertyChanged events raised by those steps are not reported as edits by
        /// NotifyChanges or the child handler.
        /// </summary>
        private bool internalChanges;

        /// <summary>
        /// The view binds these relay commands; their can-execute checks are re-queried whenever a
        /// setter below calls CommandManager.InvalidateRequerySuggested.
        /// </summary>
        public ICommand AddCombinedParameterCommand { get; private set; }
        public ICommand DeleteCombinedParameterCommand { get; private set; }
        public ICommand AddChildParameterCommand { get; private set; }
        public ICommand DeleteChildParameterCommand { get; private set; }
        public ICommand MoveUpCommand { get; private set; }
        public ICommand MoveDownCommand { get; private set; }

        public Projector SelectedProjector
        {
            set
            {
                selectedProjector = value;
                RaisePropertyChanged("SelectedProjector");
                // Makes WPF re-evaluate every command's CanExecute, because the delete and move
                // checks depend on the current selections.
                CommandManager.InvalidateRequerySuggested();
            }

            get
            {
                return selectedProjector;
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

            // The stored title field is not read: the text comes from the projector name, so a
            // projector named "ab" gives "AB Combined Parameters", and with no projector it is
            // empty.
            get
            {
                return selectedProjector != null ? selectedProjector.Name.ToUpper() + " Combined Parameters" : string.Empty;
            }
        }

        public ObservableCollection<CombinedParameter> CombinedParameters
        {
            set
            {
                combinedParameters = value;
                RaisePropertyChanged("CombinedParameters");
                CommandManager.InvalidateRequerySuggested();
            }

            get
            {
                return combinedParameters;
            }
        }

        public CombinedParameter SelectedCombinedParameter
        {
            set
            {
                selectedCombinedParameter = value;
                RaisePropertyChanged("SelectedCombinedParameter");
                CommandManager.InvalidateRequerySuggested();
            }

            get
            {
                return selectedCombinedParameter;
            }
        }

        public CombinedChildParameter SelectedChildParameter
        {
            set
            {
                selectedChildParameter = value;
                RaisePropertyChanged("SelectedChildParameter");
                CommandManager.InvalidateRequerySuggested();
            }

            get
            {
                return selectedChildParameter;
            }
        }

        public ObservableCollection<Parameter> Parameters
        {
            set
            {
                parameters = value;
                RaisePropertyChanged("Parameters");
                CommandManager.InvalidateRequerySuggested();
            }

            get
            {
                return parameters;
            }
        }

        /// <summary>
        /// Wires each command to its action and check, then subscribes to the three messages that
        /// drive loading; both collections start empty so the checks that enumerate them work
        /// before any data arrives.
        /// </summary>
        public ProjectorCombinedParametersViewModel()
        {
            AddCombinedParameterCommand = new RelayCommand(AddCombinedParameter, CanAddCombinedParameter);
            DeleteCombinedParameterCommand = new RelayCommand(DeleteCombinedParameter, CanDeleteCombinedParameter);
            AddChildParameterCommand = new RelayCommand(AddChildParameter, CanAddChildParameter);
            DeleteChildParameterCommand = new RelayCommand(DeleteChildParameter, CanDeleteChildParameter);
            MoveDownCommand = new RelayCommand(MoveControlDown, CanMoveControlDown);
            MoveUpCommand = new RelayCommand(MoveControlUp, CanMoveControlUp);

            Messenger.Default.Register<SelectedProjectorChangedMessage>(this, SelectedProjectorChanged);
            Messenger.Default.Register<ProjectorCombinedParametersLoadedMessage>(this, CombinedParametersLoaded);
            Messenger.Default.Register<ParametersLoadedMessage>(this, ParametersLoaded);

            combinedParameters = new ObservableCollection<CombinedParameter>();
            parameters = new ObservableCollection<Parameter>();
        }

        /// <summary>
        /// Another combined parameter may be added only once every existing one passes IsValid; an
        /// empty list returns true.
        /// </summary>
        public bool CanAddCombinedParameter()
        {
            foreach (var child in combinedParameters)
            {
                if (!child.IsValid())
                {
                    return false;
                }
            }

            return true;
        }

        public void AddCombinedParameter()
        {
            var newItem = new CombinedParameter();
            // Subscribed so edits to the new item's properties report changes the same way loaded
            // items do.
            newItem.PropertyChanged += CombinedParameter_PropertyChanged;
            combinedParameters.Add(newItem);
            // Setting the property rather than the field raises the change and re-queries the
            // child commands for the new selection.
            SelectedCombinedParameter = newItem;
            NotifyChanges();
        }

        public bool CanDeleteCombinedParameter()
        {
            return selectedCombinedParameter != null;
        }

        public void DeleteCombinedParameter()
        {
            // The selection field is not cleared here.
            combinedParameters.Remove(selectedCombinedParameter);
            NotifyChanges();
        }

        /// <summary>
        /// Needs a selected combined parameter, and all of its existing children must pass IsValid
        /// before another is added.
        /// </summary>
        public bool CanAddChildParameter()
        {
            if (selectedCombinedParameter == null)
            {
                return false;
            }

            foreach (var child in selectedCombinedParameter.ChildParameters)
            {
                if (!child.IsValid())
                {
                    return false;
                }
            }

            return true;
        }

        public void AddChildParameter()
        {
            var newItem = new CombinedChildParameter();
            newItem.PropertyChanged += CombinedChildParameter_PropertyChanged;
            selectedCombinedParameter.ChildParameters.Add(newItem);
            SelectedChildParameter = newItem;
            // The display string is refreshed after every change to the child list, whether an
            // add, a delete or a move.
            selectedCombinedParameter.RefreshDisplayString();
            NotifyChanges();
        }

        public bool CanDeleteChildParameter()
        {
            return selectedChildParameter != null;
        }

        public void DeleteChildParameter()
        {
            selectedCombinedParameter.ChildParameters.Remove(selectedChildParameter);
            // Clearing the selection disables delete and both moves until another child is picked.
            SelectedChildParameter = null;
            selectedCombinedParameter.RefreshDisplayString();
            NotifyChanges();
        }

        public bool CanMoveControlDown()
        {
            if (selectedChildParameter == null)
            {
                return false;
            }

            // Down is blocked only for the last child: with three children, index 2 equals Count -
            // 1 and gives false, while index 1 gives true.
            return selectedChildParameter != null && selectedCombinedParameter.ChildParameters.IndexOf(selectedChildParameter) != selectedCombinedParameter.ChildParameters.Count - 1;
        }

        public void MoveControlDown()
        {
            int index = selectedCombinedParameter.ChildParameters.IndexOf(selectedChildParameter);
            // ObservableCollection.Move reorders in place and raises a single Move change, so a
            // child at index 1 ends up at index 2.
            selectedCombinedParameter.ChildParameters.Move(index, index + 1);
            selectedCombinedParameter.RefreshDisplayString();
            NotifyChanges();
        }

        public bool CanMoveControlUp()
        {
            // Up is blocked only at index 0, so the first child cannot move higher.
            return selectedChildParameter != null && selectedCombinedParameter.ChildParameters.IndexOf(selectedChildParameter) != 0;
        }

        public void MoveControlUp()
        {
            int index = selectedCombinedParameter.ChildParameters.IndexOf(selectedChildParameter);
            // For example, a child at index 2 moves to index 1 and swaps with its neighbour.
            selectedCombinedParameter.ChildParameters.Move(index, index - 1);
            selectedCombinedParameter.RefreshDisplayString();
            NotifyChanges();
        }

        /// <summary>
        /// Replaces both collections through their fields, so no change is raised here; the view
        /// sees the new data when the loaded handlers call UpdateView. With no projector, nothing
        /// is loaded.
        /// </summary>
        private void SelectedProjectorChanged(SelectedProjectorChangedMessage message)
        {
            SelectedProjector = message.Projector;
            // This assignment only raises Title; the getter still builds the text from
            // SelectedProjector.
            Title = SelectedProjector == null ? string.Empty : SelectedProjector.Name;
            combinedParameters = new ObservableCollection<CombinedParameter>();
            parameters = new ObservableCollection<Parameter>();
            if (SelectedProjector != null)
            {
                ProjectorCombinedParameterService.Load(selectedProjector.Guid);
                ParameterService.Load();
            }
        }

        /// <summary>
        /// Subscribes to every loaded combined and child parameter so that later edits to them are
        /// reported.
        /// </summary>
        private void CombinedParametersLoaded(ProjectorCombinedParametersLoadedMessage message)
        {
            if (message.CombinedParameters != null)
            {
                CombinedParameters = message.CombinedParameters;
                foreach (var combinedParameter in combinedParameters)
                {
                    combinedParameter.PropertyChanged += CombinedParameter_PropertyChanged;
                    foreach (var childParameter in combinedParameter.ChildParameters)
                    {
                        childParameter.PropertyChanged += CombinedChildParameter_PropertyChanged;
                    }
                }
                // Relinking and refreshing run with internalChanges set, so loading is not
                // reported as a change; the flag is cleared again before UpdateView.
                internalChanges = true;
                ReassignParameters();
                ReapplyCombinedFormatString();
                internalChanges = false;
                UpdateView();
            }
        }

        /// <summary>
        /// Parameters can arrive before or after the combined parameters. If the combined
        /// parameters have not loaded yet, their collection is empty and the relink does nothing,
        /// so the later of the two handlers completes it.
        /// </summary>
        private void ParametersLoaded(ParametersLoadedMessage message)
        {
            if (message.Parameters != null)
            {
                Parameters = message.Parameters;
                internalChanges = true;
                ReassignParameters();
                ReapplyCombinedFormatString();
                internalChanges = false;
                UpdateView();
            }
        }

        /// <summary>
        /// Replaces each combined and child parameter's Parameter with the instance in the loaded
        /// list that has the same Guid, so they point at the same objects as Parameters; a
        /// reference with no match is left unchanged. The scan is nested, so its cost grows with
        /// combined parameters times parameters.
        /// </summary>
        private void ReassignParameters()
        {
            if (combinedParameters == null || parameters == null)
            {
                return;
            }

            foreach (var combinedParameter in combinedParameters)
            {
                foreach (var p in parameters)
                {
                    if (combinedParameter.Parameter.Guid == p.Guid)
                    {
                        combinedParameter.Parameter = p;
                    }
                }

                foreach (var childParameter in combinedParameter.ChildParameters)
                {
                    foreach (var p in parameters)
                    {
                        if (childParameter.Parameter.Guid == p.Guid)
                        {
                            childParameter.Parameter = p;
                        }
                    }
                }
            }
        }

        private void ReapplyCombinedFormatString()
        {
            foreach (var combinedParameter in combinedParameters)
            {
                combinedParameter.RefreshDisplayString();
            }
        }

        private void UpdateView()
        {
            RaisePropertyChanged("CombinedParameters");
            RaisePropertyChanged("Parameters");
        }

        /// <summary>
        /// Sends a ModelHasChangesMessage tagged COMBINED_PARAMETERS so listeners learn that this
        /// part of the model changed; nothing is sent while internalChanges is true.
        /// </summary>
        private void NotifyChanges()
        {
            if (!internalChanges)
            {
                var message = new ModelHasChangesMessage() { Type = ModelType.COMBINED_PARAMETERS };
                Messenger.Default.Send(message);
            }
        }

        private void CombinedParameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyChanges();
        }

        /// <summary>
        /// Returns early during loading. Otherwise it refreshes the display string of the selected
        /// combined parameter, not one found from the sender, and then reports the change.
        /// </summary>
        private void CombinedChildParameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (internalChanges)
            {
                return;
            }

            selectedCombinedParameter.RefreshDisplayString();
            NotifyChanges();
        }
    }
}
