/*
 * Keeps the global list of projector families in one XML file, with parameterless Load and Save
 * overloads bound to a fixed path. Load sends the families through the MVVM Light messenger, and
 * Save writes the ProjectorFamilyViewModel's current list from the SimpleIoc container. Validate
 * trims a blank trailing family from that view model, then checks names, descriptions and name
 * uniqueness. IsUniqueName checks one candidate name against the same list, skipping the family
 * that owns the given guid.
 */
using System.Collections.Generic;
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
    public static class ProjectorFamilyService
    {
        public static bool Load()
        {
            // Reads the shared family file, so the result does not depend on any projector.
            return Load(FilePaths.PARAMETER_PROJECTOR_FAMILY_FILE);
        }

        /// <summary>
        /// False for a missing file or a read failure; a read failure sends no
        /// ProjectorFamiliesLoadedMessage.
        /// </summary>
        public static bool Load(string filename)
        {
            try
            {
                if (!File.Exists(filename))
                {
                    return false;
                }

                ProjectorFamilyList projectorFamilyList = null;
                var serializer = new XmlSerializer(typeof(ProjectorFamilyList));
                using (var reader = new FileStream(filename, FileMode.Open))
                {
                    projectorFamilyList = (ProjectorFamilyList)serializer.Deserialize(reader);
                }

                ProjectorFamiliesLoadedMessage message;
                message = new ProjectorFamiliesLoadedMessage
                {
                    ProjectorFamilies = new System.Collections.ObjectModel.ObservableCollection<ProjectorFamily>(projectorFamilyList.ProjectorFamilies)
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

        public static bool Save()
        {
            return Save(FilePaths.PARAMETER_PROJECTOR_FAMILY_FILE);
        }

        /// <summary>
        /// Writes to any path. Unlike the per-projector services, it creates no folder first, so a
        /// missing directory makes it fail and return false.
        /// </summary>
        public static bool Save(string filename)
        {
            var viewModel = SimpleIoc.Default.GetInstance<ProjectorFamilyViewModel>();

            try
            {
                var serializer = new XmlSerializer(typeof(ProjectorFamilyList));
                var projectorFamilyList = viewModel.ProjectorFamilies.toParameterList();
                using (XmlWriter writer = XmlWriter.Create(filename))
                {
                    serializer.Serialize(writer, projectorFamilyList);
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


        /// <summary>
        /// No selected-projector check is made here, because families are not tied to a projector.
        /// </summary>
        public static bool Validate(ref string errorText)
        {
            int invalidNameErrors = 0;
            int invalidDescriptionErrors = 0;

            var viewModel = SimpleIoc.Default.GetInstance<ProjectorFamilyViewModel>();

            if (viewModel.ProjectorFamilies.Count > 0)
            {
                // remove the last empty item
                var projectorFamily = viewModel.ProjectorFamilies.Last();

                // The trailing family is removed only when both its name and its description are
                // empty. If either one is filled, the family stays and the empty field is counted.
                if (!ValidateName(projectorFamily.Name) && !ValidateDescription(projectorFamily.Description))
                {
                    viewModel.ProjectorFamilies.Remove(projectorFamily);
                }
            }

            foreach (var family in viewModel.ProjectorFamilies)
            {
                if (!ValidateName(family.Name))
                {
                    invalidNameErrors++;
                }

                if (!ValidateDescription(family.Description))
                {
                    invalidDescriptionErrors++;
                }
            }

            // Uniqueness is checked on the list after trimming and is reported as a single
            // message, not a count.
            var hasUniqueNames = ValidateUniqueFamilyNames(viewModel.ProjectorFamilies);

            if (invalidNameErrors > 0)
            {
                errorText += $"Not all projector family names had valid values (Found {invalidNameErrors} error). ";
            }

            if (invalidDescriptionErrors > 0)
            {
                errorText += $"Not all projector family descriptions had valid values (Found {invalidDescriptionErrors} error). ";
            }

            if (!hasUniqueNames)
            {
                errorText += $"Not all projector families have unique names. ";
            }

            return invalidNameErrors == 0 && invalidDescriptionErrors == 0 && hasUniqueNames;
        }

        public static bool IsUniqueName(string name, string guid, out ICollection<string> validationErrors)
        {
            // The error list holds at most one entry, and it is empty when the name passes.
            validationErrors = new List<string>();

            var viewModel = SimpleIoc.Default.GetInstance<ProjectorFamilyViewModel>();
            var families = viewModel.ProjectorFamilies;
            // With no families at all, the check is skipped and the name is accepted.
            if (families.Count() > 0)
            {
                if (!ValidateUniqueFamilyNames(families, name, guid))
                {
                    validationErrors.Add("Name in not unique");
                }
            }

            return validationErrors.Count == 0;
        }

        private static bool ValidateName(string name)
        {
            return !string.IsNullOrEmpty(name);
        }

        private static bool ValidateDescription(string description)
        {
            return !string.IsNullOrEmpty(description);
        }

        /// <summary>
        /// With the default empty name only the HashSet check, ignoring case, runs. With a name given,
        /// a case-insensitive match on a family with a different guid fails. For example, "Alpha"
        /// conflicts with an existing "ALPHA" unless both share a guid.
        /// </summary>
        private static bool ValidateUniqueFamilyNames(IEnumerable<ProjectorFamily> families, string name = "", string guid = "")
        {
            var familyNames = new HashSet<string>(System.StringComparer.CurrentCultureIgnoreCase);
            foreach (var family in families)
            {
                // Name mode: both names are lower-cased with the current culture. The guid
                // comparison is also case-insensitive, so the family being renamed can keep its
                // own name.
                if (name.Length > 0)
                {
                    if (family.Name.ToLower().Equals(name.ToLower()))
                    {
                        if (!family.Guid.ToLower().Equals(guid.ToLower()))
                        {
                            return false;
                        }
                    }
                }
                // In name mode the set stays empty and unused. In list mode the first repeated
                // name ends the check with false.
                if (name.Length == 0 && !familyNames.Add(family.Name))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
