/*
 * Loads, saves and validates a projector's conditions, held as an XML ProjectorConditionList in a
 * per-projector file. Load sends the deserialised conditions through the MVVM Light messenger, and
 * LoadLocal returns them from any path instead. Save and Validate both use the
 * ProjectorPageConditionsViewModel from the SimpleIoc container. Validate may remove the trailing
 * blank row from that view model, so running it before Save changes what gets written.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.Type.ParameterControl;
using DRATEREX.Creator.Backend.ViewModel;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;

namespace DRATEREX.Creator.Backend.Service
{
    public static class ProjectorConditionService
    {
        /// <summary>
        /// False for a missing file or a read failure; a read failure sends no
        /// ProjectorConditionsLoadedMessage.
        /// </summary>
        public static bool Load(string guid)
        {
            var savedFile = FilePaths.ProjectorConditionsFile(guid);
            return LoadFile(savedFile);
        }

        /// <summary>
        /// A missing file and any read or parse failure both give null, and no message is sent.
        /// </summary>
        public static ObservableCollection<ProjectorCondition> LoadLocal(string filename)
        {
            try
            {
                ProjectorConditionList projectorConditionList = null;
                if (!File.Exists(filename))
                {
                    return null;
                }

                var serializer = new XmlSerializer(typeof(ProjectorConditionList));
                using (var reader = new FileStream(filename, FileMode.Open))
                {
                    projectorConditionList = (ProjectorConditionList)serializer.Deserialize(reader);
                }

                return new ObservableCollection<ProjectorCondition>(projectorConditionList.ProjectorConditions);
            }
            catch
            {
                return null;
            }
        }

        public static bool Save(string guid)
        {
            // The projector folder is created before writing, because XmlWriter.Create needs the
            // directory to exist.
            FileSystemService.CreateProjectorFolderPath(guid);
            var savedFile = FilePaths.ProjectorConditionsFile(guid);
            return SaveFile(savedFile);
        }

        /// <summary>
        /// When no projector is selected, the method returns true without checking anything.
        /// Otherwise it appends at most one message to errorText.
        /// </summary>
        public static bool Validate(ref string errorText)
        {
            int invalidConditionErrors = 0;

            var viewModel = SimpleIoc.Default.GetInstance<ProjectorPageConditionsViewModel>();
            if (viewModel.SelectedProjector == null)
            {
                return true;
            }

            if (viewModel.ProjectorConditions.Count > 0)
            {
                // remove the last empty item
                var projectorCondition = viewModel.ProjectorConditions.Last();
                // The last row is dropped only when every field still holds its default, with
                // Availability at ALL, the type at NONE and the comparison at EQUAL. A row with any field
                // changed is kept and validated.
                if (string.IsNullOrEmpty(projectorCondition.Name) &&
                    projectorCondition.TargetParameter == null &&
                    projectorCondition.ConditionParameter == null &&
                    projectorCondition.ConditionType == Type.Projector.ProjectorConditionType.NONE &&
                    string.IsNullOrEmpty(projectorCondition.ConditionData) &&
                    projectorCondition.ConditionCompareType == Type.Projector.ProjectorConditionCompareType.EQUAL &&
                    projectorCondition.Availability == ControlTarget.ALL)
                {
                    viewModel.ProjectorConditions.Remove(projectorCondition);
                }
            }

            // Runs after the trailing row is removed. The rule for a valid condition lives
            // entirely in ProjectorCondition.IsValid, and each failing condition adds 1.
            foreach (var condition in viewModel.ProjectorConditions)
            {
                if (!condition.IsValid())
                {
                    invalidConditionErrors++;
                }
            }

            if (invalidConditionErrors > 0)
            {
                errorText += $"Not all conditions are valid for the current projector. (Found {invalidConditionErrors} errors). ";
            }

            return invalidConditionErrors == 0;
        }

        private static bool SaveFile(string filename)
        {
            var viewModel = SimpleIoc.Default.GetInstance<ProjectorPageConditionsViewModel>();
            try
            {
                var serializer = new XmlSerializer(typeof(ProjectorConditionList));
                var projectorConditions = viewModel.ProjectorConditions.toProjectorConditionList();
                // Overwrites an existing file. Failures are swallowed and reported as false.
                using (XmlWriter writer = XmlWriter.Create(filename))
                {
                    serializer.Serialize(writer, projectorConditions);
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

                ProjectorConditionList projectorConditionList = null;
                var serializer = new XmlSerializer(typeof(ProjectorConditionList));
                using (var reader = new FileStream(filename, FileMode.Open))
                {
                    projectorConditionList = (ProjectorConditionList)serializer.Deserialize(reader);
                }

                ProjectorConditionsLoadedMessage message;
                // The conditions are copied into a new ObservableCollection. A null list makes the
                // constructor throw, which the catch turns into false with no message sent.
                message = new ProjectorConditionsLoadedMessage
                {
                    ProjectorConditions = new ObservableCollection<ProjectorCondition>(projectorConditionList.ProjectorConditions)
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
    }
}
