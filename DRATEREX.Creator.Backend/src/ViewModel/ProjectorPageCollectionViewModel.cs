#region Using directives
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Type.View;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.Projector.Page;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.CommandWpf;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using System.Windows;
#endregion

namespace DRATEREX.Creator.Backend.ViewModel
{
    /// <summary>
    /// This class contains properties that the view can data bind to.
    /// </summary>
    public class ProjectorPageCollectionViewModel : ViewModelBase
    {
        private ProjectorPageCollection collection;
        private Projector selectedProjector;
        private string title;
        private ProjectorPage selectedPage;
        private ObservableCollection<Parameter> parameters;
        private bool internalChanges = false;

        // Commands.
        public ICommand AddPageCommand { get; private set; }
        public ICommand DeletePageCommand { get; private set; }
        public ICommand MoveUpCommand { get; private set; }
        public ICommand MoveDownCommand { get; private set; }
        
        /// <summary>
        /// Gets all necessary data for modification.
        /// </summary>
        public ProjectorPageCollection Collection { get { return collection; } }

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
                    return selectedProjector.Name.ToUpper() + " Page Collection";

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
        /// Gets/sets the selected page.
        /// </summary>
        public ProjectorPage SelectedPage {
            get
            {
                return selectedPage;
            }
            set
            {
                selectedPage = value;
                RaisePropertyChanged("SelectedPage");
                RaisePropertyChanged("ParentPage");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Gets all valid parent pages for a selected page.
        /// </summary>
        public List<ProjectorPage> ParentPages
        {
            get
            {
                // A trailing page that does not pass IsValid is left out, so a page that was just
                // added and is still blank cannot be picked as a parent. Only the last page is
                // checked.
                var result = collection.Pages.ToList<ProjectorPage>();
                if (result.Count > 0 && !result.Last<ProjectorPage>().IsValid())
                    result.Remove(result.Last<ProjectorPage>());

                return result;
            }
        }

        /// <summary>
        /// Initializes a new instance of the ProjectorPageCollectionViewModel class.
        /// </summary>
        public ProjectorPageCollectionViewModel()
        {
            AddPageCommand = new RelayCommand(this.AddPage, this.CanAddPage);
            DeletePageCommand = new RelayCommand(this.DeletePage, this.CanDeletePage);
            MoveDownCommand = new RelayCommand(this.MovePageDown, this.CanMovePageDown);
            MoveUpCommand = new RelayCommand(this.MovePageUp, this.CanMovePageUp);

            Messenger.Default.Register<ParametersLoadedMessage>(this, ParametersLoaded);
            Messenger.Default.Register<SelectedProjectorChangedMessage>(this, SelectedProjectorChanged);
            Messenger.Default.Register<ProjectorPageCollectionLoadedMessage>(this, PageCollectionLoaded);
            Messenger.Default.Register<ImportCompleteMessage>(this, ImportComplete);

            collection = new ProjectorPageCollection();
            collection.Pages.CollectionChanged += Pages_CollectionChanged;

            foreach (ProjectorPage p in collection.Pages)
                p.PropertyChanged += Page_PropertyChanged;

            foreach (SelectableParameter p in collection.DependencyParameters)
                p.PropertyChanged += DependencyParameters_PropertyChanged;

            parameters = new ObservableCollection<Parameter>();

            ParameterService.Load();
        }

        /// <summary>
        /// Returns whether a page can be added.
        /// </summary>
        /// <returns></returns>
        public bool CanAddPage()
        {
            foreach (ProjectorPage p in collection.Pages)
            {
                if (!p.IsValid())
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a new page.
        /// </summary>
        public void AddPage()
        {
            ProjectorPage page = new ProjectorPage();
            page.PropertyChanged += Page_PropertyChanged;
            collection.Pages.Add(page);
            SelectedPage = page;
            NotifyChanges();
        }

        /// <summary>
        /// Returns whether the page can be deleted.
        /// </summary>
        /// <returns></returns>
        public bool CanDeletePage()
        {
            return selectedPage != null;
        }
        
        /// <summary>
        /// Deletes a page.
        /// </summary>
        public void DeletePage()
        {
            collection.Pages.Remove(SelectedPage);
            SelectedPage = null;
            NotifyChanges();
        }

        /// <summary>
        /// Determines whether a page can be moved down.
        /// </summary>
        /// <returns>True if the page can be moved, otherwise false.</returns>
        public bool CanMovePageDown()
        {
            if (selectedPage == null)
                return false;

            // The last page cannot move down. If selectedPage is not in the collection, IndexOf
            // returns -1 and this returns true.
            return selectedPage != null && collection.Pages.IndexOf(selectedPage) != collection.Pages.Count - 1;
        }

        /// <summary>
        /// Moves a page down.
        /// </summary>
        public void MovePageDown()
        {
            // The move relies on CanMovePageDown having passed; at the last index, Move(index,
            // index + 1) would go out of range.
            int index = collection.Pages.IndexOf(selectedPage);
            collection.Pages.Move(index, index + 1);
        }

        /// <summary>
        /// Determines whether a page can be moved up.
        /// </summary>
        /// <returns>True if the page can be moved, otherwise false.</returns>
        public bool CanMovePageUp()
        {
            return selectedPage != null && collection.Pages.IndexOf(selectedPage) != 0;
        }

        /// <summary>
        /// Moves a page up.
        /// </summary>
        public void MovePageUp()
        {
            // The move relies on CanMovePageUp having passed; at index 0, the target index would
            // be -1.
            int index = collection.Pages.IndexOf(selectedPage);
            collection.Pages.Move(index, index - 1);
        }

        /// <summary>
        /// Is called when the available parameters are loaded.
        /// </summary>
        /// <param name="message">Contains a reference to the loaded parameters.</param>
        private void ParametersLoaded(ParametersLoadedMessage message)
        {
            if (message.Parameters != null)
            {
                parameters = message.Parameters;
                parameters.CollectionChanged += Parameters_CollectionChanged;
                foreach (Parameter p in parameters)
                    p.PropertyChanged += Parameter_PropertyChanged;

                // The message may arrive off the UI thread. The rebuild touches collections bound
                // to the view, so it is marshalled to the dispatcher.
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    UpdateSelectableParameterList(true);
                    UpdateView();
                });
            }
        }

        /// <summary>
        /// Is called when the selected projector is changed.
        /// </summary>
        /// <param name="message">Contains a reference to the new projector.</param>
        private void SelectedProjectorChanged(SelectedProjectorChangedMessage message)
        {
            SelectedProjector = message.Projector;
            Title = (SelectedProjector == null ? string.Empty : SelectedProjector.Name);

            // A null projector or a failed load leaves an empty collection. That new collection
            // gets its CollectionChanged handler attached here.
            if (SelectedProjector == null || !ProjectorPageService.Load(selectedProjector.Guid))
            {
                this.collection = new ProjectorPageCollection();
                collection.Pages.CollectionChanged += Pages_CollectionChanged;

                UpdateView();
            }
            else
            {
                UpdateSelectableParameterList(true);
                UpdateView();
            }
        }

        /// <summary>
        /// Is called when a page collection is loaded.
        /// </summary>
        /// <param name="message"></param>
        private void PageCollectionLoaded(ProjectorPageCollectionLoadedMessage message)
        {
            if (message.Collection != null)
            {
                this.collection = message.Collection;
                collection.Pages.CollectionChanged += Pages_CollectionChanged;

                // Loaded pages refer to their parent by a separate object that only matches by
                // Guid. Each parent is swapped for the instance that is in the collection, so the
                // parent picker and ParentPages compare by reference against the same objects. The
                // swap is wrapped in internalChanges so it does not count as a user edit.
                foreach (ProjectorPage p in this.collection.Pages)
                {
                    p.PropertyChanged += Page_PropertyChanged;
                    foreach (ProjectorPage sibling in this.collection.Pages)
                    {
                        if ((p.Parent != null) && (sibling.Guid == p.Parent.Guid))
                        {
                            internalChanges = true;
                            p.Parent = sibling;
                            internalChanges = false;
                        }
                    }
                }

                foreach (SelectableParameter p in collection.DependencyParameters)
                    p.PropertyChanged += DependencyParameters_PropertyChanged;

                UpdateView();
            }

            // Parameters are reloaded after every page collection load, so the dependency list is
            // rebuilt against the new collection.
            ParameterService.Load();
        }

        /// <summary>
        /// Is called when the import is complete.
        /// </summary>
        /// <param name="message"></param>
        private void ImportComplete(ImportCompleteMessage message)
        {
            if (selectedProjector != null)
            {
                ProjectorPageService.Load(selectedProjector.Guid);
                ParameterService.Load();
            }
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
                    Type = ModelType.PAGE_COLLECTION
                };
                Messenger.Default.Send(message);
            }
        }

