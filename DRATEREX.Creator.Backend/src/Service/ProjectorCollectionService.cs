/*
 * Records which parameters, controls, images, PDFs, texts and custom types are used by projector
 * pages, so that other code can ask whether an item is in use.
 * InitialiseProjectorItemReferencedLists reads the projector list file, opens each projector's
 * page collection file, and fills six static guid lists. The Is...Referenced methods then search
 * those lists. The lists are shared static state and are rebuilt from scratch on each initialise
 * call. Until the first call every lookup returns false, and afterwards the lookups reflect the
 * files as they were on disk at the last call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.ViewModel;

namespace DRATEREX.Creator.Backend.Service
{
    public class ProjectorCollectionService
    {
        /// <summary>
        /// Null until the first initialise call and written only there; each lookup method treats
        /// null as "not referenced".
        /// </summary>
        private static List<string> parameterGuids;
        private static List<string> controlGuids;
        private static List<string> imageGuids;
        private static List<string> pdfGuids;
        private static List<string> textGuids;
        private static List<string> customTypeGuids;
        
        public static void InitialiseProjectorItemReferencedLists()
        {
            // The lists are replaced rather than cleared, so guids from an earlier call do not
            // carry over. If a page file throws later in the loop, the lists are left partly
            // filled.
            parameterGuids = new List<string>();
            controlGuids = new List<string>();
            imageGuids = new List<string>();
            customTypeGuids = new List<string>();
            textGuids = new List<string>();
            pdfGuids = new List<string>();

            // A missing or unreadable projectors file gives an empty list, which leaves all six
            // lists empty.
            var projectors = GetProjectors();
            foreach (var projector in projectors)
            {
                // A projector whose page file is missing contributes nothing, because an empty
                // collection is returned in its place; an unreadable page file throws.
                var pageCollection = GetProjectorPageCollection(projector.Guid);
                foreach (var paramSelected in pageCollection.DependencyParameters)
                {
                    if (paramSelected.Selected)
                    {
                        // Selected dependency parameters are added without a Contains check, so
                        // the same guid may appear twice; the lookups only test for presence, so
                        // this does not change their results.
                        parameterGuids.Add(paramSelected.Guid);
                    }
                }

                foreach (var page in pageCollection.Pages)
                {
                    foreach (var control in page.Controls)
                    {
                        // Each optional reference is null-checked, and Contains keeps the list
                        // free of repeats. Contains scans linearly, so building a list grows with
                        // the square of its distinct guids.
                        if (control.Parameter != null)
                        {
                            if (!parameterGuids.Contains(control.Parameter.Guid))
                            {
                                parameterGuids.Add(control.Parameter.Guid);
                            }
                        }

                        // control.Control is dereferenced without a guard, so each page control
                        // must carry one.
                        if (!controlGuids.Contains(control.Control.Guid))
                        {
                            controlGuids.Add(control.Control.Guid);
                        }

                        if (control.Image != null)
                        {
                            if (!imageGuids.Contains(control.Image.Guid))
                            {
                                imageGuids.Add(control.Image.Guid);
                            }
                        }

                        if (control.Pdf != null)
                        {
                            if (!pdfGuids.Contains(control.Pdf.Guid))
                            {
                                pdfGuids.Add(control.Pdf.Guid);
                            }
                        }

                        if (control.Text != null)
                        {
                            if (!textGuids.Contains(control.Text.Guid))
                            {
                                textGuids.Add(control.Text.Guid);
                            }
                        }

                        // For LIST controls, ControlData is read as a custom type guid; null or
                        // empty data adds nothing.
                        if (control.Control.Type == Type.ParameterControl.ControlType.LIST)
                        {
                            var customTypeGuid = control.ControlData;
                            if (!string.IsNullOrEmpty(customTypeGuid))
                            {
                                if (!customTypeGuids.Contains(customTypeGuid))
                                {
                                    customTypeGuids.Add(customTypeGuid);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear scan using ordinal, case-sensitive string equality, so "AB" does not match "ab".
        /// A null argument throws once the list holds a guid, because parameter.Guid is read inside
        /// the loop.
        /// </summary>
        public static bool IsParameterReferenced(Parameter parameter)
        {
            if (parameterGuids == null)
            {
                return false;
            }
            foreach (string parameterGuid in parameterGuids)
            {
                if (parameterGuid == parameter.Guid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan as IsParameterReferenced, over the control guids.
        /// </summary>
        public static bool IsControlReferenced(ParameterControl control)
        {
            if (controlGuids == null)
            {
                return false;
            }
            foreach (string controlGuid in controlGuids)
            {
                if (controlGuid == control.Guid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan over the image guids.
        /// </summary>
        public static bool IsImageReferenced(ParameterImage image)
        {
            if (imageGuids == null)
            {
                return false;
            }
            foreach (string imageGuid in imageGuids)
            {
                if (imageGuid == image.Guid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan over the PDF guids.
        /// </summary>
        public static bool IsPdfReferenced(ParameterPdf pdf)
        {
            if (pdfGuids == null)
            {
                return false;
            }
            foreach (string pdfGuid in pdfGuids)
            {
                if (pdfGuid == pdf.Guid)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same scan over the text guids.
        /// </summary>
        public static bool IsTextReferenced(ParameterText text)
        {
            if (textGuids == null)
            {
                return false;
            }
            foreach (string textGuid in textGuids)
            {
                if (textGuid == text.Guid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan over custom type guids collected from LIST controls.
        /// </summary>
        public static bool IsCustomTypeReferenced(ProjectorCustomType customType)
        {
            if (customTypeGuids == null)
            {
                return false;
            }
            foreach (string customTypeGuid in customTypeGuids)
            {
                if (customTypeGuid == customType.Guid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Every exception is swallowed, so a missing, locked or malformed projectors file all give
        /// the same empty list.
        /// </summary>
        private static List<Projector> GetProjectors()
        {
            var projectors = new List<Projector>();
            try
            {
                if (File.Exists(FilePaths.PROJECTORS_FILE))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ProjectorList));
                    // FileStream(path, FileMode.Open) asks for read-write access, so a file that
                    // can be read but not written fails to open; that failure is swallowed here
                    // like any other.
                    using (FileStream reader = new FileStream(FilePaths.PROJECTORS_FILE, FileMode.Open))
                    {
                        var list = (ProjectorList)serializer.Deserialize(reader);
                        projectors = list.Projectors;
                    }
                }
            }
            catch
            {
                // ignored
            }

            return projectors;
        }

        /// <summary>
        /// Returns a freshly constructed collection when the file is absent; a read or
        /// deserialisation failure is passed on to the caller.
        /// </summary>
        private static ProjectorPageCollection GetProjectorPageCollection(string guid)
        {
            var pageCollection = new ProjectorPageCollection();
            try
            {
                if (File.Exists(FilePaths.ProjectorPageCollectionFile(guid)))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ProjectorPageCollection));
                    // This open also asks for read-write access. Here the exception reaches the
                    // caller through the rethrow and stops the initialise loop partway.
                    using (FileStream reader = new FileStream(FilePaths.ProjectorPageCollectionFile(guid), FileMode.Open))
                    {
                        pageCollection = (ProjectorPageCollection)serializer.Deserialize(reader);
                    }
                }
            }
            catch
            {
                throw;
            }

            return pageCollection;
        }
    }
}
