using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Model.Lists;
using GalaSoft.MvvmLight.Ioc;
using System.Collections.Generic;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using System.Collections.ObjectModel;
using System.Linq;
using DRATEREX.Creator.Backend.Type.Projector;
using DRATEREX.Creator.Backend.ViewModel;
using GalaSoft.MvvmLight.Messaging;

namespace DRATEREX.Creator.Backend.Service
{
    /// <summary>
    /// Static service that loads, saves and validates the projector flag list, reading from and
    /// writing to the ProjectorFlagsViewModel held in the SimpleIoc container.
    /// </summary>
    public static class ProjectorFlagService
    {
        /// <summary>
        /// Loads the flags file for the given projector. Results reach the view model only through
        /// the loaded message sent by LoadFile.
        /// </summary>
        public static bool Load(string guid)
        {
            return LoadFile(FilePaths.ProjectorFlagsFile(guid));
        }

        /// <summary>
        /// Reads a flags file straight into a new collection and leaves the view model untouched.
        /// Returns null when the file is missing or when reading or deserializing fails for any
        /// reason.
        /// </summary>
        public static ObservableCollection<ProjectorFlag> LoadLocal(string filename)
        {
            try
            { 
                ProjectorFlagList data = null;

                if (!File.Exists(filename))
                {
                    return null;
                }

                XmlSerializer deserializer = new XmlSerializer(typeof(ProjectorFlagList));

                using (FileStream reader = new FileStream(filename, FileMode.Open))
                {            
                    data = (ProjectorFlagList) deserializer.Deserialize(reader);
                }

                // A file that deserializes with a null flag list makes this constructor throw, so
                // the catch below turns it into null.
                return (new ObservableCollection<ProjectorFlag>(data.ProjectorFlags));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The projector folder is created first so that XmlWriter.Create can open a file inside
        /// it.
        /// </summary>
        public static bool Save(string guid)
        {
            FileSystemService.CreateProjectorFolderPath(guid);
            return SaveFile(FilePaths.ProjectorFlagsFile(guid));
        }

        /// <summary>
        /// Appends one sentence per error category to errorText and returns true only when every
        /// count is zero. Passing validation leaves errorText unchanged.
        /// </summary>
        public static bool Validate(ref string errorText)
        {
            int pageErrors = 0;
            int parameterErrors = 0;
            int displayFormatDataErrors = 0;
            int progressDataErrors = 0;
            int completePromptDataErrors = 0;
            int additionalCommandDataErrors = 0;
            int flagTypeDataErrors = 0;

            // Get the projector flags view model
            ProjectorFlagsViewModel projectorFlagsViewModel = SimpleIoc.Default.GetInstance<ProjectorFlagsViewModel>();

            // If the selected projector is empty, ignore validation
            if (projectorFlagsViewModel.SelectedProjector == null)
            {
                // This is successful - no data loaded on the user screen
                return true;
            }

            // If the last flag added is completely empty, remove it - there would be no point in validating a flag we can just remove it
            if (projectorFlagsViewModel.ProjectorFlags.Count > 0)
            {
                // Get the flag
                ProjectorFlag lastFlag = projectorFlagsViewModel.ProjectorFlags.Last();

                // If the flag is empty, remove it
                if (!ValidatePage(lastFlag.Page) && !ValidateParameter(lastFlag.Parameter) && lastFlag.FlagType == ProjectorFlagType.UNKNOWN)
                {
                    // Only the last flag is removed, and only when it has no page, no usable
                    // parameter and no flag type. This mutates the live view model collection
                    // while validating.
                    projectorFlagsViewModel.ProjectorFlags.Remove(lastFlag);
                }
            }            

            // For each flag, validate
            foreach(ProjectorFlag flag in projectorFlagsViewModel.ProjectorFlags)
            {
                // Validate the page flag
                if (!ValidatePage(flag.Page))
                {
                    // Each check runs on its own, so one flag can add to several counters. A flag
                    // with no page and no type counts once under pages and once under types.
                    pageErrors++;
                }

                // Validate the parameter flag
                if (!ValidateParameter(flag.Parameter))
                {
                    parameterErrors++;
                }

                // Validate the display format data of the flag, if applicable
                if (flag.FlagType == ProjectorFlagType.DISPLAY_FORMAT && !ValidateData(flag.FlagType, flag.FlagData))
                {
                    // ValidateData is called only for the type it guards, so data belonging to
                    // other flag types is never checked.
                    displayFormatDataErrors++;
                }

                // Validate the progress message data of the flag, if applicable
                if (flag.FlagType == ProjectorFlagType.PROGRESS_MESSAGE && !ValidateData(flag.FlagType, flag.FlagData))
                {
                    progressDataErrors++;
                }

                // Validate the complete prompt data of the flag, if applicable
                if (flag.FlagType == ProjectorFlagType.COMPLETE_PROMPT_DATA && !ValidateData(flag.FlagType, flag.FlagData))
                {
                    completePromptDataErrors++;
                }

                // Validate the additional command data of the flag, if applicable
                if (flag.FlagType == ProjectorFlagType.ADDITIONAL_COMMANDS && !ValidateData(flag.FlagType, flag.FlagData))
                {
                    additionalCommandDataErrors++;
                }

                // Validate that the flag type has a value
                if (flag.FlagType == ProjectorFlagType.UNKNOWN)
                {
                    // UNKNOWN gets no data check, because ValidateData returns true for it, and is
                    // counted here instead.
                    flagTypeDataErrors++;
                }
            }

            // Display the number of errors encountered
            if (pageErrors > 0)
            {
                errorText += string.Format("Not all flags have been assigned valid pages for the current projector. (Found {0} errors). ", pageErrors);
            }

            if (parameterErrors > 0)
            {
                errorText += string.Format("Not all flags have been assigned valid parameters for the current projector. (Found {0} errors). ", parameterErrors);
            }

            if (displayFormatDataErrors > 0)
            {
                errorText += string.Format("Not all flags have been assigned valid display format data for the current projector. (Found {0} errors). ", displayFormatDataErrors);
            }

            if (progressDataErrors > 0)
            {
                errorText += string.Format("Not all flags have been assigned valid progress message data for the current projector. (Found {0} errors). ", progressDataErrors);
            }

            if (completePromptDataErrors > 0)
            {
                errorText += string.Format("Not all flags have been assigned valid complete prompt data for the current projector. (Found {0} errors). ", completePromptDataErrors);
            }
            // Messages are appended with a trailing space so that several categories read as
            // consecutive sentences.
            if (additionalCommandDataErrors > 0)
            {
                errorText += string.Format("Not all flags have been assigned valid additional command data for the current projector. (Found {0} errors). ", additionalCommandDataErrors);
            }

            if (flagTypeDataErrors > 0)
            {
                errorText += string.Format("Not all flags have been assigned valid flag types for the current projector. (Found {0} errors). ", flagTypeDataErrors);
            }

            // If each value is 0, return true, otherwise, return false
            return pageErrors == 0 && parameterErrors == 0 && displayFormatDataErrors == 0 && progressDataErrors == 0 && completePromptDataErrors == 0 && additionalCommandDataErrors == 0 && flagTypeDataErrors == 0;
        }

        /// <summary>
        /// Handles the serialization of the projector flags to a file
        /// </summary>
        private static bool SaveFile(string filename)
        {
            // Get the projector flags view model
            ProjectorFlagsViewModel projectorFlagsViewModel = SimpleIoc.Default.GetInstance<ProjectorFlagsViewModel>();

            try
            {                
                XmlSerializer serializer = new XmlSerializer(typeof(ProjectorFlagList));
                // The list is built from the view model at save time, so what gets written is
                // whatever the screen holds, even if it has not been validated.
                ProjectorFlagList list = projectorFlagsViewModel.ProjectorFlags.toProjectorFlagList();

                // XmlWriter.Create overwrites an existing file. An exception here or during
                // serializing makes the method return false.
                using (XmlWriter writer = XmlWriter.Create(filename))
                {
                    serializer.Serialize(writer, list);
                    writer.Close();
                }
                
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Handles the de-serialization of the projector flags from a file
        /// </summary>
        private static bool LoadFile(string filename)
        {                        
            try
            {                
                if (!File.Exists(filename))
                {
                    return false;
                }

                XmlSerializer deserializer = new XmlSerializer(typeof(ProjectorFlagList));
                
                using (FileStream reader = new FileStream(filename, FileMode.Open))
                {
                    // A missing file returns false, and so does a file that exists but cannot be
                    // read.
                    ProjectorFlagList flags = (ProjectorFlagList)deserializer.Deserialize(reader);

                    // Send a message indicating projector flags have been loaded
                    ProjectorFlagsLoadedMessage message = new ProjectorFlagsLoadedMessage();

                    message.Flags = new ObservableCollection<ProjectorFlag>(flags.ProjectorFlags);

                    // The message is sent synchronously while the file stream is still open.
                    Messenger.Default.Send(message);
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }        
        }

        /// <summary>
        /// Validates the specified page
        /// </summary>
        private static bool ValidatePage(ProjectorPage page)
        {
            return page != null;
        }

        /// <summary>
        /// Method that validates that the specified parameter has a valid configuration
        /// </summary>
        private static bool ValidateParameter(Parameter parameter)
        {
            // An empty Format string counts as missing.
            return (parameter != null && !string.IsNullOrEmpty(parameter.Format));
        }
        
        /// <summary>
        /// Validates the specified data based on the supplied projector flag type
        /// </summary>
        private static bool ValidateData(ProjectorFlagType type, string data)
        {
            switch (type)
            {
                case ProjectorFlagType.ADDITIONAL_COMMANDS:
                case ProjectorFlagType.COMPLETE_PROMPT_DATA:
                {
                    if (string.IsNullOrEmpty(data))
                    {
                        return false;
                    }

                    // For example, "a:b" is valid, while "a", ":b" and "a:" are not. With "a:b:c"
                    // only the first two parts are checked, so it passes.
                    string[] split = data.Split(':');

                    if (split.Length <= 1)
                    {
                        return false;
                    }

                    return !(string.IsNullOrEmpty(split[0]) || string.IsNullOrEmpty(split[1]));
                }
                case ProjectorFlagType.DISPLAY_FORMAT:
                case ProjectorFlagType.PROGRESS_MESSAGE:
                {
                    return !string.IsNullOrEmpty(data);
                }
                default:
                {
                    // Types without listed data rules, including UNKNOWN, always pass here.
                    return true;
                }
            }
        }
    }
}
