/*
 * Reads and writes the list of parameters as XML and checks it before use. Load hands the parsed
 * list on as a ParametersLoadedMessage on the default messenger. LoadLocal only returns the parsed
 * list to its caller and notifies no one. Saving and validation work on the ParameterViewModel
 * from SimpleIoc.Default, which must be registered first. Validate drops an untouched trailing
 * parameter, counts missing display names and formats, and requires formats to be unique.
 * IsUniqueParameterFormat runs that uniqueness test for a single parameter being edited.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.ViewModel;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Service {

    public static class ParameterService {

        /// <summary>
        /// Uses the fixed parameters-and-commands file path from FilePaths.
        /// </summary>
        public static bool Load() {
            return Load(FilePaths.PARAMETERS_AND_COMMANDS_FILE);
        }

        public static bool Load(string filename) {
            try {
                // A missing file returns false; a failure after that is swallowed and returns
                // false.
                if (!File.Exists(filename)) return false;
                XmlSerializer deSerializer = new XmlSerializer(typeof(ParameterList));
                using (FileStream fileStream = new FileStream(filename, FileMode.Open)) {
                    ParameterList loadedParameters = (ParameterList)deSerializer.Deserialize(fileStream);
                    ParametersLoadedMessage message = new ParametersLoadedMessage {
                        Parameters = new ObservableCollection<Parameter>(loadedParameters.Parameters)
                    };
                    // Recipients run synchronously inside the try, so an exception thrown by one
                    // of them is reported as a failed load.
                    Messenger.Default.Send(message);
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Returns null both when the file is missing and when it cannot be read or parsed, so
        /// callers cannot tell these two cases apart. Nothing is sent on the messenger.
        /// </summary>
        public static List<Parameter> LoadLocal(string filename) {
            try {
                ParameterList currentLoadedProgram = null;
                if (!File.Exists(filename)) return null;
                XmlSerializer deSerializer = new XmlSerializer(typeof(ParameterList));
                using (FileStream fileStream = new FileStream(filename, FileMode.Open)) {
                    currentLoadedProgram = (ParameterList)deSerializer.Deserialize(fileStream);
                }
                return currentLoadedProgram.Parameters;
            } catch {
                return null;
            }
        }

        public static bool Save() {
            return Save(FilePaths.PARAMETERS_AND_COMMANDS_FILE);
        }

        public static bool Save(string filename) {
            // The view model is resolved outside the try, so a failure to get it propagates
            // instead of returning false.
            ParameterViewModel viewModel = SimpleIoc.Default.GetInstance<ParameterViewModel>();

            try {
                XmlSerializer serializer = new XmlSerializer(typeof(ParameterList));

                // Any existing file at filename is overwritten; any exception during serialization
                // returns false.
                using (XmlWriter writer = XmlWriter.Create(filename)) {
                    serializer.Serialize(writer, viewModel.Parameters.toParameterList());
                    writer.Close();
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Appends to the caller's errorText without clearing it. Returns true only if every
        /// parameter has a display name and a format and all formats are unique.
        /// </summary>
        public static bool Validate(ref string errorText) {
            int titleCount = 0, formatCount = 0;

            ParameterViewModel ParameterVM = SimpleIoc.Default.GetInstance<ParameterViewModel>();
            // Only the last parameter is checked: if it has no display name, no description and no
            // format, it is removed from the view model itself so it is not counted. Apart from
            // this check, Description is never validated.
            if (ParameterVM.Parameters.Count > 0) {
                Parameter toValidate = ParameterVM.Parameters.Last();

                if (!ValidateDisplayName(toValidate.DisplayName) &&
                    string.IsNullOrEmpty(toValidate.Description) &&
                    !ValidateFormat(toValidate.Format)) {
                    ParameterVM.Parameters.Remove(toValidate);
                }
            }

            foreach (Parameter parameter in ParameterVM.Parameters) {
                if (!ValidateDisplayName(parameter.DisplayName)) titleCount++;
                if (!ValidateFormat(parameter.Format)) formatCount++;
            }

            bool uniqueParameterFormat = ValidateUniqueParameterFormat(ParameterVM.Parameters);
            if (titleCount > 0) errorText += string.Format("Not all titles had valid values (Found {0} error). ", titleCount);
            if (formatCount > 0) errorText += string.Format("Not all formats had valid values (Found {0} error). ", formatCount);
            if (!uniqueParameterFormat) errorText += string.Format("Not all parameter formats are unique. ");

            return titleCount == 0 && formatCount == 0 && uniqueParameterFormat;
        }

        /// <summary>
        /// guid identifies the parameter being edited so it does not clash with itself. An empty
        /// collection always passes, and an empty parameterFormat makes the helper check the whole
        /// collection for repeats instead.
        /// </summary>
        public static bool IsUniqueParameterFormat(string parameterFormat, string guid, out ICollection<string> validationErrors) {
            validationErrors = new List<String>();
            IEnumerable<Parameter> allParameters = SimpleIoc.Default.GetInstance<ParameterViewModel>().Parameters;
            if (allParameters.Count() > 0 && !ValidateUniqueParameterFormat(allParameters, parameterFormat, guid)) {
                validationErrors.Add("Format in not unique");
            }

            return validationErrors.Count == 0;
        }

        private static bool ValidateDisplayName(string displayName) {
            return !string.IsNullOrEmpty(displayName);
        }

        private static bool ValidateFormat(string format) {
            return !string.IsNullOrEmpty(format);
        }

        // Checking that there is no format dupplicates so that the parameter is set properly (otherwise it will go with the first one it finds)
        private static bool ValidateUniqueParameterFormat(IEnumerable<Parameter> parameters, string parameterFormat = "", string guid = "") {
            // With a format given, each parameter other than the one whose Guid equals guid is
            // compared case-insensitively, so "ABC" clashes with "abc" on another parameter. With
            // the default empty format, every format is added to the set and the first repeat
            // returns false, and two parameters with no format also count as a repeat.
            HashSet<string> existingFormats = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);

            foreach (Parameter parameter in parameters) {
                if (parameterFormat.Length > 0 &&
                    parameter.Format != null && parameter.Format.ToLower().Equals(parameterFormat.ToLower()) &&
                    !parameter.Guid.ToLower().Equals(guid.ToLower())) {
                    return false;
                }
                if (parameterFormat.Length == 0 && !existingFormats.Add(parameter.Format)) return false;
            }
            return true;
        }
    }
}
