/*
 * Loads, saves and validates a projector's custom list types, which are named sets of
 * display-name/value items, stored as an XML ProjectorCustomTypeList. Load sends the types through
 * the MVVM Light messenger, while LoadLocal hands back the list object from any path. Save and
 * Validate read the ProjectorCustomTypesViewModel from the SimpleIoc container. Validate first
 * trims blank trailing items and a blank trailing type from that view model, then counts name,
 * item and uniqueness errors.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.ViewModel;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using DRATEREX.Creator.Backend.Model.Lists;

namespace DRATEREX.Creator.Backend.Service
{
    public static class ProjectorCustomTypeService
    {
        /// <summary>
        /// False for a missing file or a read failure; a read failure sends no
        /// ProjectorCustomTypesLoadedMessage.
        /// </summary>
        public static bool Load(string guid)
        {
            var savedFile = FilePaths.ProjectorCustomTypeFile(guid);
            return LoadFile(savedFile);
        }

        /// <summary>
        /// Returns the deserialised list object itself rather than an ObservableCollection. A
        /// missing file and any failure both give null.
        /// </summary>
        public static ProjectorCustomTypeList LoadLocal(string filename)
        {
            try
            {
                ProjectorCustomTypeList customTypeList = null;
                if (!File.Exists(filename))
                {
                    return customTypeList;
                }

                var serializer = new XmlSerializer(typeof(ProjectorCustomTypeList));
                using (var reader = new FileStream(filename, FileMode.Open))
                {
                    customTypeList = (ProjectorCustomTypeList)serializer.Deserialize(reader);
                }

                return customTypeList;
            }
            catch
            {
                return null;
            }
        }

        public static bool Save(string guid)
        {
            // The folder is created first because XmlWriter.Create does not create missing
            // directories.
            FileSystemService.CreateProjectorFolderPath(guid);
            var savedFile = FilePaths.ProjectorCustomTypeFile(guid);
            return SaveFile(savedFile);
        }

        /// <summary>
        /// No selected-projector check is made here, so the custom types are validated whenever
        /// this is called.
        /// </summary>
        public static bool Validate(ref string errorText)
        {
            int invalidNameErrors = 0;
            int unequalParamsErrors = 0;
            int repeatDisplayNamesErrors = 0;
            int repeatValuesErrors = 0;

            var viewModel = SimpleIoc.Default.GetInstance<ProjectorCustomTypesViewModel>();
            foreach (var customType in viewModel.CustomTypes)
            {
                // Only the last item of each type is considered, and it is removed only when both
                // DisplayName and Value are empty.
                if (customType.Items.Count > 0)
                {
                    // remove the last empty item
                    var item = customType.Items.Last();
                    if (string.IsNullOrEmpty(item.DisplayName) && string.IsNullOrEmpty(item.Value))
                    {
                        customType.Items.Remove(item);
                    }
                }
            }


            // This pass runs after the item pass, so order matters. A type with an empty name
            // whose only item was blank now has no items and is removed; if that item had a value,
            // the type stays and fails the name check.
            if (viewModel.CustomTypes.Count > 0)
            {
                // remove the last empty item
                var customType = viewModel.CustomTypes.Last();
                if (string.IsNullOrEmpty(customType.Name))
                {
                    if (customType.Items == null || customType.Items.Count == 0)
                    {
                        viewModel.CustomTypes.Remove(customType);
                    }
                }
            }

            // Each check adds at most 1 per type, so a type with three repeated display names adds
            // 1, not 3.
            foreach (var customType in viewModel.CustomTypes)
            {
                if (!ValidateName(customType.Name))
                {
                    invalidNameErrors++;
                }

                if (!ValidateDisplayNamesAndValuesCount(customType))
                {
                    unequalParamsErrors++;
                }

                if (!ValidateUniqueDisplayNames(customType.Items))
                {
                    repeatDisplayNamesErrors++;
                }

                if (!ValidateUniqueValues(customType.Items))
                {
                    repeatValuesErrors++;
                }

            }

            if (invalidNameErrors > 0)
            {
                // Messages are appended with a trailing space so they can join text from other
                // validators.
                errorText += $"Not all custom types had valid names (Found {invalidNameErrors} error). ";
            }

            if (unequalParamsErrors > 0)
            {
                errorText += $"Not all custom types had a matched display names and values. " +
                             $"Verify that there is an equal amount of each. (Found {unequalParamsErrors} error). ";
            }

            if (repeatDisplayNamesErrors > 0)
            {
                errorText += $"Not all custom type items had unique display names. (Found {repeatDisplayNamesErrors} error). ";
            }

            if (repeatValuesErrors > 0)
            {
                errorText += $"Not all custom type items had unique values. (Found {repeatValuesErrors} error). ";
            }

            return invalidNameErrors == 0 &&
                   unequalParamsErrors == 0 &&
                   repeatDisplayNamesErrors == 0 &&
                   repeatValuesErrors == 0;
        }

        private static bool SaveFile(string filename)
        {
            var viewModel = SimpleIoc.Default.GetInstance<ProjectorCustomTypesViewModel>();

            try
            {
                var serializer = new XmlSerializer(typeof(ProjectorCustomTypeList));
                // Overwrites any existing file. Errors are swallowed and give false.
                var projectorCustomTypes = viewModel.CustomTypes.toProjectorCustomTypeList();
                using (XmlWriter writer = XmlWriter.Create(filename))
                {
                    serializer.Serialize(writer, projectorCustomTypes);
                    writer.Close();
                }

                return true;
            }
            catch
            {
                // do nothing
            }

            return false;
        }

        private static bool LoadFile(string filename)
        {
            try
            {
                if (!File.Exists(filename))
                {
                    return false;
                }

                ProjectorCustomTypeList customTypeList = null;
                var serializer = new XmlSerializer(typeof(ProjectorCustomTypeList));
                using (var reader = new FileStream(filename, FileMode.Open))
                {
                    customTypeList = (ProjectorCustomTypeList)serializer.Deserialize(reader);
                }

                ProjectorCustomTypesLoadedMessage message;
                // The copy into an ObservableCollection throws on a null list; the catch turns
                // that into false, and no message is sent.
                message = new ProjectorCustomTypesLoadedMessage
                {
                    CustomTypes = new System.Collections.ObjectModel.ObservableCollection<ProjectorCustomType>(customTypeList.CustomTypes)
                };
                Messenger.Default.Send(message);

                return true;
            }
            catch
            {
                // do nothing
            }

            return false;
        }

        private static bool ValidateName(string name)
        {
            return !string.IsNullOrEmpty(name);
        }

        /// <summary>
        /// Stops at the first item whose IsValid fails. A type with no items passes.
        /// </summary>
        private static bool ValidateDisplayNamesAndValuesCount(ProjectorCustomType customType)
        {
            foreach (var item in customType.Items)
            {
                if (!item.IsValid())
                {
                    return false;
                }
            }

            return true;
        }

        private static bool ValidateUniqueDisplayNames(IEnumerable<ProjectorCustomTypeItem> items)
        {
            // The default string comparer is ordinal and case-sensitive, so "Red" and "red" are
            // distinct. Two null display names count as a repeat, because the set accepts null
            // only once.
            var displayNames = new HashSet<string>();
            foreach (var item in items)
            {
                if (!displayNames.Add(item.DisplayName))
                {
                    return false;
                }
            }

            return true;
        }

        private static bool ValidateUniqueValues(IEnumerable<ProjectorCustomTypeItem> items)
        {
            // Same rule as the display-name check, applied to Value.
            var values = new HashSet<string>();
            foreach (var item in items)
            {
                if (!values.Add(item.Value))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
