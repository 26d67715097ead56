/*
 * Holds one serializable text entry: a GUID, a description with change notification, and the path
 * of a text file. It also supplies data-binding validation that reports a non-unique description.
 * Setting TextSource copies the chosen file into the application text folder, named after the
 * entry's GUID. CreateGuid must therefore run before TextSource is set, or no copy is made.
 * IsValid only checks that the description and the stored path are non-empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using GalaSoft.MvvmLight;

using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.Service;

namespace DRATEREX.Creator.Backend.Model
{
    /// <summary>
    /// Structure that represents one single text.
    /// </summary>
    [Serializable]
    public class ParameterText : ObservableObject, IDataErrorInfo
    {
        private string guid;
        private string description;
        private string textSource;

        [XmlElement(Order = 1)]
        public string Guid
        {
            get { return guid; }
            // Unlike Description, setting Guid raises no change notification.
            set { guid = value; }
        }

        [XmlElement(Order = 2)]
        public string Description
        {
            get { return description; }
            set
            {
                Set(() => Description, ref description, value);
            }
        }

        [XmlElement(Order = 3)]
        public string TextSource
        {
            get { return textSource; }
            set
            {
                // The file is copied to a name built from the GUID: a GUID of "abc" gives the text
                // folder plus "/abc.txt".
                string target = FilePaths.APPLICATION_TEXT_FOLDER + "/" + guid + ".txt";
                string textSource = string.Empty;
                // A value already equal to the target is kept without copying, and so is any value
                // while the GUID is empty. In both cases the path simply points at the target.
                if (!value.Equals(target) && !string.IsNullOrEmpty(guid))
                {
                    try
                    {
                        if (!System.IO.Directory.Exists(FilePaths.APPLICATION_TEXT_FOLDER))
                        {
                            System.IO.Directory.CreateDirectory(FilePaths.APPLICATION_TEXT_FOLDER);
                        }
                        // Overwriting is allowed, so picking a new file for the same entry
                        // replaces its earlier copy.
                        System.IO.File.Copy(value, target, true);
                        textSource = target;
                    }
                    catch
                    {
                        // On a failed copy the stored path is cleared.
                        textSource = string.Empty;
                    }
                }
                else
                {
                    textSource = target;
                }
                // If the target file does not exist, the path is cleared, whichever branch ran.
                if (!System.IO.File.Exists(target))
                {
                    textSource = string.Empty;
                }
                // Set raises PropertyChanged only when the stored path actually changes.
                Set(() => TextSource, ref this.textSource, textSource);
            }
        }

        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// The IDataErrorInfo indexer checks only a non-empty Description. An empty result means no
        /// error.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                string result = string.Empty;
                if (propertyName == "Description")
                {
                    if (description.Length > 0)
                    {
                        ICollection<string> collection = null;
                        if (!ParameterTextService.IsUniqueDescription(Description, Guid, out collection))
                        {
                            result = "Name is not unique";
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Leaves the GUID empty until CreateGuid is called.
        /// </summary>
        public ParameterText() 
            : this(string.Empty, null)
        {

        }

        public ParameterText(string description, string textSource)
        {
            this.guid = string.Empty;
            this.description = description;
            this.textSource = textSource;
        }

        public bool IsValid()
        {
            bool descriptionNotNull = !string.IsNullOrEmpty(description);
            bool sourceNotNull = !string.IsNullOrEmpty(textSource);
            return descriptionNotNull && sourceNotNull;
        }

        public void CreateGuid()
        {
            // A new GUID is generated on every call. A file copied under the previous GUID keeps
            // its old name.
            this.guid = System.Guid.NewGuid().ToString();
        }
    }
}
