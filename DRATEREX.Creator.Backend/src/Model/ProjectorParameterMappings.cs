/*
 * Maps fixed roles such as power, shutter, network, OSD and picture settings onto Parameter
 * objects, plus a ProjectorCustomType for the input list. Every slot starts null and is filled
 * through setters that use MvvmLight's Set, so PropertyChanged fires only when a slot really
 * changes. IsValid is the only rule the class enforces: Power and Shutter must be mapped, while
 * every other slot may stay empty.
 */
using System;
using GalaSoft.MvvmLight;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model
{
    [Serializable]
    [XmlInclude(typeof(Parameter))]
    public class ProjectorParameterMappings : ObservableObject
    {
        /// <summary>
        /// Each field holds whatever Parameter reference the caller assigned, and null means that
        /// role is unmapped.
        /// </summary>
        private Parameter power;
        private Parameter shutter;
        private Parameter networkMode;
        private Parameter networkAddress;
        private Parameter networkSubnet;
        private Parameter warpCustomMode;
        private Parameter maskCustomMode;
        private Parameter osdEnabled;
        private Parameter osdNotifications;
        private Parameter osdInputSourceNotifications;
        private Parameter osdVersion;
        private Parameter osdPinEnabled;
        private Parameter osdPinNumber;
        private Parameter brightness;
        private Parameter contrast;
        private Parameter gamma;
        private Parameter input;
        private Parameter projectorName;
        private Parameter udpLog;
        /// <summary>
        /// The only slot not typed as Parameter. It holds a ProjectorCustomType, while the separate
        /// Input slot holds the parameter itself.
        /// </summary>
        private ProjectorCustomType inputList;

        /// <summary>
        /// Required: IsValid returns false while this is null.
        /// </summary>
        public Parameter Power
        {
            get
            {
                return power;
            }

            set
            {
                // Set compares the old and new reference and raises PropertyChanged for Power only
                // when they differ. All other setters here follow the same pattern.
                Set(() => Power, ref power, value);
            }
        }

        /// <summary>
        /// Required alongside Power: a null shutter makes IsValid false even when every other slot
        /// is mapped.
        /// </summary>
        public Parameter Shutter
        {
            get
            {
                return shutter;
            }

            set
            {
                Set(() => Shutter, ref shutter, value);
            }
        }

        /// <summary>
        /// NetworkMode, NetworkAddress and NetworkSubnet are three separate optional slots. IsValid
        /// checks none of them, so any combination of them may be null.
        /// </summary>
        public Parameter NetworkMode
        {
            get
            {
                return networkMode;
            }

            set
            {
                Set(() => NetworkMode, ref networkMode, value);
            }
        }

        public Parameter NetworkAddress
        {
            get
            {
                return networkAddress;
            }

            set
            {
                Set(() => NetworkAddress, ref networkAddress, value);
            }
        }

        public Parameter NetworkSubnet
        {
            get
            {
                return networkSubnet;
            }

            set
            {
                Set(() => NetworkSubnet, ref networkSubnet, value);
            }
        }

        /// <summary>
        /// The warp and mask custom-mode slots are optional and are not checked by IsValid.
        /// </summary>
        public Parameter WarpCustomMode
        {
            get
            {
                return warpCustomMode;
            }

            set
            {
                Set(() => WarpCustomMode, ref warpCustomMode, value);
            }
        }

        public Parameter MaskCustomMode
        {
            get
            {
                return maskCustomMode;
            }

            set
            {
                Set(() => MaskCustomMode, ref maskCustomMode, value);
            }
        }

        /// <summary>
        /// The OSD slots, from here through OsdPinNumber, are all optional. Leaving OsdPinEnabled
        /// mapped but OsdPinNumber null is not rejected by this class.
        /// </summary>
        public Parameter OsdEnabled
        {
            get
            {
                return osdEnabled;
            }

            set
            {
                Set(() => OsdEnabled, ref osdEnabled, value);
            }
        }

        public Parameter OsdNotifications
        {
            get
            {
                return osdNotifications;
            }

            set
            {
                Set(() => OsdNotifications, ref osdNotifications, value);
            }
        }

        public Parameter OsdInputSourceNotifications
        {
            get
            {
                return osdInputSourceNotifications;
            }

            set
            {
                Set(() => OsdInputSourceNotifications, ref osdInputSourceNotifications, value);
            }
        }

        public Parameter OsdVersion
        {
            get
            {
                return osdVersion;
            }

            set
            {
                Set(() => OsdVersion, ref osdVersion, value);
            }
        }

        public Parameter OsdPinEnabled
        {
            get
            {
                return osdPinEnabled;
            }

            set
            {
                Set(() => OsdPinEnabled, ref osdPinEnabled, value);
            }
        }

        public Parameter OsdPinNumber
        {
            get
            {
                return osdPinNumber;
            }

            set
            {
                Set(() => OsdPinNumber, ref osdPinNumber, value);
            }
        }

        /// <summary>
        /// Brightness, Contrast and Gamma are independent optional slots. Mapping one does not
        /// require the others.
        /// </summary>
        public Parameter Brightness
        {
            get
            {
                return brightness;
            }

            set
            {
                Set(() => Brightness, ref brightness, value);
            }
        }

        public Parameter Contrast
        {
            get
            {
                return contrast;
            }

            set
            {
                Set(() => Contrast, ref contrast, value);
            }
        }

        public Parameter Gamma
        {
            get
            {
                return gamma;
            }

            set
            {
                Set(() => Gamma, ref gamma, value);
            }
        }

        /// <summary>
        /// Pairs with InputList: this slot points at a Parameter, while InputList carries a custom
        /// type. Nothing here checks that the two are set together.
        /// </summary>
        public Parameter Input
        {
            get
            {
                return input;
            }

            set
            {
                Set(() => Input, ref input, value);
            }
        }

        /// <summary>
        /// ProjectorName and UdpLog are optional like the rest, and unmapped values stay null.
        /// </summary>
        public Parameter ProjectorName
        {
            get
            {
                return projectorName;
            }

            set
            {
                Set(() => ProjectorName, ref projectorName, value);
            }
        }

        public Parameter UdpLog
        {
            get
            {
                return udpLog;
            }

            set
            {
                Set(() => UdpLog, ref udpLog, value);
            }
        }

        public ProjectorCustomType InputList
        {
            get
            {
                return inputList;
            }

            set
            {
                Set(() => InputList, ref inputList, value);
            }
        }

        #region Constructors
        /// <summary>
        /// Sets every field to null explicitly, matching the field defaults. A new instance
        /// therefore maps nothing, raises no notifications, and fails IsValid until Power and
        /// Shutter are assigned.
        /// </summary>
        public ProjectorParameterMappings()
        {
            power = null;
            shutter = null;
            networkMode = null;
            networkAddress = null;
            networkSubnet = null;
            warpCustomMode = null;
            maskCustomMode = null;
            osdEnabled = null;
            osdNotifications = null;
            osdInputSourceNotifications = null;
            osdVersion = null;
            osdPinEnabled = null;
            osdPinNumber = null;
            brightness = null;
            contrast = null;
            gamma = null;
            input = null;
            projectorName = null;
            udpLog = null;
            inputList = null;
        }
        #endregion

        /// <summary>
        /// Checks only Power and Shutter. For example, an instance with every slot mapped except
        /// Shutter returns false, while one with only those two mapped returns true.
        /// </summary>
        public Boolean IsValid()
        {
            return power != null && shutter != null;
        }
    }
}
