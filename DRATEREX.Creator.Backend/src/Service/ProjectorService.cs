/*
 * Loads, saves, exports and validates the project's projector list, reading and writing it as XML
 * through XmlSerializer over ProjectorList. Loaded data reaches the rest of the application
 * through a ProjectorsLoadedMessage on the default Messenger. Saving, exporting and the list-wide
 * checks instead read the live collection of the ProjectorViewModel registered in SimpleIoc, so
 * that view model must be registered before they run. File and serialization errors inside the try
 * blocks become a false or null result instead of an exception. The private Validate helpers each
 * test one field and are combined by the public validation and uniqueness methods.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.Type.Projector;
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

namespace DRATEREX.Creator.Backend.Service
{
    public static class ProjectorService
    {
        public static bool Load()
        {
             // Reads the default projectors file and returns the same result as Load(string).
             return Load(FilePaths.PROJECTORS_FILE);
        }

        /// <summary>
        /// A missing file yields false; a file that fails to deserialize also yields false and
        /// sends no ProjectorsLoadedMessage.
        /// </summary>
        public static bool Load(string filename)
        {
            try
            {
                if (!File.Exists(filename))
                { return false; }
                XmlSerializer serializer = new XmlSerializer(typeof(ProjectorList));
                using (FileStream fs = new FileStream(filename, FileMode.Open))
                {
                    ProjectorList projectorList = (ProjectorList)serializer.Deserialize(fs);
                    // The list is copied into a new ObservableCollection and sent to subscribers;
                    // callers get the data only through this message.
                    ProjectorsLoadedMessage m = new ProjectorsLoadedMessage()
                    {
                        Projectors = new ObservableCollection<Projector>(projectorList.Projectors)
                    };

                    Messenger.Default.Send(m);
                }
                return true;
            }
            catch 
            {
                return false;
            }
        }
        
        /// <summary>
        /// Same read as Load, but it returns the list itself and sends no message; null means
        /// either a missing file or a failed read.
        /// </summary>
        public static ProjectorList LoadLocal(string filename)
        {
            try
            {
                ProjectorList projectorList = null;
                if (!File.Exists(filename))
                { return projectorList; }
                XmlSerializer serializer = new XmlSerializer(typeof(ProjectorList));
                using (FileStream fs = new FileStream(filename, FileMode.Open))
                {
                    projectorList = (ProjectorList)serializer.Deserialize(fs);                    
                }
                return projectorList;
            }
            catch
            {
                return null;
            }
        }

        public static bool Save()
        {
            return Save(FilePaths.PROJECTORS_FILE);
        }

        public static bool Save(string filename)
        {
            // Resolved outside the try block, so an exception from this lookup is not turned into
            // false.
            ProjectorViewModel pvm = SimpleIoc.Default.GetInstance<ProjectorViewModel>();
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ProjectorList));
                // XmlWriter.Create replaces an existing file; the collection is converted by
                // toParameterList into the object that is serialized.
                using (XmlWriter writer = XmlWriter.Create(filename))
                {
                    serializer.Serialize(writer, pvm.Projectors.toParameterList());
                    writer.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool SaveExportable(string filename, String projectorGuid)
        {
            ProjectorViewModel pvm = SimpleIoc.Default.GetInstance<ProjectorViewModel>();
            ObservableCollection<Projector> exportableProjectors = null;
            // An empty GUID exports every projector with AllowExport; otherwise only projectors
            // with that GUID that also allow export. Example: the GUID of a projector whose
            // AllowExport is false yields an empty list in the file.
            if (projectorGuid.Length > 0)
            { exportableProjectors = new ObservableCollection<Projector>(pvm.Projectors.Where(p => p.AllowExport && p.Guid.Equals(projectorGuid))); }
            else
            { exportableProjectors = new ObservableCollection<Projector>(pvm.Projectors.Where(p => p.AllowExport)); }
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ProjectorList));
                using (XmlWriter writer = XmlWriter.Create(filename))
                {
                    serializer.Serialize(writer, exportableProjectors.toParameterList());
                    writer.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Stops at the first failing check; version and uniqueness are not part of this check of a
        /// single projector.
        /// </summary>
        public static bool Validate(Projector p)
        {
            if (!ValidateId(p.Id))
                return false;
            if (!ValidateName(p.Name))
                return false;
            if (!ValidateType(p.Type))
                return false;
            if (!ValidateTypeDetail(p.Type, p.TypeDetail))
                return false;
            if (!ValidateFamily(p.Family))
                return false;
            return true;
        }

        /// <summary>
        /// Checks the whole list in the view model and appends one message per failing check to
        /// errorText, keeping whatever the caller already put there.
        /// </summary>
        public static bool Validate(ref String errorText)
        {
            int idError = 0;
            int nameError = 0;
            int versionError = 0;
            int typeError = 0;
            int typeDetailError = 0;
            int familyError = 0;
            bool uniqueError;

            ProjectorViewModel pvm = SimpleIoc.Default.GetInstance<ProjectorViewModel>();
            if (pvm.Projectors.Count > 0)
            {
                Projector p = pvm.Projectors.Last();
                // The last projector is removed only when it fails all five of these checks, so a
                // trailing entry with nothing filled in is dropped before counting, while a partly
                // filled one stays and is counted.
                if (!ValidateId(p.Id) && !ValidateName(p.Name) && !ValidateType(p.Type) &&
                    !ValidateTypeDetail(p.Type, p.TypeDetail) && !ValidateFamily(p.Family))
                {
                    pvm.Projectors.Remove(p);
                }
            }
            // Counts failures per check across all projectors, so one projector can raise several
            // counters.
            foreach (Projector p in pvm.Projectors)
            {
                if (!ValidateId(p.Id))
                    idError++;
                if (!ValidateName(p.Name))
                    nameError++;
                if (!ValidateVersion(p.Version))
                    versionError++;
                if (!ValidateType(p.Type))
                    typeError++;
                if (!ValidateTypeDetail(p.Type, p.TypeDetail))
                    typeDetailError++;
                if (!ValidateFamily(p.Family))
                    familyError++;
            }
            // uniqueError holds true when every Id, Name and Version combination is distinct,
            // hence the negation when building the message.
            uniqueError = ValidateUniqueProjectors(pvm.Projectors);

            if(idError > 0)
            { errorText += String.Format("Not all projectors ids had a valid number (Found {0} error). ", idError); }
            if(nameError > 0)
            { errorText += String.Format("Not all projector names had valid values (Found {0} error). ", nameError); }
            if(typeError > 0)
            { errorText += String.Format("Not all projector types had valid values (Found {0} error). ", typeError); }
            if (typeDetailError > 0)
            { errorText += String.Format("Not all projector types had valid detail values (Found {0} error). ", typeDetailError); }
            if (familyError > 0)
            { errorText += String.Format("Not all projector families had valid values (Found {0} error). ", familyError); }
            if (!uniqueError)
            { errorText += String.Format("Not all projectors have distinct id's and versions"); }

            return (idError == 0 && nameError == 0 && typeError == 0 && typeDetailError == 0 && familyError == 0 && uniqueError);
        }

        public static List<String> GetProjectorGuids()
        {
            ProjectorViewModel pvm = SimpleIoc.Default.GetInstance<ProjectorViewModel>();
            List<String> guids = new List<string>();
            foreach (Projector p in pvm.Projectors)
            {
                guids.Add(p.Guid);
            }
            return guids;
        }

        /// <summary>
        /// An empty list always passes; otherwise the result of ValidateUniqueNames is reported as
        /// a single message in validationErrors.
        /// </summary>
        public static bool IsUniqueName(String name, String guid, out ICollection<String> validationErrors)
        {
            validationErrors = new List<String>();
            IEnumerable<Projector> projectors = SimpleIoc.Default.GetInstance<ProjectorViewModel>().Projectors;
            if (projectors.Count() > 0)
            {
                if (!ValidateUniqueNames(projectors, name, guid)) { validationErrors.Add("Name in not unique"); }
            }
            return validationErrors.Count == 0;
        }

        private static bool ValidateId(String id)
        {
            return !string.IsNullOrEmpty(id);
        }

        private static bool ValidateName(String name)
        {
            return !string.IsNullOrEmpty(name);
        }

        private static bool ValidateVersion(String version)
        {
            return !string.IsNullOrEmpty(version);
        }

        private static bool ValidateType(ProjectorType type)
        {
            return type != ProjectorType.UNDEFINED;
        }

        private static bool ValidateTypeDetail(ProjectorType type, ProjectorTypeDetail detail)
        {
            // Only UNDEFINED and LAMP require a detail. Example: LAMP with a null detail fails,
            // while any other defined type passes with a null detail.
            return (type != ProjectorType.UNDEFINED && type != ProjectorType.LAMP) || detail != null;
        }

        private static bool ValidateFamily(ProjectorFamily family)
        {
            return (family != null);
        }

        private static bool ValidateUniqueIds(IEnumerable<Projector> projectors)
        {
            HashSet<string> ids = new HashSet<string>();
            foreach (Projector p in projectors)
            {
                // HashSet.Add returns false for an Id already seen, which ends the check at the
                // first duplicate.
                if (!ids.Add(p.Id))
                { return false; }
            }
            return true;
        }

        private static bool ValidateUniqueNames(IEnumerable<Projector> projectors, string name="", string guid="")
        {
            HashSet<string> ids = new HashSet<string>();
            foreach (Projector p in projectors)
            {
                // The name match ignores case and skips the projector whose GUID matches the one
                // passed in. Example: an existing Alpha with GUID x makes alpha with GUID y fail
                // but lets it pass with GUID x. A duplicate Id anywhere in the list also fails.
                if ((name.Length > 0) && p.Name.ToLower().Equals(name.ToLower()) && !p.Guid.ToLower().Equals(guid.ToLower()))
                { return false; }
                if (!ids.Add(p.Id))
                { return false; }
            }
            return true;
        }

        private static bool ValidateUniqueProjectors(IEnumerable<Projector> projectors)
        {
            // Anonymous types compare Id, Name and Version by value, so fewer groups than
            // projectors means a combination repeats. Example: three projectors, two sharing Id 1,
            // Name A and Version 2, form two groups, and the result is false.
            var distinctItemCount = projectors.GroupBy(p => new { p.Id, p.Name, p.Version }).Select(group => group.First()).Count();
            var allItemsCount = projectors.Count();

            if (distinctItemCount != allItemsCount)
            { return false; }
            return true;
        }

    }

}
