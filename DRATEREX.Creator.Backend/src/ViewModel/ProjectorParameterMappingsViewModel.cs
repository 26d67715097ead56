/*
 * Keeps, for the projector chosen by message, which Parameter is mapped to each of nineteen
 * projector functions and which custom type serves as input list. Edits of those choices become
 * PARAMETER_MAPPINGS change messages. A projector change triggers loads of parameters, custom
 * types and mappings, and their loaded messages fill the collections and mapping fields. After
 * loading, mapped objects are swapped by Guid for the instances in the current lists, then the
 * properties are re-raised for the view. Direct field writes and the internalChanges flag keep
 * loading from being reported as an edit.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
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
    public class ProjectorParameterMappingsViewModel : ViewModelBase
    {
        #region def
        /// <summary>
        /// Set from SelectedProjectorChangedMessage; its Guid selects which custom types and
        /// mappings are loaded, and its Name forms Title.
        /// </summary>
        private Projector selectedProjector;
        private string title;
        /// <summary>
        /// Holds the collection received by message; mapped fields are matched against it by Guid.
        /// </summary>
        private ObservableCollection<Parameter> parameters;
        private ObservableCollection<ProjectorCustomType> customTypes;
        /// <summary>
        /// Nineteen fields, one per projector function, each holding the mapped Parameter or null.
        /// Loading code writes them directly, skipping the setters and their change messages.
        /// </summary>
        private Parameter powerParameter;
        private Parameter shutterParameter;
        private Parameter networkModeParameter;
        private Parameter networkAddressParameter;
        private Parameter networkSubnetParameter;
        private Parameter customWarpModeParameter;
        private Parameter customMaskModeParameter;
        private Parameter osdEnabledParameter;
        private Parameter osdNotificationsParameter;
        private Parameter osdInputSourceNotificationsParameter;
        private Parameter osdVersionParameter;
        private Parameter osdPinEnabledParameter;
        private Parameter osdPinNumberParameter;
        private Parameter brightnessParameter;
        private Parameter contrastParameter;
        private Parameter gammaParameter;
        private Parameter inputParameter;
        private Parameter projectorNameParameter;
        private Parameter udpLogParameter;
        /// <summary>
        /// The custom type chosen as input list; ReassignCustomTypes swaps it for the CustomTypes
        /// entry with the same Guid.
        /// </summary>
        private ProjectorCustomType inputList;
        /// <summary>
        /// True while loaded data is being applied; NotifyChanges sends nothing then, so a load is
        /// not reported as an edit.
        /// </summary>
        private bool internalChanges;
        #endregion def

        #region properties
        /// <summary>
        /// Only notifies the view and re-runs command checks; choosing a projector sends no change
        /// message.
        /// </summary>
        public Projector SelectedProjector
        {
            get { return selectedProjector; }
            set
            {
                selectedProjector = value;
                RaisePropertyChanged("SelectedProjector");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public string Title
        {
            // Computed from the selected projector, not from the stored title: a projector named
            // "Hall A" gives "HALL A Parameter Mappings", and no projector gives an empty string.
            get
            {
                if (selectedProjector != null)
                {
                    return selectedProjector.Name.ToUpper()
                        + " Parameter Mappings";
                }
                return string.Empty;
            }
            // Assigning any value raises Title, which makes bindings re-read the computed getter
            // after the projector changes.
            set
            {
                title = value;
                RaisePropertyChanged("Title");
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Set when ParametersLoaded arrives; raising Parameters lets bindings see the new list.
        /// </summary>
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

        /// <summary>
        /// Replaced by CustomTypesLoaded; unlike the mapping properties, setting it sends no change
        /// message.
        /// </summary>
        public ObservableCollection<ProjectorCustomType> CustomTypes
        {
            get { return customTypes; }
            set
            {
                customTypes = value;
                RaisePropertyChanged("CustomTypes");
                CommandManager.InvalidateRequerySuggested();
            }
        }
        /// <summary>
        /// Each mapping setter reports an edit through NotifyChanges. During
        /// ParameterMappingsLoaded only this setter and ShutterParameter's are called, with
        /// internalChanges set so they stay silent.
        /// </summary>
        public Parameter PowerParameter
        {
            get { return powerParameter; }
            set
            {
                powerParameter = value;
                RaisePropertyChanged("PowerParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter ShutterParameter
        {
            get { return shutterParameter; }
            set
            {
                shutterParameter = value;
                RaisePropertyChanged("ShutterParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        /// <summary>
        /// Loading code in this class writes networkModeParameter directly, so this setter's change
        /// message is not sent on load; the same holds for the mapping properties below.
        /// </summary>
        public Parameter NetworkModeParameter
        {
            get { return networkModeParameter; }
            set
            {
                networkModeParameter = value;
                RaisePropertyChanged("NetworkModeParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter NetworkAddressParameter
        {
            get { return networkAddressParameter; }
            set
            {
                networkAddressParameter = value;
                RaisePropertyChanged("NetworkAddressParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter NetworkSubnetParameter
        {
            get { return networkSubnetParameter; }
            set
            {
                networkSubnetParameter = value;
                RaisePropertyChanged("NetworkSubnetParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter CustomWarpModeParameter
        {
            get { return customWarpModeParameter; }
            set
            {
                customWarpModeParameter = value;
                RaisePropertyChanged("CustomWarpModeParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter CustomMaskModeParameter
        {
            get { return customMaskModeParameter; }
            set
            {
                customMaskModeParameter = value;
                RaisePropertyChanged("CustomMaskModeParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter OsdEnabledParameter
        {
            get { return osdEnabledParameter; }
            set
            {
                osdEnabledParameter = value;
                RaisePropertyChanged("OsdEnabledParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter OsdNotificationsParameter
        {
            get { return osdNotificationsParameter; }
            set
            {
                osdNotificationsParameter = value;
                RaisePropertyChanged("OsdNotificationsParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter OsdInputSourceNotificationsParameter
        {
            get { return osdInputSourceNotificationsParameter; }
            set
            {
                osdInputSourceNotificationsParameter = value;
                RaisePropertyChanged("OsdInputSourceNotificationsParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter OsdVersionParameter
        {
            get { return osdVersionParameter; }
            set
            {
                osdVersionParameter = value;
                RaisePropertyChanged("OsdVersionParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter OsdPinEnabledParameter
        {
            get { return osdPinEnabledParameter; }
            set
            {
                osdPinEnabledParameter = value;
                RaisePropertyChanged("OsdPinEnabledParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter OsdPinNumberParameter
        {
            get { return osdPinNumberParameter; }
            set
            {
                osdPinNumberParameter = value;
                RaisePropertyChanged("OsdPinNumberParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter BrightnessParameter
        {
            get { return brightnessParameter; }
            set
            {
                brightnessParameter = value;
                RaisePropertyChanged("BrightnessParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter ContrastParameter
        {
            get { return contrastParameter; }
            set
            {
                contrastParameter = value;
                RaisePropertyChanged("ContrastParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter GammaParameter
        {
            get { return gammaParameter; }
            set
            {
                gammaParameter = value;
                RaisePropertyChanged("GammaParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter InputParameter
        {
            get { return inputParameter; }
            set
            {
                inputParameter = value;
                RaisePropertyChanged("InputParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter ProjectorNameParameter
        {
            get { return projectorNameParameter; }
            set
            {
                projectorNameParameter = value;
                RaisePropertyChanged("ProjectorNameParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        public Parameter UdpLogParameter
        {
            get { return udpLogParameter; }
            set
            {
                udpLogParameter = value;
                RaisePropertyChanged("UdpLogParameter");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }

        /// <summary>
        /// Unlike the other mappings this holds a ProjectorCustomType, matched against CustomTypes
        /// rather than Parameters after loading.
        /// </summary>
        public ProjectorCustomType InputList
        {
            get { return inputList; }
            set
            {
                inputList = value;
                RaisePropertyChanged("InputList");
                CommandManager.InvalidateRequerySuggested();
                NotifyChanges();
            }
        }
        #endregion properties

        /// <summary>
        /// Whichever of parameters, custom types or mappings arrives later re-runs the Guid
        /// matching, so mapping and list objects line up whatever the arrival order.
        /// </summary>
        public ProjectorParameterMappingsViewModel()
        {
            Messenger.Default.Register<SelectedProjectorChangedMessage>(
                this, SelectedProjectorChanged);
            Messenger.Default.Register<ParametersLoadedMessage>(
                this, ParametersLoaded);
            Messenger.Default.Register<ProjectorParameterMappingsMessage>(
                this, ParameterMappingsLoaded);
            Messenger.Default.Register<ProjectorCustomTypesLoadedMessage>(
                this, CustomTypesLoaded);
        }

        /// <summary>
        /// A null projector only updates SelectedProjector and Title; the loads run only for an
        /// actual projector.
        /// </summary>
        private void SelectedProjectorChanged(SelectedProjectorChangedMessage
            message)
        {
            SelectedProjector = message.Projector;
            Title = SelectedProjector == null
                ? string.Empty : SelectedProjector.Name;

            if (SelectedProjector != null)
            {
                // Parameters and custom types are requested before the mappings, so if their
                // messages arrive during these calls the lists are in place when
                // ParameterMappingsLoaded matches by Guid.
                ParameterService.Load();
                ProjectorCustomTypeService.Load(SelectedProjector.Guid);

                // When the mapping load returns false, every mapping field and inputList is
                // cleared directly. Values from the previous projector are not kept, and no change
                // message is sent. UpdateView then refreshes the view.
                if (SelectedProjector == null
                    || !ProjectorParameterMappingService.Load(
                        selectedProjector.Guid))
                {
                    powerParameter = null;
                    shutterParameter = null;
                    networkModeParameter = null;
                    networkAddressParameter = null;
                    networkSubnetParameter = null;
                    customWarpModeParameter = null;
                    customMaskModeParameter = null;
                    osdEnabledParameter = null;
                    osdNotificationsParameter = null;
                    osdInputSourceNotificationsParameter = null;
                    osdVersionParameter = null;
                    osdPinEnabledParameter = null;
                    osdPinNumberParameter = null;
                    brightnessParameter = null;
                    contrastParameter = null;
                    gammaParameter = null;
                    inputParameter = null;
                    projectorNameParameter = null;
                    udpLogParameter = null;

                    inputList = null;

                    UpdateView();
                }
            }
        }

        /// <summary>
        /// The flag wraps the Guid matching so it is not counted as an edit; UpdateView then raises
        /// every mapping, since ReassignParameters writes fields without notifying.
        /// </summary>
        private void ParametersLoaded(ParametersLoadedMessage message)
        {
            if (message.Parameters != null)
            {
                Parameters = message.Parameters;
                internalChanges = true;
                ReassignParameters();
                internalChanges = false;

                UpdateView();
            }
        }

        private void ParameterMappingsLoaded(
            ProjectorParameterMappingsMessage message)
        {
            // A null mapping set is ignored.
            if (message.Mappings != null)
            {
                // With the flag set, the PowerParameter and ShutterParameter setters raise their
                // properties but send no change message; the other seventeen functions and
                // inputList go straight to their fields.
                internalChanges = true;

                PowerParameter = message.Mappings.Power;
                ShutterParameter = message.Mappings.Shutter;
                networkModeParameter = message.Mappings.NetworkMode;
                networkAddressParameter = message.Mappings.NetworkAddress;

                networkSubnetParameter = message.Mappings.NetworkSubnet;

                customWarpModeParameter = message.Mappings.WarpCustomMode;
                customMaskModeParameter = message.Mappings.MaskCustomMode;

                osdEnabledParameter = message.Mappings.OsdEnabled;
                osdNotificationsParameter = message.Mappings.OsdNotifications;

                osdInputSourceNotificationsParameter
                    = message.Mappings.OsdInputSourceNotifications;

                osdVersionParameter = message.Mappings.OsdVersion;
                osdPinEnabledParameter = message.Mappings.OsdPinEnabled;
                osdPinNumberParameter = message.Mappings.OsdPinNumber;
                brightnessParameter = message.Mappings.Brightness;
                contrastParameter = message.Mappings.Contrast;
                gammaParameter = message.Mappings.Gamma;
                inputParameter = message.Mappings.Input;
                projectorNameParameter = message.Mappings.ProjectorName;
                udpLogParameter = message.Mappings.UdpLog;

                inputList = message.Mappings.InputList;

                // Matching against the current lists runs after the flag is cleared, but both
                // methods write fields only, so nothing is reported; UpdateView then raises all
                // properties for the values set above.
                internalChanges = false;

                ReassignParameters();
                ReassignCustomTypes();
                UpdateView();
            }
        }

        /// <summary>
        /// Setting CustomTypes raises only that property; ReassignCustomTypes then swaps inputList
        /// for the entry in the new list without raising InputList.
        /// </summary>
        private void CustomTypesLoaded(ProjectorCustomTypesLoadedMessage message)
        {
            if (message.CustomTypes != null)
            {
                internalChanges = true;
                CustomTypes = message.CustomTypes;

                ReassignCustomTypes();
                internalChanges = false;
            }
        }

        /// <summary>
        /// Replaces each mapped Parameter with the object from parameters that has the same Guid,
        /// so mapping and list refer to one instance. Example: powerParameter came from the
        /// mappings with Guid G; when the loop reaches the list entry with Guid G, powerParameter
        /// becomes that entry. Fields with no matching Guid keep their object, null fields stay
        /// null, and without a list nothing happens.
        /// </summary>
        private void ReassignParameters()
        {
            if (parameters == null)
            {
                return;
            }

            foreach (Parameter p in parameters)
            {
                // Each field is checked on its own, so if two functions share one Guid, every
                // such field is swapped for the list entry.
                if (powerParameter != null
                    && powerParameter.Guid == p.Guid)
                {
                    powerParameter = p;
                }
                if (shutterParameter != null
                    && shutterParameter.Guid == p.Guid)
                {
                    shutterParameter = p;
                }
                if (networkModeParameter != null
                    && networkModeParameter.Guid == p.Guid)
                {
                    networkModeParameter = p;
                }
                if (networkAddressParameter != null
                    && networkAddressParameter.Guid == p.Guid)
                {
                    networkAddressParameter = p;
                }
                if (networkSubnetParameter != null
                    && networkSubnetParameter.Guid == p.Guid)
                {
                    networkSubnetParameter = p;
                }
                if (customWarpModeParameter != null
                    && customWarpModeParameter.Guid == p.Guid)
                {
                    customWarpModeParameter = p;
                }
                if (customMaskModeParameter != null
                    && customMaskModeParameter.Guid == p.Guid)
                {
                    customMaskModeParameter = p;
                }
                if (osdEnabledParameter != null
                    && osdEnabledParameter.Guid == p.Guid)
                {
                    osdEnabledParameter = p;
                }
                if (osdNotificationsParameter != null
                    && osdNotificationsParameter.Guid == p.Guid)
                {
                    osdNotificationsParameter = p;
                }
                if (osdInputSourceNotificationsParameter != null
                    && osdInputSourceNotificationsParameter.Guid == p.Guid)
                {
                    osdInputSourceNotificationsParameter = p;
                }
                if (osdVersionParameter != null
                    && osdVersionParameter.Guid == p.Guid)
                {
                    osdVersionParameter = p;
                }
                if (osdPinEnabledParameter != null
                    && osdPinEnabledParameter.Guid == p.Guid)
                {
                    osdPinEnabledParameter = p;
                }
                if (osdPinNumberParameter != null
                    && osdPinNumberParameter.Guid == p.Guid)
                {
                    osdPinNumberParameter = p;
                }
                if (brightnessParameter != null
                    && brightnessParameter.Guid == p.Guid)
                {
                    brightnessParameter = p;
                }
                if (contrastParameter != null
                    && contrastParameter.Guid == p.Guid)
                {
                    contrastParameter = p;
                }
                if (gammaParameter != null
                    && gammaParameter.Guid == p.Guid)
                {
                    gammaParameter = p;
                }
                if (inputParameter != null
                    && inputParameter.Guid == p.Guid)
                {
                    inputParameter = p;
                }
                if (projectorNameParameter != null
                    && projectorNameParameter.Guid == p.Guid)
                {
                    projectorNameParameter = p;
                }
                if (udpLogParameter != null
                    && udpLogParameter.Guid == p.Guid)
                {
                    udpLogParameter = p;
                }
            }
        }

        /// <summary>
        /// Without a custom type list nothing changes. Otherwise inputList becomes the single entry
        /// with its Guid, or null when none matches; SingleOrDefault throws
        /// InvalidOperationException if more than one entry shares that Guid.
        /// </summary>
        private void ReassignCustomTypes()
        {
            if (customTypes == null)
            {
                return;
            }

            if (inputList != null)
            {
                // The lambda reads the inputList field, which still holds the old object while the
                // query runs, so the old Guid is the one compared.
                inputList = CustomTypes.Where(ct => inputList.Guid == ct.Guid)
                    .SingleOrDefault();
            }
        }

        /// <summary>
        /// Raises Parameters, CustomTypes, all nineteen mapping properties and InputList, but not
        /// Title, because the loaders write fields directly and bindings would otherwise keep the
        /// old values.
        /// </summary>
        private void UpdateView()
        {
            RaisePropertyChanged("Parameters");
            RaisePropertyChanged("CustomTypes");
            RaisePropertyChanged("PowerParameter");
            RaisePropertyChanged("ShutterParameter");
            RaisePropertyChanged("NetworkModeParameter");
            RaisePropertyChanged("NetworkAddressParameter");
            RaisePropertyChanged("NetworkSubnetParameter");
            RaisePropertyChanged("CustomWarpModeParameter");
            RaisePropertyChanged("CustomMaskModeParameter");
            RaisePropertyChanged("OsdEnabledParameter");
            RaisePropertyChanged("OsdNotificationsParameter");
            RaisePropertyChanged("OsdInputSourceNotificationsParameter");
            RaisePropertyChanged("OsdVersionParameter");
            RaisePropertyChanged("OsdPinEnabledParameter");
            RaisePropertyChanged("OsdPinNumberParameter");
            RaisePropertyChanged("BrightnessParameter");
            RaisePropertyChanged("ContrastParameter");
            RaisePropertyChanged("GammaParameter");
            RaisePropertyChanged("InputParameter");
            RaisePropertyChanged("ProjectorNameParameter");
            RaisePropertyChanged("UdpLogParameter");
            RaisePropertyChanged("InputList");
        }

        /// <summary>
        /// Reports a PARAMETER_MAPPINGS change only when internalChanges is false, so mapping
        /// setters called outside a load are reported and loads are not.
        /// </summary>
        private void NotifyChanges()
        {
            if(internalChanges == false)
            {
                ModelHasChangesMessage message = new ModelHasChangesMessage
                {
                    Type = ModelType.PARAMETER_MAPPINGS
                };
                Messenger.Default.Send(message);
            }
        }
    }
}
