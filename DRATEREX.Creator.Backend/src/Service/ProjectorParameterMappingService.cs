/*
 * Reads and writes one projector's parameter mappings as XML and checks the mappings view model
 * before saving. Load goes through LoadFile, which deserializes the file and hands the result to
 * listeners as a ProjectorParameterMappingsMessage rather than returning it, while LoadLocal
 * returns the deserialized object directly and sends nothing. Save calls
 * FileSystemService.CreateProjectorFolderPath first, then SaveFile copies the view model's
 * properties into a new mappings object and serializes it. Validate and SaveFile both read the
 * same ProjectorParameterMappingsViewModel instance from SimpleIoc, so Validate's result describes
 * the state that a following Save would write.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using DRATEREX.Creator.Backend.Model;
using GalaSoft.MvvmLight.Ioc;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using DRATEREX.Creator.Backend.Type.Projector;
using DRATEREX.Creator.Backend.ViewModel;
using GalaSoft.MvvmLight.Messaging;

namespace DRATEREX.Creator.Backend.Service
{
    public static class ProjectorParameterMappingService
    {
        /// <summary>
        /// Returns true only after the mappings have been deserialized and the message sent; the
        /// caller gets no mappings back.
        /// </summary>
        public static bool Load(string guid)
        {
            return LoadFile(FilePaths.ProjectorParameterMappingsFile(guid));
        }

        /// <summary>
        /// Returns null both when the file is missing and when opening or deserializing throws, so
        /// a null result does not say which case occurred.
        /// </summary>
        public static ProjectorParameterMappings LoadLocal(string filename)
        {
            try
            { 
                ProjectorParameterMappings data = null;

                if (!File.Exists(filename))
                {
                    return null;
                }

                XmlSerializer deserializer = new XmlSerializer(typeof(ProjectorParameterMappings));

                // If the file disappears between the Exists check and this open, the exception is
                // caught below and null is returned.
                using (FileStream reader = new FileStream(filename, FileMode.Open))
                {            
                    data = (ProjectorParameterMappings) deserializer.Deserialize(reader);
                }

                return data;
            }
            catch
            {
                return null;
            }
        }

        public static bool Save(string guid)
        {
            // The folder call comes before SaveFile, so the directory exists before SaveFile opens
            // its writer.
            FileSystemService.CreateProjectorFolderPath(guid);
            return SaveFile(FilePaths.ProjectorParameterMappingsFile(guid));
        }

        /// <summary>
        /// Appends to errorText and keeps whatever text the caller already passed in. The one rule
        /// checked is that a set InputParameter needs an InputList. For example, InputParameter set
        /// and InputList null gives one message and false; a null InputParameter gives true
        /// whatever InputList holds.
        /// </summary>
        public static bool Validate(ref string errorText)
        {
            // Any error sets this to true
            bool inputParameterError = false;

            // Get the projector parameters mapping view model
            ProjectorParameterMappingsViewModel projectorParameterMappingsViewModel = SimpleIoc.Default.GetInstance<ProjectorParameterMappingsViewModel>();

            // If input is set, but there is no list, one is required
            if (projectorParameterMappingsViewModel.InputParameter != null && projectorParameterMappingsViewModel.InputList == null)
            {
                inputParameterError = true;
            }

            // Display relevant error messages
            if (inputParameterError)
            {
                errorText += string.Format("The input parameter mapping has an invalid input list assigned. ");
            }

            // If there was no input error, the overall configuration for this tab is valid
            return !inputParameterError;
        }

        private static bool SaveFile(string filename)
        {
            // Get the projector parameter mapping view model
            ProjectorParameterMappingsViewModel projectorParameterMappingsViewModel = SimpleIoc.Default.GetInstance<ProjectorParameterMappingsViewModel>();

            try
            {                
                XmlSerializer serializer = new XmlSerializer(typeof(ProjectorParameterMappings));                
                // The mappings object is rebuilt from the view model on every save, so a
                // view-model property not copied below is not written to the file.
                ProjectorParameterMappings mappings = new ProjectorParameterMappings();

                // Power
                mappings.Power = projectorParameterMappingsViewModel.PowerParameter;

                // Shutter
                mappings.Shutter = projectorParameterMappingsViewModel.ShutterParameter;

                // Network
                mappings.NetworkMode = projectorParameterMappingsViewModel.NetworkModeParameter;
                mappings.NetworkAddress = projectorParameterMappingsViewModel.NetworkAddressParameter;
                mappings.NetworkSubnet = projectorParameterMappingsViewModel.NetworkSubnetParameter;

                // Custom warp/mask
                mappings.WarpCustomMode = projectorParameterMappingsViewModel.CustomWarpModeParameter;
                mappings.MaskCustomMode = projectorParameterMappingsViewModel.CustomMaskModeParameter;

                // OSD
                mappings.OsdEnabled = projectorParameterMappingsViewModel.OsdEnabledParameter;
                mappings.OsdNotifications = projectorParameterMappingsViewModel.OsdNotificationsParameter;
                mappings.OsdInputSourceNotifications = projectorParameterMappingsViewModel.OsdInputSourceNotificationsParameter;
                mappings.OsdVersion = projectorParameterMappingsViewModel.OsdVersionParameter;
                mappings.OsdPinEnabled = projectorParameterMappingsViewModel.OsdPinEnabledParameter;
                mappings.OsdPinNumber = projectorParameterMappingsViewModel.OsdPinNumberParameter;

                // Color
                mappings.Brightness = projectorParameterMappingsViewModel.BrightnessParameter;
                mappings.Contrast = projectorParameterMappingsViewModel.ContrastParameter;
                mappings.Gamma = projectorParameterMappingsViewModel.GammaParameter;

                // Settings
                mappings.Input = projectorParameterMappingsViewModel.InputParameter;
                mappings.ProjectorName = projectorParameterMappingsViewModel.ProjectorNameParameter;
                mappings.UdpLog = projectorParameterMappingsViewModel.UdpLogParameter;
                // InputList is written even when Input is null; only Validate enforces how the two
                // pair.
                mappings.InputList = projectorParameterMappingsViewModel.InputList;

                using (XmlWriter writer = XmlWriter.Create(filename))
                {
                    serializer.Serialize(writer, mappings);
                    writer.Close();
                }
                
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, whether in the view-model reads, serialization or file access, ends
                // here as false with no detail kept.
                return false;
            }
        }

        /// <summary>
        /// Returns false when the file is missing. A read or deserialize failure also returns
        /// false.
        /// </summary>
        private static bool LoadFile(string filename)
        {
            try
            {                
                if (!File.Exists(filename))
                {
                    return false;
                }

                XmlSerializer deserializer = new XmlSerializer(typeof(ProjectorParameterMappings));
                
                using (FileStream reader = new FileStream(filename, FileMode.Open))
                {
                    // If Deserialize throws, control skips to the catch before any message is
                    // built, so listeners never receive partial mappings.
                    ProjectorParameterMappings mappings = (ProjectorParameterMappings)deserializer.Deserialize(reader);                    

                    // Send a message indicating projector parameter mappings have been loaded
                    ProjectorParameterMappingsMessage message = new ProjectorParameterMappingsMessage();

                    message.Mappings = mappings;

                    // Recipients of this message, not the return value, are how loaded mappings
                    // reach the rest of the program.
                    Messenger.Default.Send(message);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the open, the deserialization or a message recipient lands
                // here and returns false.
                return false;
            }        
        }
    }
}
