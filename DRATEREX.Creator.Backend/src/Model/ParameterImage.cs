/*
 * Holds a named image and keeps a local copy of the file in the application image folder, named
 * after the object's GUID. Assigning ImageSource copies the given file there and stores the local
 * path. It stores an empty string instead when the copy fails or no local file exists afterwards.
 * A new object starts with an empty GUID, so CreateGuid must run before a source is assigned.
 * Descriptions are checked for uniqueness through ParameterImageService so a bound view can show
 * the error.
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
    public class ParameterImage : ObservableObject, System.ComponentModel.IDataErrorInfo
    {

        private String guid;
        private String description;
        private String imageSource;

        /// <summary>
        /// Order writes Guid before ImageSource, so on reading back the setter already knows the
        /// GUID that names the local file.
        /// </summary>
        [XmlElement(Order = 1)]
        public String Guid { get { return guid; } set { guid = value; } }
        [XmlElement(Order = 2)]
        public String Description { get { return description; } set { Set(() => Description, ref description, value); } }
        [XmlElement(Order = 3)]
        public String ImageSource { 
            get { return imageSource; } 
            set 
            {
                // Example: with GUID g the local path is the image folder plus /g.png; the stored
                // value is only ever this path or an empty string.
                String localName = FilePaths.APPLICATION_IMAGE_FOLDER + "/" + this.guid + ".png";
                String newSource = String.Empty;
                // A value already equal to the local path is not copied again, which is the case
                // when a saved object is read back; without a GUID no copy is attempted.
                if (!value.Equals(localName) && !String.IsNullOrEmpty(this.guid))
                {
                    try
                    {
                        if (!Directory.Exists(FilePaths.APPLICATION_IMAGE_FOLDER))
                        { Directory.CreateDirectory(FilePaths.APPLICATION_IMAGE_FOLDER); }
                        // Overwrites an existing copy, so choosing another file for the same
                        // object replaces its previous image.
                        File.Copy(value, localName, true);
                        newSource = localName;
                    }
                    catch
                    { newSource = String.Empty; }
                }
                else
                    newSource = localName;
                // This last check keeps the property from pointing at a file that is not there,
                // such as after a failed copy or a deleted local file.
                if(!File.Exists(localName))
                    newSource = String.Empty;

                Set(()=>ImageSource, ref imageSource, newSource); 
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
                // Only a non-empty Description is checked; an empty one is left to IsValid.
                if (propertyName == "Description" && description.Length > 0)
                {
                    ICollection<string> validationErrors = null;
                    if (!ParameterImageService.IsUniqueDescription(Description, this.Guid, out validationErrors))
                    { error = "Name is not unique"; }
                }
                return error;
            }
        }

        public ParameterImage()
            : this(String.Empty, null)
        { }

        public ParameterImage(String description, String imageSource)
        {
            // Starts empty; CreateGuid has to be called before a source outside the image folder
            // is assigned, or no copy is made.
            this.guid = String.Empty;
            this.description = description;
            this.imageSource = imageSource;
        }

        public Boolean IsValid()
        {
            Boolean descriptionNotNull = !String.IsNullOrEmpty(description);
            Boolean sourceNotNull = !String.IsNullOrEmpty(imageSource);
            return descriptionNotNull && sourceNotNull;
        }

        public void CreateGuid()
        {
            guid = System.Guid.NewGuid().ToString();
        }
    }
}
