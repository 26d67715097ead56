/*
 * Creates the application's data folders and copies or removes projector, image and PDF files on
 * disk, largely to fill the working folder that the archive methods zip. Tree copies mirror a
 * source folder by first recreating each subdirectory and then copying each file. Each target path
 * is built by replacing the source root prefix with the target root. Most methods catch every
 * exception and return false. The projector and PDF copies read their lists from view models in
 * the SimpleIoc container, and the single-projector PDF copy calls ProjectorPageService.Load
 * before reading the page collection view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.ViewModel;
using GalaSoft.MvvmLight.Ioc;

namespace DRATEREX.Creator.Backend.Service
{
    public static class FileSystemService
    {
        /// <summary>
        /// Directory.CreateDirectory returns the existing folder when it is already present, so
        /// these create methods can be called repeatedly.
        /// </summary>
        public static DirectoryInfo CreateApplicationDataPath()
        {
            return Directory.CreateDirectory(FilePaths.APPLICATION_DATA_FOLDER);
        }

        public static DirectoryInfo CreateApplicationImagePath()
        {
            return Directory.CreateDirectory(FilePaths.APPLICATION_IMAGE_FOLDER);
        }

        public static DirectoryInfo CreateApplicationPdfPath()
        {
            return Directory.CreateDirectory(FilePaths.APPLICATION_PDF_FOLDER);
        }

        public static DirectoryInfo CreateProjectorFolderPath(string guid)
        {
            return Directory.CreateDirectory(FilePaths.ProjectorFolder(guid));
        }

        /// <summary>
        /// Creates the target projector folder and fills it with a copy of the source folder tree,
        /// overwriting existing files; a missing source folder leaves the target empty and still
        /// returns true.
        /// </summary>
        public static bool DuplicateProjectorFolderPath(string sourceGuid, string targetGuid)
        {
            try
            {
                Directory.CreateDirectory(FilePaths.ProjectorFolder(targetGuid));

                if (Directory.Exists(FilePaths.ProjectorFolder(sourceGuid)))
                {
                    //copy the content from the source guid folder to the newly created target folder
                    foreach (string dirPath in Directory.GetDirectories(FilePaths.ProjectorFolder(sourceGuid), "*", SearchOption.AllDirectories))
                        Directory.CreateDirectory(dirPath.Replace(FilePaths.ProjectorFolder(sourceGuid), FilePaths.ProjectorFolder(targetGuid)));
                    // Files are copied only after all subdirectories exist, since File.Copy does
                    // not create missing folders.
                    foreach (string newPath in Directory.GetFiles(FilePaths.ProjectorFolder(sourceGuid), "*.*", SearchOption.AllDirectories))
                        File.Copy(newPath, newPath.Replace(FilePaths.ProjectorFolder(sourceGuid), FilePaths.ProjectorFolder(targetGuid)), true);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes each folder under the projectors folder, at any depth, whose full path contains
        /// none of the given guids. As a substring test on the whole path, it keeps subfolders of a
        /// kept projector folder, e.g. guid "abc" keeps "...\abc\sub", while an empty list deletes
        /// every folder.
        /// </summary>
        public static bool DeleteUnusedProjectorFolders(List<string> guids)
        {
            try
            {
                foreach (string dirPath in Directory.GetDirectories(FilePaths.PROJECTORS_FOLDER, "*", SearchOption.AllDirectories))
                {
                    bool stillUsed = false;
                    foreach (string guid in guids)
                    {
                        if (dirPath.Contains(guid))
                        {
                            stillUsed = true;
                        }
                    }
                    if (!stillUsed)
                    {
                        // Removing a parent can delete folders still waiting in the enumerated
                        // list; those are skipped because they no longer exist.
                        if (Directory.Exists(dirPath))
                            Directory.Delete(dirPath, true);
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirrors the application image folder into the given folder, overwriting files, e.g.
        /// "&lt;images&gt;\icons\a.png" is copied to "&lt;folder&gt;\icons\a.png"; the first
        /// failure returns false and leaves the files copied so far.
        /// </summary>
        public static bool CopyImages(string folder)
        {
            try
            {
                Directory.CreateDirectory(folder);
                foreach (string dirPath in Directory.GetDirectories(FilePaths.APPLICATION_IMAGE_FOLDER, "*", SearchOption.AllDirectories))
                    Directory.CreateDirectory(dirPath.Replace(FilePaths.APPLICATION_IMAGE_FOLDER, folder));
                //copy the content of the application image folder to the target folder
                foreach (string newPath in Directory.GetFiles(FilePaths.APPLICATION_IMAGE_FOLDER, "*.*", SearchOption.AllDirectories))
                    File.Copy(newPath, newPath.Replace(FilePaths.APPLICATION_IMAGE_FOLDER, folder), true);
            }
            catch
            {
                return false;
            }
            return true;
        }
        public static bool CopyPdfs(string folder, string projectorGuid)
        {
            try
            {
                // With a guid, only PDFs referenced by that projector's page controls are copied;
                // if its pages fail to load, nothing is copied and the result is still true.
                if (projectorGuid.Length > 0)
                {
                    if (ProjectorPageService.Load(projectorGuid))
                    {
                        // This reads the pages that the Load call above placed in the shared view
                        // model, so the load must come first.
                        ProjectorPageCollectionViewModel vm = SimpleIoc.Default.GetInstance<ProjectorPageCollectionViewModel>();

                        foreach (ProjectorPage page in vm.Collection.Pages)
                        {
                            foreach (ProjectorPageControl control in page.Controls)
                            {
                                // The Pdfs folder is created only when some control references a
                                // PDF, so a projector without PDFs produces no Pdfs folder.
                                if (control.Pdf != null && control.Pdf.PdfSource.Length > 0)
                                {
                                    //copy the content of the pdf file folder to the newly created target folder
                                    Directory.CreateDirectory(folder);

                                    // The destination keeps the source's path relative to the
                                    // application PDF folder, found by replacing that folder
                                    // prefix in the source path.
                                    string sourcePDFPath = control.Pdf.PdfSource;
                                    if (File.Exists(sourcePDFPath))
                                    {
                                        //only copy the file if it exists so pdfs can be linked to an empty destination file
                                        File.Copy(sourcePDFPath, sourcePDFPath.Replace(FilePaths.APPLICATION_PDF_FOLDER, folder), true);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a guid the whole application PDF folder tree is mirrored, as
                    // CopyImages does for images.
                    Directory.CreateDirectory(folder);
                    foreach (string dirPath in Directory.GetDirectories(FilePaths.APPLICATION_PDF_FOLDER, "*", SearchOption.AllDirectories))
                        Directory.CreateDirectory(dirPath.Replace(FilePaths.APPLICATION_PDF_FOLDER, folder));
                    foreach (string newPath in Directory.GetFiles(FilePaths.APPLICATION_PDF_FOLDER, "*.*", SearchOption.AllDirectories))
                        File.Copy(newPath, newPath.Replace(FilePaths.APPLICATION_PDF_FOLDER, folder), true);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the definition files of exportable projectors into one subfolder per projector
        /// guid. With a guid, the list holds that projector only if its export flag is set;
        /// otherwise it is empty and the method returns true without copying.
        /// </summary>
        public static bool CopyExportableProjectorFiles(string folder, string projectorGuid)
        {
            ProjectorViewModel vm = SimpleIoc.Default.GetInstance<ProjectorViewModel>();
            List<Projector> projectors = null;
            if (projectorGuid.Length > 0)
            {
                projectors = vm.Projectors.Where(p => p.AllowExport && p.Guid.Equals(projectorGuid)).ToList();
            }
            else
            {
                projectors = vm.Projectors.Where(p => p.AllowExport).ToList();
            }
            try
            {
                foreach (Projector projector in projectors)
                {
                    Directory.CreateDirectory(folder + "\\" + projector.Guid);
                    // The custom type and page collection files are required: a missing source, or
                    // an existing destination since no overwrite flag is passed, throws and makes
                    // the method return false.
                    File.Copy(FilePaths.ProjectorCustomTypeFile(projector.Guid), folder + "\\" + projector.Guid + "\\" + FilePaths.PROJECTOR_CUSTOM_TYPE_FILENAME);
                    File.Copy(FilePaths.ProjectorPageCollectionFile(projector.Guid), folder + "\\" + projector.Guid + "\\" + FilePaths.PROJECTOR_PAGE_COLLECTION_FILENAME);
                    // The parameter mappings and conditions files are optional and are copied only
                    // when present.
                    if (File.Exists(FilePaths.ProjectorParameterMappingsFile(projector.Guid)))
                    {
                        File.Copy(FilePaths.ProjectorParameterMappingsFile(projector.Guid), folder + "\\" + projector.Guid + "\\" + FilePaths.PROJECTOR_PARAMETER_MAPPINGS_FILENAME);
                    }
                    if (File.Exists(FilePaths.ProjectorConditionsFile(projector.Guid)))
                    {
                        File.Copy(FilePaths.ProjectorConditionsFile(projector.Guid), folder + "\\" + projector.Guid + "\\" + FilePaths.PROJECTOR_CONDITIONS_FILENAME);
                    }

                }
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
