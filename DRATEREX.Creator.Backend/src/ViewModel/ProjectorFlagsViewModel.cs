/*
 * Manages editing of the flags of one projector through the Messenger: a
 * SelectedProjectorChangedMessage resets the collections and asks the services to load flags,
 * pages and parameters, and the matching loaded messages fill them in. Flags and page control
 * collections get handlers attached, so later edits send a ModelHasChangesMessage of type FLAGS.
 * Choosing a flag sets one of four visibility booleans from its FlagType and splits its FlagData
 * string on ':' into two edit fields. The setters of those fields write back into FlagData. The
 * internalChanges field keeps reassignment passes from reporting changes.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.Projector;
using DRATEREX.Creator.Backend.Type.View;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace DRATEREX.Creator.Backend.ViewModel
{
	public class ProjectorFlagsViewModel : ViewModelBase
	{
		#region ViewModel Properties

		// Model
		private Projector selectedProjector;
		private string title;
		private ObservableCollection<ProjectorFlag> projectorFlags;
		private ProjectorFlag selectedFlag;
		private ProjectorPageCollection pages;
		private ProjectorPage selectedPage;
		private ObservableCollection<Parameter> parameters;
		private bool showFlagDataDisplayFormat;
		private bool showFlagDataProgressMessage;
		private bool showFlagDataCompletePromptData;
		private bool showFlagDataAdditionalCommands;
		private string flagDataCompletePromptText;
		private string flagDataCompletePromptParameter;
		private Parameter flagDataAdditionalCommandsParameter;
		private string flagDataAdditionalCommandsMessage;

		/// <summary>
		/// While true, NotifyChanges sends nothing; it is set around the page load and the
		/// Page/Control reassignment loops.
		/// </summary>
		private bool internalChanges = false;

		public ICommand MoveUpCommand { get; private set; }
		public ICommand MoveDownCommand { get; private set; }
		public ICommand AddFlagCommand { get; private set; }
		public ICommand DeleteFlagCommand { get; private set; }

		public Projector SelectedProjector
		{
			get { return selectedProjector; }
			set
			{
				selectedProjector = value;
				RaisePropertyChanged("SelectedProjector");
				CommandManager.InvalidateRequerySuggested();
				// Visibility must be refreshed before UpdateFlagData, because UpdateFlagData reads
				// the show flags to decide which edit fields to fill.
				UpdateFlagDataVisibility();
				UpdateFlagData();
			}
		}
		public string Title
		{
			// Derived from the projector each time it is read, e.g. a projector named "Main" gives
			// "MAIN Flags"; empty when no projector is selected.
			get { return selectedProjector != null ? selectedProjector.Name.ToUpper() + " Flags" : string.Empty; }
			set
			{
				title = value;
				RaisePropertyChanged("Title");
				CommandManager.InvalidateRequerySuggested();
			}
		}

		public ObservableCollection<ProjectorFlag> ProjectorFlags
		{
			get { return projectorFlags; }
			set
			{
				projectorFlags = value;
				RaisePropertyChanged("ProjectorFlags");
				CommandManager.InvalidateRequerySuggested();
			}
		}
		public ProjectorFlag SelectedFlag
		{
			get { return selectedFlag; }
			set
			{
				selectedFlag = value;
				RaisePropertyChanged("SelectedFlag");
				CommandManager.InvalidateRequerySuggested();
				// Same order as for SelectedProjector: visibility first, then the edit fields,
				// then page and control references are realigned.
				UpdateFlagDataVisibility();
				UpdateFlagData();
				ReassignPages();
				ReassignParameters();
			}
		}

		public ProjectorPageCollection Pages
		{
			get { return pages; }
			set
			{
				pages = value;
				RaisePropertyChanged("Pages");
				CommandManager.InvalidateRequerySuggested();
			}
		}
		public ProjectorPage SelectedPage
		{
			get { return selectedPage; }
			set
			{
				selectedPage = value;
				RaisePropertyChanged("SelectedPage");
				CommandManager.InvalidateRequerySuggested();
			}
		}
		public ObservableCollection<Parameter> Parameters
		{
			get { return parameters; }
			set
			{
				parameters = value;
				RaisePropertyChanged("Parameters");
				CommandManager.InvalidateRequerySuggested();
			}
		}
		public bool ShowFlagDataDisplayFormat
		{
			get { return showFlagDataDisplayFormat; }
			set
			{
				showFlagDataDisplayFormat = value;
				RaisePropertyChanged("ShowFlagDataDisplayFormat");
				CommandManager.InvalidateRequerySuggested();
			}
		}
		public bool ShowFlagDataProgressMessage
		{
			get { return showFlagDataProgressMessage; }
			set
			{
				showFlagDataProgressMessage = value;
				RaisePropertyChanged("ShowFlagDataProgressMessage");
				CommandManager.InvalidateRequerySuggested();
			}
		}
		public bool ShowFlagDataCompletePromptData
		{
			get { return showFlagDataCompletePromptData; }
			set
			{
				showFlagDataCompletePromptData = value;
				RaisePropertyChanged("ShowFlagDataCompletePromptData");
				CommandManager.InvalidateRequerySuggested();
			}
		}
		public bool ShowFlagDataAdditionalCommands
		{
			get { return showFlagDataAdditionalCommands; }
			set
			{
				showFlagDataAdditionalCommands = value;
				RaisePropertyChanged("ShowFlagDataAdditionalCommands");
				CommandManager.InvalidateRequerySuggested();
			}
		}
		public string FlagDataCompletePromptText
		{
			get { return flagDataCompletePromptText; }
			set
			{
				flagDataCompletePromptText = value;
				RaisePropertyChanged("FlagDataCompletePromptText");
				CommandManager.InvalidateRequerySuggested();

				// FlagData is kept as "first:second"; this property owns the first segment. E.g.
				// "Old:P1" with "New" gives "New:P1"; without a colon it gives "New:". Only
				// segment 1 is kept, so "a:b:c" becomes "New:b".
				if (selectedFlag != null && showFlagDataCompletePromptData)
				{
					if (selectedFlag.FlagData.Contains(':'))
					{
						string param = selectedFlag.FlagData.Split(':')[1];
						selectedFlag.FlagData = string.Format("{0}:{1}", flagDataCompletePromptText, param);
					}
					else
						selectedFlag.FlagData = string.Format("{0}:", flagDataCompletePromptText);
				}
			}
		}
		public string FlagDataCompletePromptParameter
		{
			get { return flagDataCompletePromptParameter; }
			set
			{
				flagDataCompletePromptParameter = value;
				RaisePropertyChanged("FlagDataCompletePromptParameter");
				CommandManager.InvalidateRequerySuggested();

				if (selectedFlag != null && showFlagDataCompletePromptData)
				{
					// Owns the second segment: "Old:P1" with "P2" gives "Old:P2"; FlagData without
					// a colon gives ":P2".
					if (selectedFlag.FlagData.Contains(':'))
					{
						string text = selectedFlag.FlagData.Split(':')[0];
						selectedFlag.FlagData = string.Format("{0}:{1}", text, flagDataCompletePromptParameter);
					}
					else
						selectedFlag.FlagData = string.Format(":{0}", flagDataCompletePromptParameter);
				}
			}
		}
		public Parameter FlagDataAdditionalCommandsParameter
		{
			get { return flagDataAdditionalCommandsParameter; }
			set
			{
				flagDataAdditionalCommandsParameter = value;
				RaisePropertyChanged("FlagDataAdditionalCommandsParameter");
				CommandManager.InvalidateRequerySuggested();

				// The first segment holds the chosen Parameter's Guid; a null parameter writes an
				// empty segment, e.g. "G1:msg" becomes ":msg".
				if (selectedFlag != null && showFlagDataAdditionalCommands)
				{
					if (selectedFlag.FlagData.Contains(':'))
					{
						string param = selectedFlag.FlagData.Split(':')[1];
						selectedFlag.FlagData = string.Format("{0}:{1}", flagDataAdditionalCommandsParameter == null ? string.Empty : flagDataAdditionalCommandsParameter.Guid, param);
					}
					else
						selectedFlag.FlagData = string.Format("{0}:", flagDataAdditionalCommandsParameter == null ? string.Empty : flagDataAdditionalCommandsParameter.Guid);
				}
			}
		}
		public string FlagDataAdditionalCommandsMessage
		{
			get { return flagDataAdditionalCommandsMessage; }
			set
			{
				flagDataAdditionalCommandsMessage = value;
				RaisePropertyChanged("FlagDataAdditionalCommandsMessage");
				CommandManager.InvalidateRequerySuggested();

				// Owns the second segment for additional commands, mirroring
				// FlagDataCompletePromptParameter.
				if (selectedFlag != null && showFlagDataAdditionalCommands)
				{
					if (selectedFlag.FlagData.Contains(':'))
					{
						string text = selectedFlag.FlagData.Split(':')[0];
						selectedFlag.FlagData = string.Format("{0}:{1}", text, flagDataAdditionalCommandsMessage);
					}
					else
						selectedFlag.FlagData = string.Format(":{0}", flagDataAdditionalCommandsMessage);
				}
			}
		}
		#endregion

		/// <summary>
		/// Wires the four commands with their can-execute checks and subscribes to the messages
		/// that drive loading.
		/// </summary>
		public ProjectorFlagsViewModel()
		{
			// Init commands
			MoveDownCommand = new RelayCommand(MoveControlDown, CanMoveControlDown);
			MoveUpCommand = new RelayCommand(MoveControlUp, CanMoveControlUp);
			AddFlagCommand = new RelayCommand(AddFlag, CanAddFlag);
			DeleteFlagCommand = new RelayCommand(DeleteFlag, CanDeleteFlag);

			Messenger.Default.Register<SelectedProjectorChangedMessage>(this, SelectedProjectorChanged);
			Messenger.Default.Register<ProjectorPageCollectionLoadedMessage>(this, ProjectorPagesLoaded);
			Messenger.Default.Register<ParametersLoadedMessage>(this, ParametersLoaded);
			Messenger.Default.Register<ProjectorFlagsLoadedMessage>(this, FlagsLoaded);

			// Starts empty so the can-execute checks can iterate before any flags are loaded.
			projectorFlags = new ObservableCollection<ProjectorFlag>();
		}

		public bool CanMoveControlDown()
		{
			if (selectedFlag == null)
				return false;

			// False for no selection or the last item, e.g. with 3 flags and the selection at
			// index 2.
			return selectedFlag == null ? false : projectorFlags.IndexOf(selectedFlag) == projectorFlags.Count - 1 ? false : true;
		}
		public void MoveControlDown()
		{
			int index = projectorFlags.IndexOf(selectedFlag);
			// Runs only when CanMoveControlDown is true, so index + 1 is always in range.
			projectorFlags.Move(index, index + 1);
		}
		public bool CanMoveControlUp()
		{
			// False for no selection or index 0, which keeps index - 1 in MoveControlUp in range.
			return selectedFlag == null ? false : projectorFlags.IndexOf(selectedFlag) == 0 ? false : true;
		}
		public void MoveControlUp()
		{
			int index = projectorFlags.IndexOf(selectedFlag);
			projectorFlags.Move(index, index - 1);
		}

		public bool CanAddFlag()
		{
			// A new flag is allowed only when every existing flag passes IsValid; an empty list
			// allows it.
			foreach (ProjectorFlag flag in projectorFlags)
			{
				if (!flag.IsValid()) return false;
			}

			return true;
		}
		public void AddFlag()
		{
			ProjectorFlag flag = new ProjectorFlag();
			// Subscribing here means later edits to the new flag report model changes like loaded
			// flags do.
			flag.PropertyChanged += ProjectorFlag_PropertyChanged;
			projectorFlags.Add(flag);
			SelectedFlag = flag;

			// Update view
			UpdateView();
			UpdateFlagDataVisibility();
			UpdateFlagData();
			NotifyChanges();
		}
		public bool CanDeleteFlag()
		{
			return selectedFlag == null ? false : true;
		}
		public void DeleteFlag()
		{
			// Clearing SelectedFlag afterwards resets all four visibility flags to false.
			projectorFlags.Remove(selectedFlag);
			SelectedFlag = null;

			// Update view
			UpdateView();
			UpdateFlagDataVisibility();
			UpdateFlagData();
			NotifyChanges();
		}

		// Methods //
		/// <summary>
		/// Handler function for the <see cref="SelectedProjectorChangedMessage"/> message.
		/// </summary>
		/// <param name="message">
		/// The received <see cref="SelectedProjectorChangedMessage"/> message.
		/// </param>
		private void SelectedProjectorChanged(SelectedProjectorChangedMessage message)
		{
			SelectedProjector = message.Projector;
			// Setting Title raises its change notification; the getter still builds the text from
			// the projector.
			Title = SelectedProjector == null ? string.Empty : SelectedProjector.Name;
			// Backing fields are replaced without change notifications; the view is refreshed when
			// the loaded messages arrive.
			pages = new ProjectorPageCollection();
			projectorFlags = new ObservableCollection<ProjectorFlag>();
			parameters = new ObservableCollection<Parameter>();

			// Call services to update model
			if (SelectedProjector != null)
			{
				// Flags and pages are loaded by the projector's Guid; parameters are loaded
				// without a key.
				ProjectorFlagService.Load(selectedProjector.Guid);
				ProjectorPageService.Load(selectedProjector.Guid);
				ParameterService.Load();
			}
		}
		/// <summary>
		/// Handler function for the <see cref="ProjectorPageCollectionLoadedMessage"/> message.
		/// </summary>
		/// <param name="message">
		/// The received <see cref="ProjectorPageCollectionLoadedMessage"/> message.
		/// </param>
		private void ProjectorPagesLoaded(ProjectorPageCollectionLoadedMessage message)
		{
			if (message.Collection != null)
			{
				// Suppresses change reports while pages are assigned and flag Page references are
				// realigned.
				internalChanges = true;
				Pages = message.Collection;
				foreach (ProjectorPage page in Pages.Pages)
				{
					// Any add or remove in a page's control list then marks the model as changed.
					page.Controls.CollectionChanged += Controls_CollectionChanged;
				}
				// Update parameters for flags
				ReassignPages();

				internalChanges = false;
				UpdateView();
				UpdateFlagDataVisibility();
				UpdateFlagData();

				// Selects the first page when there is at least one.
				if (Pages.Pages.Count > 0)
					SelectedPage = Pages.Pages[0];
			}
		}
		/// <summary>
		/// Handler function for the <see cref="ParametersLoadedMessage"/> message.
		/// </summary>
		/// <param name="message">
		/// The received <see cref="ParametersLoadedMessage"/> message.
		/// </param>
		private void ParametersLoaded(ParametersLoadedMessage message)
		{
			if (message.Parameters != null)
			{
				// UpdateFlagData looks up the additional-command parameter in this collection by
				// Guid.
				Parameters = message.Parameters;
				UpdateView();
			}
		}
		/// <summary>
		/// Handler function for the <see cref="ProjectorFlagsLoadedMessage"/> message.
		/// </summary>
		/// <param name="message">
		/// The received <see cref="ProjectorFlagsLoadedMessage"/> message.
		/// </param>
		private void FlagsLoaded(ProjectorFlagsLoadedMessage message)
		{
			if (message.Flags != null)
			{
				// Each loaded flag is hooked so its property changes report model changes and
				// refresh the edit fields.
				ProjectorFlags = message.Flags;
				foreach (ProjectorFlag flag in projectorFlags)
				{
					flag.PropertyChanged += ProjectorFlag_PropertyChanged;
				}
				UpdateFlagDataVisibility();
				UpdateFlagData();
				UpdateView();
			}
		}

		/// <summary>
		/// If not internal changed, send message that model has changes.
		/// </summary>
		private void NotifyChanges()
		{
			if (!internalChanges)
			{
				// Tells listeners that the flags model has unsaved changes.
				ModelHasChangesMessage message = new ModelHasChangesMessage()
				{
					Type = ModelType.FLAGS
				};
				Messenger.Default.Send(message);
			}
		}	
		/// <summary>
		/// Update the view.
		/// </summary>
		private void UpdateView()
		{
			// Re-raises for the same references so bound controls reread the list and selection.
			RaisePropertyChanged("ProjectorFlags");
			RaisePropertyChanged("SelectedFlag");
		}

		private void UpdateFlagDataVisibility()
		{
			// All four are reset first; at most one is then set true, and any other FlagType
			// leaves all hidden.
			ShowFlagDataAdditionalCommands = false;
			ShowFlagDataCompletePromptData = false;
			ShowFlagDataDisplayFormat = false;
			ShowFlagDataProgressMessage = false;

			if (selectedFlag == null)
				return;

			switch (SelectedFlag.FlagType)
			{
				case ProjectorFlagType.ADDITIONAL_COMMANDS:
					ShowFlagDataAdditionalCommands = true;
					break;
				case ProjectorFlagType.COMPLETE_PROMPT_DATA:
					ShowFlagDataCompletePromptData = true;
					break;
				case ProjectorFlagType.DISPLAY_FORMAT:
					ShowFlagDataDisplayFormat = true;
					break;
				case ProjectorFlagType.PROGRESS_MESSAGE:
					ShowFlagDataProgressMessage = true;
					break;
			}
		}
		private void UpdateFlagData()
		{
			if (SelectedFlag == null)
				return;

			switch (SelectedFlag.FlagType)
			{
				case ProjectorFlagType.ADDITIONAL_COMMANDS:
				case ProjectorFlagType.COMPLETE_PROMPT_DATA:
				case ProjectorFlagType.DISPLAY_FORMAT:
				case ProjectorFlagType.PROGRESS_MESSAGE:
					break;
				default:
					// A flag of any other type loses its data.
					selectedFlag.FlagData = string.Empty;
					break;
			}

			if (selectedFlag != null)
			{
				string[] data = selectedFlag.FlagData.Split(':');

				// Update flag data fields
				FlagDataCompletePromptText = showFlagDataCompletePromptData && !string.IsNullOrEmpty(selectedFlag.FlagData) && selectedFlag.FlagData.Contains(":") ? data[0] : string.Empty;
				FlagDataCompletePromptParameter = showFlagDataCompletePromptData && !string.IsNullOrEmpty(selectedFlag.FlagData) && selectedFlag.FlagData.Contains(":") ?
					data.Length > 1 ? data[1] : string.Empty : string.Empty;
				// SingleOrDefault throws InvalidOperationException if more than one parameter has
				// the same Guid.
				Parameter additionalParameter = showFlagDataAdditionalCommands && !string.IsNullOrEmpty(selectedFlag.FlagData) && selectedFlag.FlagData.Contains(":") ?
					Parameters.Where(p => p.Guid == data[0]).SingleOrDefault() : null;
				// When the first segment names no known parameter, the field is cleared without
				// the setter, so FlagData keeps that Guid. Non-empty FlagData without a colon also
				// lands here, with the whole string as data[0].
				if (additionalParameter == null && showFlagDataAdditionalCommands && !string.IsNullOrEmpty(data[0]))
				{
					flagDataAdditionalCommandsParameter = null;
					RaisePropertyChanged("FlagDataAdditionalCommandsParameter");
				}
				else
					FlagDataAdditionalCommandsParameter = additionalParameter;
				FlagDataAdditionalCommandsMessage = showFlagDataAdditionalCommands && !string.IsNullOrEmpty(selectedFlag.FlagData) && selectedFlag.FlagData.Contains(":") ?
					data.Length > 1 ? data[1] : string.Empty : string.Empty;
			}
		}

		/// <summary>
		/// Points the Page of each flag that has a Parameter at the instance in Pages with the same
		/// Guid; flags without a Parameter are skipped.
		/// </summary>
		private void ReassignPages()
		{
			if (Pages == null || Pages.Pages == null)
				return;

			internalChanges = true;
			foreach (ProjectorFlag flag in projectorFlags)
			{
				if (flag.Parameter != null)
				{
					foreach (ProjectorPage page in Pages.Pages)
					{
						if (flag.Page != null && flag.Page.Guid == page.Guid)
						{
							flag.Page = page;
						}
					}
				}
			}
			internalChanges = false;
		}
		/// <summary>
		/// Does nothing without a selected flag that has a page. For each flag with a Parameter
		/// whose page is found in Pages, it matches Control by Guid against the controls of the
		/// selected flag's page.
		/// </summary>
		private void ReassignParameters()
		{
			if (Pages == null || Pages.Pages == null || SelectedFlag == null || SelectedFlag.Page == null)
				return;

			internalChanges = true;
			foreach (ProjectorFlag flag in projectorFlags)
			{
				if (flag.Parameter != null)
				{
					foreach (ProjectorPage page in Pages.Pages)
					{
						// Get correct page
						if (flag.Page != null && flag.Page.Guid == page.Guid)
						{
							// Get parameter of correct page
							foreach(ProjectorPageControl control in SelectedFlag.Page.Controls)
							{
								if (flag.Control != null && flag.Control.Guid == control.Guid)
								{
									flag.Control = control;
								}
							}
						}
					}
				}
			}
			internalChanges = false;
		}

		private void Controls_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// Page control edits count as flags model changes.
			NotifyChanges();
		}
		private void ProjectorFlag_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// After reporting the change, it recomputes visibility before the edit fields, since
			// the FlagType may have changed.
			NotifyChanges();
			UpdateFlagDataVisibility();
			UpdateFlagData();
			UpdateView();
		}
	}
}