        /// <summary>
        /// Updates the overall view.
        /// </summary>
        private void UpdateView()
        {
            // The selection is cleared on every reload, because the old page may not exist in the
            // new collection.
            SelectedPage = null;

            RaisePropertyChanged("Collection");
            RaisePropertyChanged("ParentPages");
        }

        /// <summary>
        /// Updates the selectable dependency parameter list.
        /// </summary>
        private void UpdateSelectableParameterList(bool loading = false)
        {
            // While loading is true, the rebuild below raises no ModelHasChangesMessage, so a
            // reload does not count as an unsaved edit. The flag is always reset to false at the
            // end, whatever was passed in.
            internalChanges = loading;

            // Selected GUIDs are captured before the list is cleared, because the rebuild creates
            // new SelectableParameter objects and would otherwise lose every tick. For example, if
            // 2 of 5 parameters were selected and one more valid parameter arrives, the new list
            // holds 6 entries with the same 2 still selected.
            List<string> selectedPageGuids = new List<string>();
            foreach (SelectableParameter p in collection.DependencyParameters)
            {
                if (p.Selected)
                    selectedPageGuids.Add(p.Guid);
            }

            collection.DependencyParameters.Clear();
            // Only parameters that pass IsValid are offered, so a selection for a parameter that
            // became invalid is dropped on this rebuild.
            foreach (Parameter p in parameters)
            {
                if (p.IsValid())
                {
                    SelectableParameter newParameter = new SelectableParameter();
                    newParameter.Copy(p);
                    // New entries are hooked to SelectedParameter_PropertyChanged, not
                    // DependencyParameters_PropertyChanged; both handlers only call NotifyChanges.
                    newParameter.PropertyChanged += SelectedParameter_PropertyChanged;

                    // Selected is set after the handler is attached, so this assignment can raise
                    // NotifyChanges; internalChanges decides whether that counts as an edit.
                    newParameter.Selected = selectedPageGuids.Contains(newParameter.Guid);

                    Collection.DependencyParameters.Add(newParameter);
                }
            }

            internalChanges = false;
        }

