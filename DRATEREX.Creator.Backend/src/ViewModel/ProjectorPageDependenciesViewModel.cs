#region Using directives
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Type.View;
using DRATEREX.Creator.Backend.Service;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using System.Windows;
#endregion

namespace DRATEREX.Creator.Backend.ViewModel
{
    /// <summary>
    /// This class contains properties that the view can data bind to.
    /// </summary>
    public class ProjectorPageDependenciesViewModel : ViewModelBase
    {
        private Projector selectedProjector;
        private string title;
        private ProjectorPageCollection pages;
        private ObservableCollection<Parameter> parameters;
        private ProjectorPage selectedPage;
        private bool internalChanges = false;
        
        /// <summary>
        /// Gets/sets the selected projector.
        /// </summary>
        public Projector SelectedProjector {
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
            get
            {
                if (selectedProjector != null)
                    return selectedProjector.Name.ToUpper() + " Dependency Parameters";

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
        /// Gets/sets the projector pages for the selected projector.
        /// </summary>
        public ProjectorPageCollection Pages
        {
            get
            {
                return pages;
            }
            set
            {
                pages = value;
                RaisePropertyChanged("Pages");
                CommandManager.InvalidateRequerySuggested();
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
        /// Gets/sets the selected page.
        /// </summary>
        public ProjectorPage SelectedPage
        {
            get
            {
                return selectedPage;
            }
            set
            {
                selectedPage = value;
                RaisePropertyChanged("SelectedPage");
                // Selecting a page reloads the parameters; the resulting ParametersLoadedMessage
                // rebuilds this page's RequiredParameters list.
                CommandManager.InvalidateRequerySuggested();
                ParameterService.Load();
            }
        }

        /// <summary>
        /// Initializes a new instance of the ProjectorPageDependenciesViewModel class.
        /// </summary>
        public ProjectorPageDependenciesViewModel()
        {
            Messenger.Default.Register<SelectedProjectorChangedMessage>(this, SelectedProjectorChanged);
            Messenger.Default.Register<ProjectorPageCollectionLoadedMessage>(this, ProjectorPagesLoaded);
            Messenger.Default.Register<ParametersLoadedMessage>(this, ParametersLoaded);
        }

        private void SelectedProjectorChanged(SelectedProjectorChangedMessage message)
        {
            SelectedProjector = message.Projector;
            Title = (SelectedProjector == null ? string.Empty : SelectedProjector.Name);
            // The collections are replaced through the properties, so the view shows empty
            // lists until the load messages arrive.
            DetachParameterHandlers();
            Pages = new ProjectorPageCollection();
            Parameters = new ObservableCollection<Parameter>();

            if (SelectedProjector != null)
            {
                ProjectorPageService.Load(selectedProjector.Guid);
                ParameterService.Load();
            }
        }

        private void ProjectorPagesLoaded(ProjectorPageCollectionLoadedMessage message)
        {
            if (message.Collection != null)
            {
                Pages = message.Collection;

                // The first page is selected automatically, which in turn triggers a parameter
                // reload for it. An empty collection clears the selection.
                if (pages.Pages.Count > 0)
                    SelectedPage = pages.Pages[0];
                else
                    SelectedPage = null;
            }
        }

        private void ParametersLoaded(ParametersLoadedMessage message)
        {
            if (message.Parameters != null)
            {
                DetachParameterHandlers();
                parameters = message.Parameters;
                // Handlers are attached to the list received; the previous list is unhooked first.
                parameters.CollectionChanged += Parameters_CollectionChanged;
                foreach (Parameter p in parameters)
                    p.PropertyChanged += Parameter_PropertyChanged;

                // The rebuild changes collections bound to the view, so it runs on the UI thread
                // even when the message arrives from another thread.
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    UpdateSelectableParameterList(true);
                    UpdateView();
                });
            }
        }

        private void UpdateView()
        {
            RaisePropertyChanged("Pages");
            RaisePropertyChanged("Parameters");
        }

        private void DetachParameterHandlers()
        {
            if (parameters == null)
                return;
            parameters.CollectionChanged -= Parameters_CollectionChanged;
            foreach (Parameter p in parameters)
                p.PropertyChanged -= Parameter_PropertyChanged;
        }

        /// <summary>
        /// Notifies the mainwindowviewmodel about changes made to the projector.
        /// </summary>
        private void NotifyChanges()
        {
            if (!internalChanges)
            {
                var message = new ModelHasChangesMessage
                {
                    Type = ModelType.PAGE_DEPENDENCIES
                };
                Messenger.Default.Send(message);
            }
        }

        /// <summary>
        /// Updates the selectable dependency parameter list.
        /// </summary>
        private void UpdateSelectableParameterList(bool loading = false)
        {
            // With no page selected there is no list to rebuild. Loaded parameters are still kept
            // and applied at the next selection.
            if (SelectedPage == null)
                return;

            // While loading is true, the rebuild sends no ModelHasChangesMessage; the flag is
            // always reset to false at the end.
            internalChanges = loading;

            // The selected GUIDs are saved before RequiredParameters is cleared, so the selections
            // carry over onto the newly created entries. Only the selected page is rebuilt; other
            // pages keep whatever list they had before.
            List<string> selectedPageGuids = new List<string>();
            foreach (SelectableParameter p in SelectedPage.RequiredParameters)
            {
                if (p.Selected)
                    selectedPageGuids.Add(p.Guid);
            }

            SelectedPage.RequiredParameters.Clear();
            foreach (Parameter p in parameters)
            {
                if (p.IsValid())
                {
                    SelectableParameter newParameter = new SelectableParameter();
                    newParameter.Copy(p);
                    newParameter.PropertyChanged += SelectedParameter_PropertyChanged;

                    newParameter.Selected = selectedPageGuids.Contains(newParameter.Guid);

                    SelectedPage.RequiredParameters.Add(newParameter);
                }
            }

            internalChanges = false;
        }

        #region Event subscribers
        /// <summary>
        /// Is called when a parameter glossary's collection has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Parameters_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateSelectableParameterList(true);
            RaisePropertyChanged("Parameters");
        }

        /// <summary>
        /// Called when a parameter has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Parameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateSelectableParameterList(false);
        }

        /// <summary>
        /// Is called when a parameter selection has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedParameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyChanges();
        }
        #endregion
    }
}
