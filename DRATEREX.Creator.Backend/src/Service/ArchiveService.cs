/*
 * Packages the application's exportable data into a plugins zip, either placed inside an update
 * package or saved on its own, checks that an update package holds the required server files, and
 * unpacks plugin archives. Both archive methods build a new folder under the system temp path and
 * have the other services save catalog files and copy images, projector files and PDFs into it.
 * They then zip that folder and delete it. Extraction keeps only entries whose paths resolve
 * inside both the target folder and the generic projector temp folder.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using Ionic.Zip;
using DRATEREX.Creator.Backend.ViewModel;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Type.Data;
using GalaSoft.MvvmLight.Ioc;
using System.IO;

namespace DRATEREX.Creator.Backend.Service
{
    public class ArchiveService
    {
        /// <summary>
        /// Verify that the specified update file contains the general required server files
        /// </summary>
        /// <param name="file">current .dpp file to verify</param>
        /// <returns>true, if files are existing, false otherwise</returns>
        public static bool VerifyUpdateFile(string file)
        {
            // The archive is opened for reading and disposed when the check is done, so the file
            // handle is released.
            using (ZipFile zip = ZipFile.Read(file))
            {
            
            // Names are matched by suffix anywhere in the archive, so an entry such as
            // "bin/server.js" passes; both names must be found for true, and exceptions from Read
            // are not caught here.
            return 
                zip.Any(entry => entry.FileName.EndsWith("dp_osd.sh")) &&
                zip.Any(entry => entry.FileName.EndsWith("server.js"));
            }
        }

        /// <summary>
        /// Collect asset files for plugin and archive them to be used for projector bundles and MyDP2021 updates
        /// </summary>
        /// <param name="file">current .dpp file with given name and path</param>
        /// <param name="projectorGuid">given to export only the current projector or empty string</param>
        public static bool Archive(string file, string projectorGuid)
        {
            // A random file name gives a unique working folder; its form is an eight-character
            // name, a dot and a three-character extension.
            string tempFolderName = Path.GetTempPath() + Path.GetRandomFileName();
            // Cutting at the last dot drops the extension, e.g. "...\Temp\k3j2a1b4.q9z" becomes
            // "...\Temp\k3j2a1b4".
            tempFolderName = tempFolderName.Substring(0, tempFolderName.LastIndexOf('.'));
            System.IO.Directory.CreateDirectory(tempFolderName);

            // Each catalog service writes to a fixed file name in the working folder, and these
            // names become the entry names inside plugins.zip.
            ProjectorFamilyService.Save(tempFolderName + "\\ProjectorFamily.dpc");
            ParameterService.Save(tempFolderName + "\\ParametersAndCommands.dpc");
            ParameterControlService.Save(tempFolderName + "\\ParametersControls.dpc");
            ParameterImageService.Save(tempFolderName + "\\ParametersImages.dpc");
            ParameterPdfService.Save(tempFolderName + "\\ParametersPdfs.dpc");

            FileSystemService.CopyImages(tempFolderName + "\\Images");

            // A non-empty guid narrows projector data and PDFs to that one projector; an empty
            // string selects every projector whose export flag is set.
            if (projectorGuid.Length > 0)
            {
                //selected export projector
                ProjectorService.SaveExportable(tempFolderName + "\\Projectors.dpc", projectorGuid);
                FileSystemService.CopyExportableProjectorFiles(tempFolderName + "\\Projectors", projectorGuid);
                FileSystemService.CopyPdfs(tempFolderName + "\\Pdfs", projectorGuid);
            }
            else
            {
                //all projectors marked for export
                ProjectorService.SaveExportable(tempFolderName + "\\Projectors.dpc", string.Empty);
                FileSystemService.CopyExportableProjectorFiles(tempFolderName + "\\Projectors", string.Empty);
                FileSystemService.CopyPdfs(tempFolderName + "\\Pdfs", string.Empty);
            }
            // The gathered content is packed into plugins.zip, which is saved inside the working
            // folder and so is removed with it at the end.
            using (ZipFile pluginsZipFile = new ZipFile())
            {
                pluginsZipFile.AddDirectory(tempFolderName);
                pluginsZipFile.Save(tempFolderName + "\\plugins.zip");
            }
            using(ZipFile zip = new ZipFile(file)) 
            {
                // Old plugin entries are matched case-insensitively by the "plugins/" prefix and
                // collected into a list first, because removing entries while enumerating the live
                // collection would break the enumeration.
                foreach (var fileToRemove in zip.Entries.Where(x => x.FileName.StartsWith("plugins/", StringComparison.OrdinalIgnoreCase)).Select(x => x.FileName).ToList())
                    zip.RemoveEntry(fileToRemove);

                // The new zip goes under the plugins directory of the package as
                // plugins/plugins.zip, and Save writes the changes back to the opened package
                // file.
                zip.AddFile(tempFolderName + "\\plugins.zip", "plugins");
                zip.Save();
            }
            // If any earlier step throws, this delete is not reached and the working folder stays
            // in the temp path.
            Directory.Delete(tempFolderName, true);
            return true;
        }

        /// <summary>
        /// Builds the same content as Archive but saves the zip straight to the given file instead
        /// of embedding it in an update package, and deletes the temp folder afterwards.
        /// </summary>
        public static bool ArchiveStandalonePlugins(string file, string projectorGuid)
        {
            string tempFolderName = Path.GetTempPath() + Path.GetRandomFileName();
            tempFolderName = tempFolderName.Substring(0, tempFolderName.LastIndexOf('.'));
            System.IO.Directory.CreateDirectory(tempFolderName);

            ProjectorFamilyService.Save(tempFolderName + "\\ProjectorFamily.dpc");
            ParameterService.Save(tempFolderName + "\\ParametersAndCommands.dpc");
            ParameterControlService.Save(tempFolderName + "\\ParametersControls.dpc");
            ParameterImageService.Save(tempFolderName + "\\ParametersImages.dpc");
            ParameterPdfService.Save(tempFolderName + "\\ParametersPdfs.dpc");

            FileSystemService.CopyImages(tempFolderName + "\\Images");

            if (projectorGuid.Length > 0)
            {
                //selected export projector
                ProjectorService.SaveExportable(tempFolderName + "\\Projectors.dpc", projectorGuid);
                FileSystemService.CopyExportableProjectorFiles(tempFolderName + "\\Projectors", projectorGuid);
                FileSystemService.CopyPdfs(tempFolderName + "\\Pdfs", projectorGuid);
            }
            else
            {
                //all projectors marked for export
                ProjectorService.SaveExportable(tempFolderName + "\\Projectors.dpc", string.Empty);
                FileSystemService.CopyExportableProjectorFiles(tempFolderName + "\\Projectors", string.Empty);
                FileSystemService.CopyPdfs(tempFolderName + "\\Pdfs", string.Empty);
            }
            using (ZipFile pluginsZipFile = new ZipFile())
            {
                pluginsZipFile.AddDirectory(tempFolderName);
                // Unlike Archive, the zip of the working folder is written straight to the target
                // path, with no intermediate plugins.zip and no package to update.
                pluginsZipFile.Save(file);
            }
            Directory.Delete(tempFolderName, true);
            return true;
        }

        /// <summary>
        /// Unpacks a plugin archive into the given folder after creating it and its Images, Pdfs
        /// and Projectors subfolders; any exception is swallowed and reported as false, and entries
        /// extracted before the failure stay on disk.
        /// </summary>
        public static bool Extract(string filename, string folder)
        {
            bool result = true;
            try
            {
                System.IO.Directory.CreateDirectory(folder);
                System.IO.Directory.CreateDirectory(folder + "\\Images");
                System.IO.Directory.CreateDirectory(folder + "\\Pdfs");
                System.IO.Directory.CreateDirectory(folder + "\\Projectors");

                using (ZipFile zip = ZipFile.Read(filename))
                {
                    foreach (ZipEntry e in zip)
                    {
                        // An entry is skipped unless its name resolves inside both the target
                        // folder and the generic projector temp folder; a name like "../a.txt"
                        // climbs out of the base and is dropped.
                        if (!IsInsideFolder(folder, e.FileName) || !IsInsideFolder(FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER, e.FileName))
                        {
                            continue;
                        }

                        // This is a substring test, so an entry with an Images/ or Pdfs/ segment
                        // anywhere in its path, e.g. "Images/logo.png", is also copied to the temp
                        // folder.
                        if (e.FileName.Contains("Images/") || e.FileName.Contains("Pdfs/"))
                        {
                            if (!Directory.Exists(FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER))
                            {
                                System.IO.Directory.CreateDirectory(FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER);
                            }
                            e.Extract(FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER, ExtractExistingFileAction.OverwriteSilently);
                        }

                        // Every entry that passed the check, including images and PDFs already
                        // written above, is also written to the target folder, replacing existing
                        // files.
                        e.Extract(folder, ExtractExistingFileAction.OverwriteSilently);

                    }
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }

        private static bool IsInsideFolder(string folder, string entryName)
        {
            // A null or empty folder means the current directory, and GetFullPath resolves
            // relative parts such as "..".
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator stops a sibling folder from passing the prefix test, e.g.
            // base "C:\data" would otherwise accept "C:\data2\x".
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            string targetPath = Path.GetFullPath(Path.Combine(basePath, entryName));
            return targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
