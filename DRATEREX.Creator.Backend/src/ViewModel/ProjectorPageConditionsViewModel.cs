/*
 * Holds the conditional-logic rules of the selected projector and the parameters they compare
 * against, for the view to bind to. A SelectedProjectorChangedMessage resets both lists and asks
 * the condition and parameter services to load. The loaded data is taken from
 * ProjectorConditionsLoadedMessage and ParametersLoadedMessage. Either may come first, so both
 * handlers run ReassignParameters, which has no effect until both lists hold items. The selected
 * condition's type decides whether the view shows a parameter dropdown or a value text box. User
 * edits send a ModelHasChangesMessage, while the internalChanges flag keeps updates made during
 * loading from counting as edits.
 */
#region Using directives
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.Projector;
using DRATEREX.Creator.Backend.Type.View;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
#endregion

namespace DRATEREX.Creator.Backend.ViewModel
{
    /// <summary>
    /// This class contains properties that the view can data bind to.
    /// </summary>
    public class ProjectorPageConditionsViewModel : ViewModelBase
    {
        private Projector selectedProjector;
        private string title;
        /// <summary>
        /// Stays null until the first projector change, and CanAddCondition returns false while it
        /// is null.
        /// </summary>
        private ObservableCollection<ProjectorCondition> projectorConditions;
        private ProjectorCondition selectedCondition;
        private ObservableCollection<Parameter> parameters;
        /// <summary>
        /// Mirrors the selected condition's ConditionData, which holds a parameter Guid, while the
        /// parameter dropdown is shown.
        /// </summary>
        private Parameter selectedConditionDataParameter;
        private bool showConditionDataValue;
        private bool showConditionDataParameter;
        /// <summary>
        /// Set to true around updates made while loading, so NotifyChanges sends nothing for them.
        /// </summary>
        private bool internalChanges = false;

        // Commands.
        public ICommand AddConditionCommand { get; private set; }
        public ICommand DeleteConditionCommand { get; private set; }

