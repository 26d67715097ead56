/*
 * Reads and writes the parameter-text list as XML and checks it before use. While loading, each
 * text source is repaired before the list is passed on as a ParameterTextsLoadedMessage on the
 * default messenger. An empty source is rebuilt from the Guid, and a path containing the
 * "/DRATEREX/DRATEREX" marker is moved onto the current AppData folder. Saving and validation work
 * on the ParameterTextViewModel from SimpleIoc.Default, which must be registered first. Validate
 * drops an untouched trailing entry, counts missing descriptions and sources, and requires
 * descriptions to be unique. IsUniqueDescription runs the uniqueness test for one edited entry.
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

    public static class ParameterTextService {

        /// <summary>
        /// Uses the fixed text file path from FilePaths; the overload below does the work.
        /// </summary>
        public static bool Load() {
            return Load(FilePaths.PARAMETER_TEXT_FILE);
        }

        public static bool Load(string filename) {
            try {
                // A missing file returns false; any failure after that also returns false.
                if (!File.Exists(filename)) return false;
                XmlSerializer deSerializer = new XmlSerializer(typeof(ParameterTextList));
                using (FileStream fileStream = new FileStream(filename, FileMode.Open)) {
                    ParameterTextList loadedParameterTexts = (ParameterTextList)deSerializer.Deserialize(fileStream);

                    // Source used to be full path, but is now uri - checking which and correctly relocating the file if intergered with the program
                    // From it telling E:\Desktop\..\Text\firmwarespecification.txt -> TextSource = E:/Desktop/..../Text/firmwarespecification.txt The number of characters for ../Text/firmwarespecification.txt
                    // However, what if the one loading files have renamed the treeViewFolder? Use String.IndexOf("/DRATEREX/DRATEREX")
                    string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    // Sources are corrected in place on the deserialized objects before the
                    // message is built, so recipients only see the repaired paths.
                    foreach (ParameterText text in loadedParameterTexts.ParameterTexts) {
                        // For example, a text whose Guid is g and whose source is empty gets
                        // APPLICATION_TEXT_FOLDER + "/g.txt".
                        if (text.TextSource == null || text.TextSource.Length == 0) {
                            // Support for merging programs set up in older editions of the Creator without having TextSource, but with text present.
                            text.TextSource = FilePaths.APPLICATION_TEXT_FOLDER + "/" + text.Guid + ".txt";
                        } else if (!text.TextSource.Contains(appDataPath)) {
                            // Rebases the path at "/DRATEREX/DRATEREX" onto the current AppData
                            // folder, e.g. "X:/Old/DRATEREX/DRATEREX/Text/a.txt" becomes AppData +
                            // "/DRATEREX/DRATEREX/Text/a.txt". A source without the marker is kept
                            // as it is.
                            int indexOfSubDir = text.TextSource.IndexOf("/DRATEREX/DRATEREX");
                            // No backslash conversion happens here, so the marker is only found in
                            // sources written with forward slashes; when it is found in
                            // "X:/Old/DRATEREX/DRATEREX/Text/a.txt", the index is 6.
                            if (indexOfSubDir >= 0) {
                                string newUri = text.TextSource.Substring(indexOfSubDir, text.TextSource.Length - indexOfSubDir);
                                text.TextSource = appDataPath + newUri;
                            }
                        }
                    }

                    ParameterTextsLoadedMessage message = new ParameterTextsLoadedMessage {
                        ParameterTexts = new ObservableCollection<ParameterText>(loadedParameterTexts.ParameterTexts)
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

        public static bool Save() {
            return Save(FilePaths.PARAMETER_TEXT_FILE);
        }

        public static bool Save(string filename) {
            // The view model is resolved outside the try, so a failure to get it propagates
            // instead of returning false.
            ParameterTextViewModel viewModel = SimpleIoc.Default.GetInstance<ParameterTextViewModel>();

            try {
                XmlSerializer serializer = new XmlSerializer(typeof(ParameterTextList));

                // Any existing file at filename is overwritten; an exception during serialization
                // or writing returns false.
                using (XmlWriter writer = XmlWriter.Create(filename)) {
                    serializer.Serialize(writer, viewModel.ParameterTexts.toParameterTextList());
                    writer.Close();
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Appends to the caller's errorText without clearing it. Returns true only if no
        /// description or text source is empty and all descriptions are unique.
        /// </summary>
        public static bool Validate(ref string errorText) {
            int descriptionCount = 0, textCount = 0;

            ParameterTextViewModel ParameterTextVM = SimpleIoc.Default.GetInstance<ParameterTextViewModel>();
            // Only the last entry is checked: if both its description and its text source are
            // empty, it is removed from the view model itself so it is not counted. An entry
            // missing only one of the two stays and is counted.
            if (ParameterTextVM.ParameterTexts.Count > 0) {
                ParameterText toValidate = ParameterTextVM.ParameterTexts.Last();
                if (!ValidateDescription(toValidate.Description) &&
                    !ValidateText(toValidate.TextSource)) {
                    ParameterTextVM.ParameterTexts.Remove(toValidate);
                }
            }

            foreach (ParameterText text in ParameterTextVM.ParameterTexts) {
                if (!ValidateDescription(text.Description)) descriptionCount++;
                if (!ValidateText(text.TextSource)) textCount++;
            }

            bool uniqueDescription = ValidateUniqueTextDescription(ParameterTextVM.ParameterTexts);
            if (descriptionCount > 0) errorText += string.Format("Not all descriptions had valid values (Found {0} error). ", descriptionCount);
            if (textCount > 0) errorText += string.Format("Not all Texts had valid values (Found {0} error). ", textCount);
            if (!uniqueDescription) errorText += string.Format("Not all parameter Text descriptions are unique. ");

            return descriptionCount == 0 && textCount == 0 && uniqueDescription;
        }

        /// <summary>
        /// guid identifies the entry being edited so it is not reported as clashing with itself. An
        /// empty collection always passes, and an empty description makes the helper check the
        /// whole collection instead.
        /// </summary>
        public static bool IsUniqueDescription(string description, string guid, out ICollection<string> validationErrors) {
            validationErrors = new List<String>();
            IEnumerable<ParameterText> allParameterTexts = SimpleIoc.Default.GetInstance<ParameterTextViewModel>().ParameterTexts;
            if (allParameterTexts.Count() > 0 && !ValidateUniqueTextDescription(allParameterTexts, description, guid)) {
                validationErrors.Add("Description in not unique");
            }

            return validationErrors.Count == 0;
        }

        private static bool ValidateDescription(string description) {
            return !string.IsNullOrEmpty(description);
        }

        private static bool ValidateText(string textSource) {
            return !string.IsNullOrEmpty(textSource);
        }

        // Checking that there is no description dupplicates so it's easier for the user to see the difference
        private static bool ValidateUniqueTextDescription(IEnumerable<ParameterText> texts, string description = "", string guid = "") {
            // With a description given, each entry other than the one whose Guid equals guid is
            // compared case-insensitively; "Spec" clashes with "spec" on another entry but not on
            // the same entry. With the default empty description, every description is added to
            // the set and the first repeat returns false, and that includes two entries with no
            // description.
            HashSet<string> existingDescriptions = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);

            foreach (ParameterText text in texts) {
                if (description.Length > 0 &&
                    text.Description != null && text.Description.ToLower().Equals(description.ToLower()) &&
                    !text.Guid.ToLower().Equals(guid.ToLower())) {
                    return false;
                }
                if (description.Length == 0 && !existingDescriptions.Add(text.Description)) return false;
            }
            return true;
        }
    }
}
