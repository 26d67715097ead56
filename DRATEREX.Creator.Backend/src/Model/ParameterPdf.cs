/*
 * Holds a named PDF document and keeps a local copy of it in the application PDF folder, named
 * after the object's GUID. Assigning PdfSource copies the chosen file into that folder and stores
 * the local path, or an empty string if copying fails or the local file is missing. The GUID is
 * empty on construction and is set by CreateGuid, which must happen before a source is assigned.
 * ParameterPdfService decides whether a Description is unique for the data-binding error check.
 */
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.Type.ParameterControl;
using DRATEREX.Creator.Backend.Type.Projector;
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Model
{
    [Serializable]
    public class ParameterPdf : ObservableObject, System.ComponentModel.IDataErrorInfo
    {

        private String guid;
        private String description;
        private String pdfSource;

        /// <summary>
        /// Guid comes first in the XML so that, during deserialization, PdfSource is set only after
        /// the GUID it depends on.
        /// </summary>
        [XmlElement(Order = 1)]
        public String Guid { get { return guid; } set { guid = value; } }
        [XmlElement(Order = 2)]
        public String Description { get { return description; } set { Set(() => Description, ref description, value); } }
        [XmlElement(Order = 3)]
        public String PdfSource
        {
            get { return pdfSource; }
            set
            {
                // For GUID g the target is the PDF folder plus /g.pdf; any other result of the
                // setter is an empty string.
                String localName = FilePaths.APPLICATION_PDF_FOLDER + "/" + this.guid + ".pdf";
                String newSource = String.Empty;
                // Skips the copy when the value is already the local path, as when reading saved
                // data, or when no GUID has been created yet.
                if (!value.Equals(localName) && !String.IsNullOrEmpty(this.guid))
                {
                    try
                    {
                        // Creates the folder on first use so that File.Copy has a destination.
                        if (!Directory.Exists(FilePaths.APPLICATION_PDF_FOLDER))
                        { Directory.CreateDirectory(FilePaths.APPLICATION_PDF_FOLDER); }
                        // The true flag replaces an earlier copy for this GUID.
                        File.Copy(value, localName, true);
                        newSource = localName;
                    }
                    catch
                    { newSource = String.Empty; }
                }
                else
                    newSource = localName;
                // Clears the source if the local file does not exist, whichever branch ran above.
                if (!File.Exists(localName))
                    newSource = String.Empty;

                Set(() => PdfSource, ref pdfSource, newSource);
            }
        }

        //IDataError
        public string Error
        {
            get { return null; }
        }

        public string this[string propertyName]
        {
            get
            {
                string error = string.Empty;
                // Uniqueness is only asked for once a Description has been typed; IsValid covers
                // the empty case.
                if (propertyName == "Description" && description.Length > 0)
                {
                    ICollection<string> validationErrors = null;
                    if (!ParameterPdfService.IsUniqueDescription(Description, this.Guid, out validationErrors))
                    { error = "Name is not unique"; }
                }
                return error;
            }
        }

        public ParameterPdf()
            : this(String.Empty, null)
        { }

        public ParameterPdf(String description, String pdfSource)
        {
            // No GUID until CreateGuid is called; without one the setter cannot copy a file in.
            this.guid = String.Empty;
            this.description = description;
            this.pdfSource = pdfSource;
        }

        public Boolean IsValid()
        {
            Boolean descriptionNotNull = !String.IsNullOrEmpty(description);
            Boolean sourceNotNull = !String.IsNullOrEmpty(pdfSource);
            return descriptionNotNull && sourceNotNull;
        }

        public void CreateGuid()
        {
            guid = System.Guid.NewGuid().ToString();
        }
    }
}
