/*
 * Loads, saves and validates the combined parameters of one projector, stored as an XML
 * CombinedParameterList in a per-projector file. Load publishes the result through the MVVM Light
 * messenger, while LoadLocal returns it directly from any path. Save and Validate both work on the
 * ProjectorCombinedParametersViewModel taken from the SimpleIoc container. Validate edits that
 * view model's collections by dropping trailing blank rows, so calling it before Save keeps those
 * rows out of the written file.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.ViewModel;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;

namespace DRATEREX.Creator.Backend.Service
{
    public static class ProjectorCombinedParameterService
    {
        /// <summary>
        /// Results are delivered through a ProjectorCombinedParametersLoadedMessage rather than a
        /// return value. False means that no file exists or that it fails to read; then no
        /// message is sent.
        /// </summary>
        public static bool Load(string guid)
        {
            var savedFile = FilePaths.ProjectorCombinedParametersFile(guid);
            return LoadFile(savedFile);
        }

        /// <summary>
        /// Any failure and a missing file both return null, so callers cannot tell them apart. No
        /// message is sent.
        /// </summary>
        public static ObservableCollection<CombinedParameter> LoadLocal(string filename)
        {
            try
            {
                CombinedParameterList combinedParameterList = null;
                if (!File.Exists(filename))
                {
                    return null;
                }

                var serializer = new XmlSerializer(typeof(CombinedParameterList));
                using (var reader = new FileStream(filename, FileMode.Open))
                {
                    combinedParameterList = (CombinedParameterList)serializer.Deserialize(reader);
                }

                return new ObservableCollection<CombinedParameter>(combinedParameterList.CombinedParameters);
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
            var savedFile = FilePaths.ProjectorCombinedParametersFile(guid);
            return SaveFile(savedFile);
        }

        /// <summary>
        /// Returns true with errorText untouched when no projector is selected. Messages are
        /// appended, each ending in a space, so errors from several services can build up in one
        /// string.
        /// </summary>
        public static bool Validate(ref string errorText)
        {
            var requiredParentParameterErrors = 0;
            var requiredDelimiterErrors = 0;
            var invalidChildParameters = 0;

            var viewModel = SimpleIoc.Default.GetInstance<ProjectorCombinedParametersViewModel>();
            if (viewModel.SelectedProjector == null)
            {
                return true;
            }

            if (viewModel.CombinedParameters.Count > 0)
            {
                // remove the last empty item
                var parameter = viewModel.CombinedParameters.Last();
                // The trailing row is dropped only when its parent parameter is unset and it has
                // no children. A row that has children stays, and its unset parent is counted
                // below.
                if (!ValidateParameter(parameter.Parameter) && parameter.ChildParameters.Count == 0)
                {
                    viewModel.CombinedParameters.Remove(parameter);
                }
            }

            // validate for empty child parameter items
            foreach (var combinedParameter in viewModel.CombinedParameters)
            {
                if (combinedParameter.ChildParameters.Count > 0)
                {
                    // Only the last child of each row can be removed. For example, with children
                    // [valid, unset, unset] the third is dropped and the second remains, counting
                    // as one child error.
                    var childParameter = combinedParameter.ChildParameters.Last();
                    if (!ValidateParameter(childParameter.Parameter))
                    {
                        combinedParameter.ChildParameters.Remove(childParameter);
                    }
                }
            }

            foreach (var combinedParameter in viewModel.CombinedParameters)
            {
                // Parent and delimiter errors are counted once per row; child errors are counted
                // once per child, so a row with two unset children adds 2.
                if (!ValidateParameter(combinedParameter.Parameter))
                {
                    requiredParentParameterErrors++;
                }

                if (!ValidateDelimiter(combinedParameter.Delimiter))
                {
                    requiredDelimiterErrors++;
                }

                foreach (var childParameter in combinedParameter.ChildParameters)
                {
                    if (!ValidateParameter(childParameter.Parameter))
                    {
                        invalidChildParameters++;
                    }
                }
            }

            if (requiredParentParameterErrors > 0)
            {
                errorText += $"Not all combined parameters have valid parent parameters for the current projector. (Found {requiredParentParameterErrors} errors). ";
            }

            if (requiredDelimiterErrors > 0)
            {
                errorText += $"Not all combined parameters have valid delimiters for the current projector. (Found {requiredDelimiterErrors} errors). ";
            }

            if (invalidChildParameters > 0)
            {
                errorText += $"Not all combined parameters have valid child parameters for the current projector. (Found {invalidChildParameters} errors). ";
            }

            return requiredParentParameterErrors == 0 && requiredDelimiterErrors == 0 && invalidChildParameters == 0;
        }

        private static bool SaveFile(string filename)
        {
            var viewModel = SimpleIoc.Default.GetInstance<ProjectorCombinedParametersViewModel>();
            try
            {
                var serializer = new XmlSerializer(typeof(CombinedParameterList));
                var combinedParameters = viewModel.CombinedParameters.toCombinedParameterList();
                // XmlWriter.Create replaces any existing file at the path. Any exception from
                // conversion, opening or writing is swallowed, and the method returns false.
                using (XmlWriter writer = XmlWriter.Create(filename))
                {
                    serializer.Serialize(writer, combinedParameters);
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

                CombinedParameterList combinedParameterList = null;
                var serializer = new XmlSerializer(typeof(CombinedParameterList));
                using (var reader = new FileStream(filename, FileMode.Open))
                {
                    combinedParameterList = (CombinedParameterList)serializer.Deserialize(reader);
                }

                ProjectorCombinedParametersLoadedMessage message;
                // The message carries a new ObservableCollection copied from the deserialised
                // list. If that list is null, the constructor throws ArgumentNullException; the
                // catch turns this into false, and no message is sent.
                message = new ProjectorCombinedParametersLoadedMessage
                {
                    CombinedParameters = new ObservableCollection<CombinedParameter>(combinedParameterList.CombinedParameters)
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

        private static bool ValidateParameter(Parameter parameter)
        {
            // A parameter counts as set when it is non-null and has a non-empty Format.
            return parameter != null && !string.IsNullOrEmpty(parameter.Format);
        }

        private static bool ValidateDelimiter(string delimiter)
        {
            // Exactly one character is required: "," passes, while null, "" and ", " fail.
            return delimiter != null && delimiter.Length == 1;
        }
    }
}
