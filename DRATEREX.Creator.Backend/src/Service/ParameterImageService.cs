/*
 * Reads and writes the parameter-image list as XML and checks it before use. While loading, each
 * image's source path is repaired before the list is passed on as a ParameterImagesLoadedMessage
 * on the default messenger. An empty source is rebuilt from the image's Guid, and an absolute path
 * from another location is moved onto the current AppData folder. Saving and validation work on
 * the ParameterImageViewModel from SimpleIoc.Default, which must be registered first. Validate
 * drops an untouched trailing entry, counts missing descriptions and sources, and requires
 * descriptions to be unique. IsUniqueDescription repeats that uniqueness test for one edited
 * entry.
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

    public static class ParameterImageService {

        /// <summary>
        /// Uses the fixed images file path from FilePaths; the overload below does the work.
        /// </summary>
        public static bool Load() {
            return Load(FilePaths.PARAMETER_IMAGES_FILE);
        }

        public static bool Load(string filename) {
            try {
                // A missing file returns false; any later failure is caught and also returns
                // false.
                if (!File.Exists(filename)) return false;
                XmlSerializer deSerializer = new XmlSerializer(typeof(ParameterImageList));
                using (FileStream fileStream = new FileStream(filename, FileMode.Open)) {
                    ParameterImageList loadedParameterImages = (ParameterImageList)deSerializer.Deserialize(fileStream);

                    // Source used to be full path, but is now uri - checking which and correctly relocating the file if images have been moved with the program
                    // From it telling E:\Desktop\..\Images\mp3.png -> ImageSource = E:/Desktop/..../Images/mp3.png The number of characters for ../Images/mp3.png
                    // However, what if the one loading files have renamed the treeViewFolder? Use String.IndexOf("/DRATEREX/DRATEREX")
                    string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    // Sources are corrected in place on the deserialized objects before the
                    // message is built, so recipients only ever see the repaired paths.
                    foreach (ParameterImage image in loadedParameterImages.ParameterImages) {
                        // For example, an image whose Guid is g and whose source is empty gets
                        // APPLICATION_IMAGE_FOLDER + "/g.png".
                        if (image.ImageSource == null || image.ImageSource.Length == 0) {
                            // Support for merging programs set up in older editions of the Creator without having ImageSource, but with images present.
                            image.ImageSource = FilePaths.APPLICATION_IMAGE_FOLDER + "/" + image.Guid + ".png";
                        } else if (!image.ImageSource.Contains(appDataPath)) {
                            // The path is cut at "/DRATEREX/DRATEREX" and put on the current
                            // AppData folder, e.g. "X:/Old/DRATEREX/DRATEREX/Images/a.png" becomes
                            // AppData + "/DRATEREX/DRATEREX/Images/a.png". If the marker is
                            // absent, the source is kept as it is.
                            string normalizedSource = image.ImageSource.Replace('\\', '/');
                            // Backslashes are turned into slashes first so that Windows-style
                            // paths can match the marker; for example,
                            // "E:\Old\DRATEREX\DRATEREX\Images\a.png" becomes
                            // "E:/Old/DRATEREX/DRATEREX/Images/a.png" with the marker at index 6.
                            // A source that already contains the AppData path skips this branch.
                            int indexOfSubDir = normalizedSource.IndexOf("/DRATEREX/DRATEREX");
                            if (indexOfSubDir >= 0) {
                                string newUri = normalizedSource.Substring(indexOfSubDir, normalizedSource.Length - indexOfSubDir);
                                image.ImageSource = appDataPath + newUri;
                            }
                        }
                    }

                    ParameterImagesLoadedMessage message = new ParameterImagesLoadedMessage {
                        ParameterImages = new ObservableCollection<ParameterImage>(loadedParameterImages.ParameterImages)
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
            return Save(FilePaths.PARAMETER_IMAGES_FILE);
        }

        public static bool Save(string filename) {
            // The view model is resolved outside the try, so a failure to get it propagates to the
            // caller instead of returning false.
            ParameterImageViewModel viewModel = SimpleIoc.Default.GetInstance<ParameterImageViewModel>();

            try {
                XmlSerializer serializer = new XmlSerializer(typeof(ParameterImageList));

                // Any file already at filename is overwritten; an exception during serialization
                // or writing returns false.
                using (XmlWriter writer = XmlWriter.Create(filename)) {
                    serializer.Serialize(writer, viewModel.ParameterImages.toParameterImageList());
                    writer.Close();
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Appends to the caller's errorText without clearing it. Returns true only when no
        /// description or source is missing and all descriptions are unique.
        /// </summary>
        public static bool Validate(ref string errorText) {
            int descriptionCount = 0, imageCount = 0;

            ParameterImageViewModel ParameterImageVM = SimpleIoc.Default.GetInstance<ParameterImageViewModel>();
            // Only the last entry is checked. If both its description and its image source are
            // empty, it is removed from the view model itself so it is not counted. An entry
            // missing only one of the two stays and is counted.
            if (ParameterImageVM.ParameterImages.Count > 0) {
                ParameterImage toValidate = ParameterImageVM.ParameterImages.Last();
                if (!ValidateDescription(toValidate.Description) &&
                    !ValidateImage(toValidate.ImageSource)) {
                    ParameterImageVM.ParameterImages.Remove(toValidate);
                }
            }

            foreach (ParameterImage image in ParameterImageVM.ParameterImages) {
                if (!ValidateDescription(image.Description)) descriptionCount++;
                if (!ValidateImage(image.ImageSource)) imageCount++;
            }

            bool uniqueDescription = ValidateUniqueImageDescription(ParameterImageVM.ParameterImages);
            if (descriptionCount > 0) errorText += string.Format("Not all descriptions had valid values (Found {0} error). ", descriptionCount);
            if (imageCount > 0) errorText += string.Format("Not all images had valid values (Found {0} error). ", imageCount);
            if (!uniqueDescription) errorText += string.Format("Not all parameter image descriptions are unique. ");

            return descriptionCount == 0 && imageCount == 0 && uniqueDescription;
        }

        /// <summary>
        /// guid names the entry being edited so it does not clash with itself. An empty collection
        /// always passes, and an empty description switches the helper to checking the whole
        /// collection.
        /// </summary>
        public static bool IsUniqueDescription(string description, string guid, out ICollection<string> validationErrors) {
            validationErrors = new List<String>();
            IEnumerable<ParameterImage> allParameterImages = SimpleIoc.Default.GetInstance<ParameterImageViewModel>().ParameterImages;
            if (allParameterImages.Count() > 0 && !ValidateUniqueImageDescription(allParameterImages, description, guid)) {
                validationErrors.Add("Description in not unique");
            }

            return validationErrors.Count == 0;
        }

        private static bool ValidateDescription(string description) {
            return !string.IsNullOrEmpty(description);
        }

        private static bool ValidateImage(string imageSource) {
            return !string.IsNullOrEmpty(imageSource);
        }

        // Checking that there is no description dupplicates so it's easier for the user to see the difference
        private static bool ValidateUniqueImageDescription(IEnumerable<ParameterImage> images, string description = "", string guid = "") {
            // With a description given, each entry other than the one whose Guid equals guid is
            // compared case-insensitively; for example, "Logo" clashes with "logo" on another
            // entry. With the default empty description, every description is added to the set and
            // the first repeat fails, and two entries with no description count as a repeat.
            HashSet<string> existingDescriptions = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);

            foreach (ParameterImage image in images) {
                if (description.Length > 0 &&
                    image.Description != null && image.Description.ToLower().Equals(description.ToLower()) &&
                    !image.Guid.ToLower().Equals(guid.ToLower())) {
                    return false;
                }
                if (description.Length == 0 && !existingDescriptions.Add(image.Description)) return false;
            }
            return true;
        }
    }
}