        /// <summary>
        /// Gets/sets the selected projector.
        /// </summary>
        public Projector SelectedProjector
        {
            get
            {
                return selectedProjector;
            }
            set
            {
                selectedProjector = value;
                RaisePropertyChanged("SelectedProjector");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Gets the tab title.
        /// </summary>
        public string Title
        {
            // The stored title field is never read. The shown title comes from the projector name
            // in upper case, so a projector named "Alpha" gives "ALPHA Conditional Logic".
            get
            {
                if (selectedProjector != null)
                    return selectedProjector.Name.ToUpper() + " Conditional Logic";

                return string.Empty;
            }
            set
            {
                title = value;
                RaisePropertyChanged("Title");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Gets/sets the projector conditions for the selected projector.
        /// </summary>
        public ObservableCollection<ProjectorCondition> ProjectorConditions
        {
            get
            {
                return projectorConditions;
            }
            set
            {
                projectorConditions = value;
                RaisePropertyChanged("ProjectorConditions");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Gets/sets the selected projector condition.
        /// </summary>
        public ProjectorCondition SelectedCondition
        {
            get
            {
                return selectedCondition;
            }
            set
            {
                selectedCondition = value;
                RaisePropertyChanged("SelectedCondition");
                CommandManager.InvalidateRequerySuggested();
                // Runs after the field is set, so the visibility flags and the dropdown selection
                // follow the new condition, including null.
                UpdateConditionDataView();
            }
        }

        /// <summary>
        /// Gets/sets the available parameters for the selected projector.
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
                RaisePropertyChanged("Parameters");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Gets/sets the selected comparison parameter for the projector condition if its condition data is based on a parameter.
        /// </summary>
        public Parameter SelectedConditionDataParameter
        {
            get
            {
                return selectedConditionDataParameter;
            }
            set
            {
                selectedConditionDataParameter = value;
                RaisePropertyChanged("SelectedConditionDataParameter");
                CommandManager.InvalidateRequerySuggested();

                // The value is written back only in parameter-comparison mode.
                // UpdateConditionDataView clears the visibility flag before it sets this property
                // to null, so a typed comparison value is not overwritten. A null parameter stores
                // an empty string.
                if (selectedCondition != null && showConditionDataParameter)
                    selectedCondition.ConditionData = (selectedConditionDataParameter == null ? string.Empty : selectedConditionDataParameter.Guid);
            }
        }

        /// <summary>
        /// Gets/sets whether to show the text box containing a value for comparison.
        /// </summary>
        public bool ShowConditionDataValue
        {
            get
            {
                return showConditionDataValue;
            }
            set
            {
                showConditionDataValue = value;
                RaisePropertyChanged("ShowConditionDataValue");
                CommandManager.InvalidateRequerySuggested();
            }
        }
        
        /// <summary>
        /// Gets/sets whether to show the comparison parameter dropdown.
        /// </summary>
        public bool ShowConditionDataParameter
        {
            get
            {
                return showConditionDataParameter;
            }
            set
            {
                showConditionDataParameter = value;
                RaisePropertyChanged("ShowConditionDataParameter");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Initializes a new instance of the ProjectorPageConditionsViewModel
        /// </summary>
        public ProjectorPageConditionsViewModel()
        {
            AddConditionCommand = new RelayCommand(this.AddCondition, this.CanAddCondition);
            DeleteConditionCommand = new RelayCommand(this.DeleteCondition, this.CanDeleteCondition);

            Messenger.Default.Register<SelectedProjectorChangedMessage>(this, SelectedProjectorChanged);
            Messenger.Default.Register<ProjectorConditionsLoadedMessage>(this, ConditionsLoaded);
            Messenger.Default.Register<ParametersLoadedMessage>(this, ParametersLoaded);
            Messenger.Default.Register<ImportCompleteMessage>(this, ImportComplete);
        }

        /// <summary>
        /// Returns whether a condition can be added.
        /// </summary>
        /// <returns></returns>
        public bool CanAddCondition()
        {
            if (projectorConditions == null)
                return false;

            // A condition can be added only when every existing one passes IsValid. An empty list
            // allows it.
            foreach (ProjectorCondition pc in projectorConditions)
            {
                if (!pc.IsValid())
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a new condition.
        /// </summary>
        public void AddCondition()
        {
            ProjectorCondition condition = new ProjectorCondition();
            // The handler is attached before the condition is added, so later edits to it are
            // reported as changes and refresh the data view.
            condition.PropertyChanged += Condition_PropertyChanged;
            projectorConditions.Add(condition);
            // Selecting the new condition refreshes the data view and the command states.
            SelectedCondition = condition;
            NotifyChanges();
        }

        /// <summary>
        /// Returns whether the selected condition can be deleted.
        /// </summary>
        /// <returns></returns>
        public bool CanDeleteCondition()
        {
            return selectedCondition != null;
        }

        /// <summary>
        /// Deletes the selected condition.
        /// </summary>
        public void DeleteCondition()
        {
            // Removing a condition that is not in the list leaves the list unchanged. The change
            // message is sent either way.
            projectorConditions.Remove(selectedCondition);
            NotifyChanges();
        }

        private void SelectedProjectorChanged(SelectedProjectorChangedMessage message)
        {
            SelectedProjector = message.Projector;
            Title = (SelectedProjector == null ? string.Empty : SelectedProjector.Name);
            // The fields are set directly, so no change notification is raised here. The bound
            // lists refresh when the load handlers assign through the properties and call
            // UpdateView.
            projectorConditions = new ObservableCollection<ProjectorCondition>();
            parameters = new ObservableCollection<Parameter>();

            // With no projector, both lists stay empty and nothing is loaded.
            if (selectedProjector != null)
            {
                ProjectorConditionService.Load(selectedProjector.Guid);
                ParameterService.Load();
            }
        }

        private void ConditionsLoaded(ProjectorConditionsLoadedMessage message)
        {
            if (message.ProjectorConditions != null)
            {
                // Assigning through the property raises ProjectorConditions, so the view rebinds
                // to the loaded list.
                ProjectorConditions = message.ProjectorConditions;
                foreach (ProjectorCondition c in ProjectorConditions)
                    c.PropertyChanged += Condition_PropertyChanged;

                // ReassignParameters and UpdateConditionDataView can change properties on
                // conditions. Those changes fire Condition_PropertyChanged, and the
                // SelectedConditionDataParameter setter can also write ConditionData. With the
                // flag set, none of this is reported as a user edit.
                internalChanges = true;
                ReassignParameters();
                UpdateConditionDataView();
                internalChanges = false;
                // Called after the flag is cleared, since UpdateView only raises notifications and
                // sends no change message.
                UpdateView();
            }
        }

        private void ParametersLoaded(ParametersLoadedMessage message)
        {
            if (message.Parameters != null)
            {
                // This list gets no handlers, so edits to individual parameters do not refresh
                // anything here.
                Parameters = message.Parameters;

                internalChanges = true;
                ReassignParameters();
                UpdateConditionDataView();
                internalChanges = false;
                UpdateView();
            }
        }

        /// <summary>
        /// Is called when the import is complete.
        /// </summary>
        /// <param name="message"></param>
        private void ImportComplete(ImportCompleteMessage message)
        {
            if (selectedProjector != null)
            {
                // Only conditions are reloaded after an import. The parameters loaded earlier are
                // kept.
                ProjectorConditionService.Load(selectedProjector.Guid);
            }
        }

        /// <summary>
        /// Notifies the mainwindowviewmodel about changes made to the projector.
        /// </summary>
        private void NotifyChanges()
        {
            // Suppressed while internalChanges is set, so loading does not mark the model as
            // changed.
            if (!internalChanges)
            {
                var message = new ModelHasChangesMessage
                {
                    Type = ModelType.PAGE_CONDITIONS
                };
                Messenger.Default.Send(message);
            }
        }

        /// <summary>
        /// Updates the overall view.
        /// </summary>
        private void UpdateView()
        {
            RaisePropertyChanged("ProjectorConditions");
            RaisePropertyChanged("Parameters");
        }

        /// <summary>
        /// Updates the condition data view. Show either a value comparison parameter dropdown or a text box.
        /// </summary>
        private void UpdateConditionDataView()
        {
            // Both flags are false when no condition is selected or its type is neither comparison
            // kind. They are set before the parameter below, because the
            // SelectedConditionDataParameter setter reads showConditionDataParameter.
            ShowConditionDataParameter = (selectedCondition != null && selectedCondition.ConditionType == ProjectorConditionType.PARAMETER_COMPARISON);
            ShowConditionDataValue = (selectedCondition != null && selectedCondition.ConditionType == ProjectorConditionType.VALUE_COMPARISON);

            // Finds the parameter whose Guid equals the stored ConditionData. No match gives null,
            // and two parameters with that Guid make SingleOrDefault throw
            // InvalidOperationException.
            SelectedConditionDataParameter = (ShowConditionDataParameter ? parameters.Where(p => p.Guid.Equals(selectedCondition.ConditionData)).SingleOrDefault() : null);
        }

        /// <summary>
        /// Synchronizes the parameter references in the loaded projector conditions with the parameters loaded from the projector parameter repository.
        /// </summary>
        private void ReassignParameters()
        {
            // Lets the handler that runs first, conditions or parameters, return before the other
            // list exists.
            if (projectorConditions == null || parameters == null)
                return;

            foreach (var condition in projectorConditions)
            {
                foreach (var parameter in parameters)
                {
                    // Swaps each condition's parameter references for the matching instances in
                    // the parameter list, so both refer to the same objects. Both TargetParameter
                    // and ConditionParameter must be non-null, because their Guid is read without
                    // a check. Because of the else, a parameter that matches the target Guid is
                    // not also checked against the condition parameter in that pass.
                    if (condition.TargetParameter.Guid == parameter.Guid)
                        condition.TargetParameter = parameter;
                    else if (condition.ConditionParameter.Guid == parameter.Guid)
                        condition.ConditionParameter = parameter;
                }
            }
        }

        /// <summary>
        /// Any property change on any condition counts as an edit. The data view is refreshed from
        /// the selected condition, not the sender, so setting its ConditionType to VALUE_COMPARISON
        /// hides the dropdown and shows the text box.
        /// </summary>
        private void Condition_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyChanges();
            UpdateConditionDataView();
        }
    }
}
