using System;

namespace DRATEREX.Creator.Backend.Type.Data
{
    /// <summary>
    /// Builds every data path once, from the roaming application data folder, using forward
    /// slashes.
    /// </summary>
    public static class FilePaths
    {
        #region Public - Fields

        private static String COMPANY_NAME = "DRATEREX";
        private static String APPLICATION_NAME = "DRATEREX.Creator";
        /// <summary>
        /// Every data file uses this extension, without the dot.
        /// </summary>
        private static String EXTENSION = "dpc";

        /// <summary>
        /// The file path to the application data folder.
        /// </summary>
        public static String APPLICATION_DATA_FOLDER = string.Format(@"{0}/{1}/{2}", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), COMPANY_NAME, APPLICATION_NAME);

        /// <summary>
        /// The file path to the application images folder.
        /// </summary>
        public static String APPLICATION_IMAGE_FOLDER = string.Format(@"{0}/{1}/{2}/Images", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), COMPANY_NAME, APPLICATION_NAME);

        /// <summary>
        /// The file path to the application pdf folder.
        /// </summary>
        public static String APPLICATION_PDF_FOLDER = string.Format(@"{0}/{1}/{2}/Pdfs", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), COMPANY_NAME, APPLICATION_NAME);

        /// <summary>
        /// The file path to the application text folder.
        /// </summary>
        public static String APPLICATION_TEXT_FOLDER = string.Format(@"{0}/{1}/{2}/Texts", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), COMPANY_NAME, APPLICATION_NAME);

        /// <summary>
        /// The file path to the generic projector temp folder.
        /// </summary>
        public static String GENERIC_PROJECTOR_TEMP_FOLDER = string.Format(@"{0}/{1}/{2}/", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DRATEREX.Plugin.Generic", "Temp");

        /// <summary>
        /// Each projector has a subfolder here named by its Guid.
        /// </summary>
        public static String PROJECTORS_FOLDER = string.Format(@"{0}/{1}/{2}/Projectors", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), COMPANY_NAME, APPLICATION_NAME);

        /// <summary>
        /// The file path to the application file for Parameters and Commands to be saved and loaded from.
        /// </summary>
        public static String PARAMETERS_AND_COMMANDS_FILE = string.Format(@"{0}/ParametersAndCommands.{1}", APPLICATION_DATA_FOLDER, EXTENSION);

        public static String PARAMETER_CONTROLS_FILE = string.Format(@"{0}/ParametersControls.{1}", APPLICATION_DATA_FOLDER, EXTENSION);

        public static String PARAMETER_IMAGES_FILE = string.Format(@"{0}/ParametersImages.{1}", APPLICATION_DATA_FOLDER, EXTENSION);

        public static String PARAMETER_PDF_FILE = string.Format(@"{0}/ParametersPdfs.{1}", APPLICATION_DATA_FOLDER, EXTENSION);

        public static String PARAMETER_TEXT_FILE = string.Format(@"{0}/ParametersTexts.{1}", APPLICATION_DATA_FOLDER, EXTENSION);

        /// <summary>
        /// The file path to the application file for ProjectorFamilies to be saved and loaded from.
        /// </summary>
        public static String PARAMETER_PROJECTOR_FAMILY_FILE = string.Format(@"{0}/ProjectorFamily.{1}", APPLICATION_DATA_FOLDER, EXTENSION);

        public static String PROJECTORS_FILE = string.Format(@"{0}/Projectors.{1}", APPLICATION_DATA_FOLDER, EXTENSION);

        /// <summary>
        /// Bare file names, combined with a projector folder by the helpers below.
        /// </summary>
        public static String PROJECTOR_CUSTOM_TYPE_FILENAME = string.Format(@"CustomType.{0}", EXTENSION);

        public static String PROJECTOR_PAGE_COLLECTION_FILENAME = string.Format(@"PageCollection.{0}", EXTENSION);

        /// <summary>
        /// The file path to the application file for ProjectorParameterMappings to be saved and loaded from.
        /// </summary>
        public static String PROJECTOR_PARAMETER_MAPPINGS_FILENAME = string.Format(@"ParameterMappings.{0}", EXTENSION);

        /// <summary>
        /// The file path to the application file for ProjectorFlags to be saved and loaded from.
        /// </summary>
        public static String PROJECTOR_FLAGS_FILENAME = string.Format(@"Flags.{0}", EXTENSION);

        public static String PROJECTOR_COMBINED_PARAMETERS_FILENAME = string.Format(@"CombinedParameters.{0}", EXTENSION);

        /// <summary>
        /// The file path to the application file for ProjectorConditions to be saved and loaded from.
        /// </summary>
        public static String PROJECTOR_CONDITIONS_FILENAME = string.Format(@"Conditions.{0}", EXTENSION);

        /// <summary>
        /// For a Guid "abc", returns PROJECTORS_FOLDER + "/abc"; the Guid is used as given.
        /// </summary>
        public static string ProjectorFolder(string guid)
        {
            return string.Format(@"{0}/{1}", PROJECTORS_FOLDER, guid);
        }

        public static string ProjectorCustomTypeFile(string guid)
        {
            // For "abc" this gives ".../Projectors/abc/CustomType.dpc".
            return string.Format(@"{0}/{1}", ProjectorFolder(guid), PROJECTOR_CUSTOM_TYPE_FILENAME);
        }

        public static string ProjectorPageCollectionFile(string guid)
        {
            return string.Format(@"{0}/{1}", ProjectorFolder(guid), PROJECTOR_PAGE_COLLECTION_FILENAME);
        }

        public static string ProjectorParameterMappingsFile(string guid)
        {
            return string.Format(@"{0}/{1}", ProjectorFolder(guid), PROJECTOR_PARAMETER_MAPPINGS_FILENAME);
        }

        public static string ProjectorFlagsFile(string guid)
        {
            return string.Format(@"{0}/{1}", ProjectorFolder(guid), PROJECTOR_FLAGS_FILENAME);
        }

        public static string ProjectorCombinedParametersFile(string guid)
        {
            return string.Format(@"{0}/{1}", ProjectorFolder(guid), PROJECTOR_COMBINED_PARAMETERS_FILENAME);
        }

        public static string ProjectorConditionsFile(string guid)
        {
            return string.Format(@"{0}/{1}", ProjectorFolder(guid), PROJECTOR_CONDITIONS_FILENAME);
        }

        #endregion
    }
}
