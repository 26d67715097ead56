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
using System.Linq;
using DRATEREX.Creator.Backend.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using DRATEREX.Creator.Backend.Type.Projector.Page;

namespace DRATEREX.Creator.Backend.Service
{
    /// <summary>
    /// Static service that loads, saves and validates the page collection held by
    /// ProjectorPageCollectionViewModel.
    /// </summary>
    public static class ProjectorPageService
    {
        public static bool Load(string guid)
        {
            return LoadFile(FilePaths.ProjectorPageCollectionFile(guid));
        }

        /// <summary>
        /// Returns the pages converted to a ProjectorPageList, or null when the file is missing or
        /// cannot be read.
        /// </summary>
        public static ProjectorPageList LoadLocal(string filename)
        {
            try
            {
                ProjectorPageCollection list = null;

                if (!File.Exists(filename))
                {
                    return null;
                }

                XmlSerializer deserializer = new XmlSerializer(typeof(ProjectorPageCollection));

                using (FileStream reader = new FileStream(filename, FileMode.Open))
                {
                    list = (ProjectorPageCollection)deserializer.Deserialize(reader);
                }

                return list.Pages.toProjectorPageList();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The projector folder is created before writing, because the write would fail without it.
        /// </summary>
        public static bool Save(string guid)
        {
            FileSystemService.CreateProjectorFolderPath(guid);
            return SaveFile(FilePaths.ProjectorPageCollectionFile(guid));
        }

        /// <summary>
        /// Clears empty trailing entries first and then counts invalid elements, so the entries
        /// removed here are never counted as errors.
        /// </summary>
        public static bool Validate(ref string errorText)
        {
            // Error counts
            int parameterErrors = 0;
            int controlErrors = 0;
            int conditionErrors = 0;
            int categoryErrors = 0;

            // Get the projector page collection view model
            ProjectorPageCollectionViewModel projectorPageCollectionViewModel = SimpleIoc.Default.GetInstance<ProjectorPageCollectionViewModel>();
            
            // For each page, if required parameters has any items, check if the last item is empty and remove it (End users might accidentally create these so removing them should make it easier)
            // The same goes for controls and conditions. Destinations don't create an actual object until the page is applied so they are not validated here.
            foreach (ProjectorPage page in projectorPageCollectionViewModel.Collection.Pages)
            {
                // Only the last entry of each collection is trimmed. Blank entries earlier in the
                // list stay and are validated.
                if (page.RequiredParameters.Count > 0)
                {
                    // Get a reference to the last item in the collection
                    SelectableParameter lastParameter = page.RequiredParameters.Last();

                    if (string.IsNullOrEmpty(lastParameter.DisplayName) && string.IsNullOrEmpty(lastParameter.Description) && string.IsNullOrEmpty(lastParameter.Format))
                    {
                        page.RequiredParameters.Remove(lastParameter);
                    }
                }
                if (page.Controls.Count > 0)
                {
                    ProjectorPageControl lastControl = page.Controls.Last();

                    // A control is treated as empty only when every field is null or empty. Any
                    // one value keeps it.
                    if (lastControl.Control == null && string.IsNullOrEmpty(lastControl.ControlData) && string.IsNullOrEmpty(lastControl.DisplayName) && lastControl.Image == null && lastControl.Pdf == null && lastControl.Parameter == null)
                    {
                        page.Controls.Remove(lastControl);
                    }
                }
                if (page.Conditions.Count > 0)
                {
                    // The last condition is fetched but never removed, so blank conditions are
                    // always validated.
                    ProjectorPageCondition lastCondition = page.Conditions.Last();
                }
            }

            // If the last page isn't valid (all strings are empty, all objects are null) and the last page has no associated elements, remove it
            if (projectorPageCollectionViewModel.Collection.Pages.Count > 0)
            {
                // The trailing page is checked after its own trailing entries were trimmed above,
                // which lets a page that held only a blank entry qualify for removal.
                ProjectorPage lastPage = projectorPageCollectionViewModel.Collection.Pages.Last();

                if (string.IsNullOrEmpty(lastPage.Title) && lastPage.Parent == null  && lastPage.RequiredParameters.Count == 0 && lastPage.Controls.Count == 0 && lastPage.Conditions.Count == 0)
                {
                    projectorPageCollectionViewModel.Collection.Pages.Remove(lastPage);
                }
            }

            // For each page, validate all page elements
            foreach(ProjectorPage page in projectorPageCollectionViewModel.Collection.Pages)
            {
                // Validate required parameters
                foreach (SelectableParameter parameter in page.RequiredParameters)
                {
                    // Errors are totalled across all pages, so the message reports one overall
                    // count per element kind.
                    if (!parameter.IsValid())
                    {
                        parameterErrors++;
                    }
                }

                // Validate controls
                foreach (ProjectorPageControl control in page.Controls)
                {
                    if (!control.IsValid())
                    {
                        controlErrors++;
                    }
                }

                // Validate conditions
                foreach (ProjectorPageCondition condition in page.Conditions)
                {
                    if (!condition.IsValid())
                    {
                        conditionErrors++;
                    }
                }
            }

            // Display relevant error messages
            if (parameterErrors > 0)
            {
                errorText += string.Format("Not all required parameters for the projector were valid. (Found {0} error). ", parameterErrors);
            }

            if (controlErrors > 0)
            {
                errorText += string.Format("Not all controls on the projector pages were valid. (Found {0} error). ", controlErrors);
            }

            if (conditionErrors > 0)
            {
                errorText += string.Format("Not all conditions on the projector pages were valid. (Found {0} error). ", conditionErrors);
            }

            // Validate the categories
            categoryErrors = ValidateCategories(projectorPageCollectionViewModel.Collection.Pages.ToList(), ref errorText);

            // If no errors were found, this overall validation is true
            return parameterErrors == 0 && controlErrors == 0 && conditionErrors == 0 && categoryErrors == 0;
        }

        private static bool SaveFile(string filename)
        {
            // Get the projector page collection view model
            ProjectorPageCollectionViewModel projectorPageCollectionViewModel = SimpleIoc.Default.GetInstance<ProjectorPageCollectionViewModel>();

            try
            {                
                XmlSerializer serializer = new XmlSerializer(typeof(ProjectorPageCollection));                

                using (XmlWriter writer = XmlWriter.Create(filename))
                {
                    // The view model collection is serialized as it stands, with nothing converted
                    // first.
                    serializer.Serialize(writer, projectorPageCollectionViewModel.Collection);
                    writer.Close();
                }
                
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private static bool LoadFile(string filename)
        {            
            try
            {                
                if (!File.Exists(filename))
                {
                    return false;
                }

                XmlSerializer deserializer = new XmlSerializer(typeof(ProjectorPageCollection));
                
                using (FileStream reader = new FileStream(filename, FileMode.Open))
                {
                    // This returns false when deserializing throws, so callers can tell a
                    // corrupt file from a successful load.
                    ProjectorPageCollection collection = (ProjectorPageCollection)deserializer.Deserialize(reader);

                    // Send a message indicating the collection has been loaded
                    ProjectorPageCollectionLoadedMessage message = new ProjectorPageCollectionLoadedMessage();

                    message.Collection = collection;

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
        /// Method that will validate that each page category in the page collection is unique
        /// </summary>
        private static int ValidateCategories(List<ProjectorPage> pages, ref string errorText)
        {
            // Create a collection of the duplicated categories
            List<string> duplicates = new List<string>();

            // Go over each category, if category is unknown, continue - there was no requirement for supporting an unknown category since it all pages will have an unknown category as the first selection
            foreach (ProjectorPageCategory category in (ProjectorPageCategory[])Enum.GetValues(typeof(ProjectorPageCategory)))
            {
                // UNKNOWN is skipped because many pages can share it.
                if (category != ProjectorPageCategory.UNKNOWN)
                {
                    // Keep track of how many pages use this category
                    int duplicateResult = 0;

                    // For each page, check that the category has no duplicates
                    foreach (ProjectorPage page in pages)
                    {
                        if (page.Category == category)
                        {
                            duplicateResult++;
                        }
                    }

                    // If the result is > 1, there are duplicates
                    if (duplicateResult > 1)
                    {
                        duplicates.Add(category.ToString());
                    }
                }
            }

            // If there are duplicates, notify the user, with a list of duplicated categories
            if (duplicates.Count != 0)
            {
                errorText += string.Format("There were duplicate categories in the current page collection . (Duplicates of {0} found).", string.Join(", ", duplicates.ToArray()));
            }

            // Return how many duplicated categories there were
            return duplicates.Count;
        }
    }
}