        #region Event subscribers
        /// <summary>
        /// Is called when a page has changed.
        /// </summary>
        /// <param name="sender">Original sender of event.</param>
        /// <param name="e">Event arguments.</param>
        private void Page_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each category may belong to one page only: whenever any page changes outside an
            // internal update, every other page with the same category as the selected page is
            // reset to NONE. With no selected page, nothing is cleared.
            if (selectedPage != null && !internalChanges)
            {
                ProjectorPageCategory c = selectedPage.Category;
                foreach (ProjectorPage p in collection.Pages)
                {
                    if (p != selectedPage && p.Category == c)
                        p.Category = ProjectorPageCategory.NONE;
                }
            }

            NotifyChanges();
            RaisePropertyChanged("ParentPages");
        }

        /// <summary>
        /// Is called when the collection has changed.
        /// </summary>
        /// <param name="sender">Original sender of event.</param>
        /// <param name="e">Event arguments.</param>
        private void Pages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyChanges();
            RaisePropertyChanged("ParentPages");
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
        /// Is called when a parameter glossary's collection has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Parameters_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateSelectableParameterList(true);
            RaisePropertyChanged("Collection");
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

        /// <summary>
        /// Is called when a dependency parameter's data has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DependencyParameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyChanges();
        }
        #endregion
    }
}
