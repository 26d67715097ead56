/*
 * Edits the ordered list of Parameter objects. It can add an entry, delete one, sort the list by
 * DisplayName, or move the selected entry up or down, and each command's CanExecute check guards
 * its action. The list arrives in a ParametersLoadedMessage, which swaps in the message's
 * collection and hooks its collection and item events. An ImportCompleteMessage asks
 * ParameterService to load again. Each command, and each hooked collection or item event, ends in
 * a ModelHasChangesMessage of type PARAMETERS_AND_COMMANDS. SelectedParameter drives both the
 * command checks and IsReadOnlyData.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;

using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using DRATEREX.Creator.Backend.Type.View;

namespace DRATEREX.Creator.Backend.ViewModel
{
    public class ParameterViewModel : ViewModelBase
    {
        #region def
        public ICommand AddParameterCommand { get; private set; }
        public ICommand DeleteParameterCommand { get; private set; }
        public ICommand OrderParametersCommand { get; private set; }
        public ICommand MoveUpCommand { get; private set; }
        public ICommand MoveDownCommand { get; private set; }

        /// <summary>
        /// Replaced by ParametersLoaded or UpdateParameters; only a collection received through
        /// ParametersLoaded gets the CollectionChanged hook.
        /// </summary>
        private ObservableCollection<Parameter> parameters;
        private Parameter selectedParameter;
        #endregion def

        #region properties
        public ObservableCollection<Parameter> Parameters
        {
            get { return parameters; }
        }

        public Parameter SelectedParameter
        {
            get { return selectedParameter; }
            // IsReadOnlyData is raised too because it is computed from the selection, and
            // InvalidateRequerySuggested makes WPF re-run the CanExecute checks so delete and move
            // react to the new selection.
            set
            {
                selectedParameter = value;
                RaisePropertyChanged("SelectedParameter");
                RaisePropertyChanged("IsReadOnlyData");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// True when nothing is selected or the selected parameter is still referenced, that is,
        /// exactly when it may not be deleted.
        /// </summary>
        public bool IsReadOnlyData
        {
            get { return !CanDeleteParameter(); }
        }
        #endregion properties

        public ParameterViewModel()
        {
            AddParameterCommand = new RelayCommand(AddParameter,
                CanAddParameter);
            DeleteParameterCommand = new RelayCommand(DeleteParameter,
                CanDeleteParameter);
            MoveDownCommand = new RelayCommand(MoveParameterDown,
                CanMoveParameterDown);
            MoveUpCommand = new RelayCommand(MoveParameterUp,
                CanMoveParameterUp);
            OrderParametersCommand = new RelayCommand(OrderParameters,
                CanOrderParameters);

            // Registration comes before the Load call, so a ParametersLoadedMessage sent while
            // Load runs already reaches this instance.
            Messenger.Default.Register<ParametersLoadedMessage>(
                this, ParametersLoaded);
            Messenger.Default.Register<ImportCompleteMessage>(
                this, ImportComplete);

            // The empty list is set before Load, so a collection delivered during Load is not
            // overwritten afterwards.
            parameters = new ObservableCollection<Parameter>();

            ParameterService.Load();
        }

        /// <summary>
        /// Adding is blocked while any existing parameter fails IsValid; an empty list allows
        /// adding.
        /// </summary>
        public bool CanAddParameter()
        {
            foreach (Parameter p in parameters)
            {
                if(!p.IsValid())
                {
                    return false;
                }
            }

            return true;
        }

        public void AddParameter()
        {
            // The handler is attached before insertion so later edits of the new entry send change
            // messages; selecting it goes through the setter and re-runs the command checks.
            Parameter p = new Parameter();
            p.PropertyChanged += Parameter_PropertyChanged;
            parameters.Add(p);
            SelectedParameter = p;
            NotifyChanges();
        }

        /// <summary>
        /// False without a selection or while ProjectorCollectionService reports the selected
        /// parameter as referenced, so a parameter in use cannot be removed.
        /// </summary>
        public bool CanDeleteParameter()
        {
            if (selectedParameter == null)
            {
                return false;
            }

            return selectedParameter != null
                && !ProjectorCollectionService.IsParameterReferenced(
                    selectedParameter);
        }

        public void DeleteParameter()
        {
            // Clearing the selection afterwards re-raises IsReadOnlyData and re-checks the
            // commands, since the old selection is gone from the list.
            parameters.Remove(SelectedParameter);
            SelectedParameter = null;
            NotifyChanges();
        }

        /// <summary>
        /// True when the list is not already in DisplayName order; OrderBy is stable, so equal
        /// names keep their order. Example: [B, A] sorts to [A, B], which differs, so sorting is
        /// offered; an empty list gives false.
        /// </summary>
        public bool CanOrderParameters()
        {
            return !parameters
                .OrderBy(p => p.DisplayName)
                .SequenceEqual(parameters);
        }

        public void OrderParameters()
        {
            // Sorting reorders the shared collection in place, so its handlers and every other
            // holder of the list keep receiving later moves and removals.
            List<Parameter> sorted = parameters
                .OrderBy(p => p.DisplayName).ToList();
            // Each pass moves sorted[i] from where it now sits to slot i, and slots before i are
            // already final. Example: [C, A, B]: A moves 1→0 giving [A, C, B], B moves 2→1 giving
            // [A, B, C], C stays at 2.
            for (int i = 0; i < sorted.Count; i++)
            {
                parameters.Move(parameters.IndexOf(sorted[i]), i);
            }
            RaisePropertyChanged("Parameters");
            NotifyChanges();
        }

        /// <summary>
        /// False without a selection or when it is last, which keeps index + 1 inside the list in
        /// MoveParameterDown.
        /// </summary>
        public bool CanMoveParameterDown()
        {
            if (selectedParameter == null)
            {
                return false;
            }

            return selectedParameter != null
                && parameters.IndexOf(selectedParameter)
                != parameters.Count - 1;
        }

        public void MoveParameterDown()
        {
            int index = parameters.IndexOf(selectedParameter);
            parameters.Move(index, index + 1);
            NotifyChanges();
        }

        /// <summary>
        /// The first entry cannot move up, which keeps index - 1 at zero or above in
        /// MoveParameterUp.
        /// </summary>
        public bool CanMoveParameterUp()
        {
            return selectedParameter != null
                && parameters.IndexOf(selectedParameter) != 0;
        }

        public void MoveParameterUp()
        {
            int index = parameters.IndexOf(selectedParameter);
            parameters.Move(index, index - 1);
            NotifyChanges();
        }

        /// <summary>
        /// Only swaps the reference: unlike ParametersLoaded, it attaches no handlers and raises no
        /// PropertyChanged.
        /// </summary>
        public void UpdateParameters(ObservableCollection<Parameter> parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Attached only to a collection received by ParametersLoaded, so adds, removals and moves
        /// on it report a change.
        /// </summary>
        private void Parameters_CollectionChanged(object sender,
            NotifyCollectionChangedEventArgs e)
        {
            NotifyChanges();
        }

        private void Parameter_PropertyChanged(object sender,
            System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyChanges();
        }

        /// <summary>
        /// A null collection is ignored; otherwise the message's collection object becomes this
        /// list and every item gets the change hook.
        /// </summary>
        private void ParametersLoaded(ParametersLoadedMessage message)
        {
            if (message.Parameters != null)
            {
                parameters = message.Parameters;
                parameters.CollectionChanged += Parameters_CollectionChanged;

                foreach (Parameter parameter in parameters)
                {
                    parameter.PropertyChanged
                        += Parameter_PropertyChanged;
                }

                // Clears the selection, which belonged to the replaced list, and raises Parameters
                // so bindings read the new collection.
                UpdateView();
            }
        }

        private void ImportComplete(ImportCompleteMessage message)
        {
            ParameterService.Load();
        }

        /// <summary>
        /// Unlike the mapping view model, there is no suppression flag here, so every call is
        /// reported as a change.
        /// </summary>
        private void NotifyChanges()
        {
            ModelHasChangesMessage message = new ModelHasChangesMessage
            {
                Type = ModelType.PARAMETERS_AND_COMMANDS
            };
            Messenger.Default.Send(message);
        }

        private void UpdateView()
        {
            SelectedParameter = null;
            RaisePropertyChanged("Parameters");
        }
    }
}
