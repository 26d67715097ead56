/*
 * Reads and writes the parameter-PDF list as XML and checks it before use. While loading, each PDF
 * source is repaired before the list is passed on as a ParameterPdfsLoadedMessage on the default
 * messenger. An empty source is rebuilt from the Guid, and a forward-slash path containing the
 * "/DRATEREX/DRATEREX" marker is moved onto the current AppData folder. Saving and validation read
 * the ParameterPdfViewModel from SimpleIoc.Default. Validate drops an untouched trailing entry,
 * counts missing descriptions and sources, and requires descriptions to be unique.
 * IsUniqueDescription checks one edited entry.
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

    public static class ParameterPdfService {

        /// <summary>
        /// Uses the fixed PDF file path from FilePaths; the overload below does the work.
        /// </summary>
        public static bool Load() {
            return Load(FilePaths.PARAMETER_PDF_FILE);
        }

        public static bool Load(string filename) {
            try {
                // A missing file gives false, and so does a parse or path failure.
                if (!File.Exists(filename)) return false;
                XmlSerializer deSerializer = new XmlSerializer(typeof(ParameterPdfList));
                using (FileStream fileStream = new FileStream(filename, FileMode.Open)) {
                    ParameterPdfList loadedParameterPdfs = (ParameterPdfList)deSerializer.Deserialize(fileStream);

                    string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    // Each source is corrected on the deserialized object before the message is
                    // built, so recipients only see the repaired paths.
                    foreach (ParameterPdf pdf in loadedParameterPdfs.ParameterPdfs) {
                        // For example, a PDF whose Guid is g and whose source is empty gets
                        // APPLICATION_PDF_FOLDER + "/g.pdf".
                        if (pdf.PdfSource == null || pdf.PdfSource.Length == 0) {
                            // Support for merging programs set up in older editions of the Creator without having PdfSource, but with pdf's present.
                            pdf.PdfSource = FilePaths.APPLICATION_PDF_FOLDER + "/" + pdf.Guid + ".pdf";
                        } else if (!pdf.PdfSource.Contains(appDataPath) && pdf.PdfSource.Contains("/DRATEREX/DRATEREX")) {
                            // The path is rebased onto the current AppData folder from the
                            // "/DRATEREX/DRATEREX" marker onward. Paths without the marker
                            // are kept as they are.
                            int indexOfSubDir = pdf.PdfSource.IndexOf("/DRATEREX/DRATEREX");
                            // Keeps everything from the marker to the end; for example,
                            // "X:/Old/DRATEREX/DRATEREX/Pdf/a.pdf" has the marker at index 6 and
                            // keeps "/DRATEREX/DRATEREX/Pdf/a.pdf". No backslash conversion
                            // happens here.
                            string newUri = pdf.PdfSource.Substring(indexOfSubDir, pdf.PdfSource.Length - indexOfSubDir);
                            pdf.PdfSource = appDataPath + newUri;
                        }
                    }

                    ParameterPdfsLoadedMessage message = new ParameterPdfsLoadedMessage {
                        ParameterPdfs = new ObservableCollection<ParameterPdf>(loadedParameterPdfs.ParameterPdfs)
                    };
                    // Recipients run synchronously inside the try, so an exception thrown by one
                    // of them also returns false.
                    Messenger.Default.Send(message);
                }
                return true;
            } catch {
                return false;
            }
        }

        public static bool Save() {
            return Save(FilePaths.PARAMETER_PDF_FILE);
        }

        public static bool Save(string filename) {
            // The view model is resolved outside the try, so a failure here propagates instead of
            // returning false.
            ParameterPdfViewModel viewModel = SimpleIoc.Default.GetInstance<ParameterPdfViewModel>();

            try {
                XmlSerializer serializer = new XmlSerializer(typeof(ParameterPdfList));

                // Any existing file at filename is overwritten; any exception during serialization
                // returns false.
                using (XmlWriter writer = XmlWriter.Create(filename)) {
                    serializer.Serialize(writer, viewModel.ParameterPdfs.toParameterPdfList());
                    writer.Close();
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Appends to the caller's errorText without clearing it. Returns true only if no
        /// description or PDF source is empty and all descriptions are unique.
        /// </summary>
        public static bool Validate(ref string errorText) {
            int descriptionCount = 0, imageCount = 0;

            ParameterPdfViewModel ParameterPdfVM = SimpleIoc.Default.GetInstance<ParameterPdfViewModel>();
            // Only the last entry is checked: it is removed from the view model itself when both
            // its description and its PDF source are empty. An entry missing only one of the two
            // stays and is counted.
            if (ParameterPdfVM.ParameterPdfs.Count > 0) {
                ParameterPdf toValidate = ParameterPdfVM.ParameterPdfs.Last();
                if (!ValidateDescription(toValidate.Description) &&
                    !ValidatePdf(toValidate.PdfSource)) {
                    ParameterPdfVM.ParameterPdfs.Remove(toValidate);
                }
            }

            foreach (ParameterPdf pdf in ParameterPdfVM.ParameterPdfs) {
                if (!ValidateDescription(pdf.Description)) descriptionCount++;
                // imageCount counts PDFs whose source is empty.
                if (!ValidatePdf(pdf.PdfSource)) imageCount++;
            }

            bool uniqueDescription = ValidateUniquePdfDescription(ParameterPdfVM.ParameterPdfs);
            if (descriptionCount > 0) errorText += string.Format("Not all descriptions had valid values (Found {0} error). ", descriptionCount);
            if (imageCount > 0) errorText += string.Format("Not all Pdfs had valid values (Found {0} error). ", imageCount);
            if (!uniqueDescription) errorText += string.Format("Not all parameter Pdf descriptions are unique. ");

            return descriptionCount == 0 && imageCount == 0 && uniqueDescription;
        }

        /// <summary>
        /// guid identifies the entry being edited so it is not reported as clashing with itself. An
        /// empty collection always passes, and an empty description makes the helper check the
        /// whole collection instead.
        /// </summary>
        public static bool IsUniqueDescription(string description, string guid, out ICollection<string> validationErrors) {
            validationErrors = new List<String>();
            IEnumerable<ParameterPdf> allParameterPdfs = SimpleIoc.Default.GetInstance<ParameterPdfViewModel>().ParameterPdfs;
            if (allParameterPdfs.Count() > 0 && !ValidateUniquePdfDescription(allParameterPdfs, description, guid)) {
                validationErrors.Add("Description in not unique");
            }

            return validationErrors.Count == 0;
        }

        private static bool ValidateDescription(string description) {
            return !string.IsNullOrEmpty(description);
        }

        private static bool ValidatePdf(string pdfSource) {
            return !string.IsNullOrEmpty(pdfSource);
        }

        // Checking that there is no description dupplicates so it's easier for the user to see the difference
        private static bool ValidateUniquePdfDescription(IEnumerable<ParameterPdf> pdfs, string description = "", string guid = "") {
            // With a description given, each entry other than the one whose Guid equals guid is
            // compared case-insensitively; "Manual" clashes with "manual" on another entry. With
            // the default empty description, the first repeated description fails, and that
            // includes two entries with no description.
            HashSet<string> existingDescriptions = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);

            foreach (ParameterPdf pdf in pdfs) {
                if (description.Length > 0 &&
                    pdf.Description != null && pdf.Description.ToLower().Equals(description.ToLower()) &&
                    !pdf.Guid.ToLower().Equals(guid.ToLower())) {
                    return false;
                }
                if (description.Length == 0 && !existingDescriptions.Add(pdf.Description)) return false;
            }
            return true;
        }
    }
}
