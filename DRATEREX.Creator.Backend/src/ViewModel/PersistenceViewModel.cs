/*
 * Validates, saves, imports and exports the projector configuration, and builds per-projector
 * JavaScript OSD plugin zips and standalone archives from it. Long work runs inside
 * Task.Factory.StartNew, and IsBusy stays true from before the task starts until after it has been
 * awaited. The canSave flag is the shared state: the two messenger handlers set it, it enables
 * SaveCommand, and while it is true the JavaScript and archive commands stay disabled. A
 * successful save or import sends a ModelHasChangesMessage of type NONE, which this instance's own
 * handler receives and uses to clear canSave. Projector-specific services are validated and saved
 * only when ProjectorCustomTypesViewModel has a selected projector.
 */
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace DRATEREX.Creator.Backend.ViewModel
{
    public class PersistenceViewModel : ViewModelBase
    {
        /* Private Fields */
        private bool isBusy;
        /// <summary>
        /// Only canImport gets the initializer, so canSave starts false and is later set by
        /// ModelHasChanged and PageHasErrors.
        /// </summary>
        private bool canSave, canImport = true;
        private bool canExport = true;
        private bool canCheckConfiguration = true;
        private bool canPreviewUI = true;
        //Used to check if Errors exist for the viewmodel
        private bool errorsRaised = false;


        /* Bindable Commands */
        public ICommand SaveCommand { get; private set; }
        public ICommand ImportCommand { get; private set; }
        public ICommand ExportCommand { get; private set; }
        public ICommand JavaScriptCommand { get; private set; }
        public ICommand ArchiveCommand { get; private set; }
        public ICommand CheckConfigurationCommand { get; private set; }
        public ICommand PreviewCommand { get; private set; }



        /* Bindable Properties */
        public bool IsBusy
        {
            get { return this.isBusy; }
            private set
            {
                this.isBusy = value;
                RaisePropertyChanged("IsBusy");
            }
        }

        public bool ErrorsRaised
        {
            get
            {
                return errorsRaised;
            }
            set
            {
                errorsRaised = value;
            }
        }

        /* Initialization */
        public PersistenceViewModel()
        {
            // These are CommandWpf RelayCommands, so their CanExecute delegates are polled again
            // when ModelHasChanged calls CommandManager.InvalidateRequerySuggested.
            this.SaveCommand = new RelayCommand(this.SaveModel, this.CanSaveModel, false);
            this.ImportCommand = new RelayCommand(this.ImportModel, this.CanImportModel, false);
            this.ExportCommand = new RelayCommand(this.ExportModel, this.CanExportModel, false);
            this.JavaScriptCommand = new RelayCommand(this.ExportToJavaScript, this.CanExportToJavaScript, false);
            this.ArchiveCommand = new RelayCommand(this.ArchiveToOSD, this.CanArchiveToOSD, false);
            this.CheckConfigurationCommand = new RelayCommand(this.CheckConfiguration, this.CanCheckConfiguration, false);
            this.PreviewCommand = new RelayCommand(this.PreviewUI, this.CanPreviewUI, false);

            // The instance receives its own ModelHasChangesMessage sends from SaveModel and
            // Import, and that is how a completed save clears canSave.
            Messenger.Default.Register<ModelHasChangesMessage>(this, this.ModelHasChanged);
            Messenger.Default.Register<PageHasErrorsMessage>(this, this.PageHasErrors);
        }

        /* Command Implementation */
        public bool CanSaveModel()
        {
            return this.canSave;
        }

        /// <summary>
        /// The validation chain short-circuits at the first service that returns false, so
        /// validationErrors holds the messages up to and including that service. The
        /// `!validProjector ||` guards make the six projector services count as passing when
        /// nothing is selected.
        /// </summary>
        public async void SaveModel()
        {
            this.IsBusy = true;
            string validationErrors = string.Empty;

            bool validProjector = this.IsValidProjectorSelected();

            //Validate the Model
            if (ProjectorService.Validate(ref validationErrors) &&
                ProjectorFamilyService.Validate(ref validationErrors) &&
                ParameterService.Validate(ref validationErrors) &&
                ParameterControlService.Validate(ref validationErrors) &&
                ParameterImageService.Validate(ref validationErrors) &&
                ParameterPdfService.Validate(ref validationErrors) &&
                (!validProjector || ProjectorCustomTypeService.Validate(ref validationErrors)) &&
                (!validProjector || ProjectorPageService.Validate(ref validationErrors)) &&
                (!validProjector || ProjectorParameterMappingService.Validate(ref validationErrors)) &&
                (!validProjector || ProjectorFlagService.Validate(ref validationErrors)) &&
                (!validProjector || ProjectorCombinedParameterService.Validate(ref validationErrors)) &&
                (!validProjector || ProjectorConditionService.Validate(ref validationErrors)))
            {
                // The global flags start false and are overwritten by the task. The projector
                // flags start true so that, with no projector selected, they do not block the
                // success check below.
                bool projectorsSaved = false;
                bool familiesSaved = false;
                bool paramsSaved = false;
                bool controlsSaved = false;
                bool imagesSaved = false;
                bool pdfsSaved = false;
                bool customTypesSaved = true;
                bool pagesSaved = true;
                bool parameterMappingsSaved = true;
                bool flagsSaved = true;
                bool combinedParametersSaved = true;
                bool conditionsSaved = true;

                // Saving runs on a thread-pool thread. The closure writes the local flags, and
                // they are read only after the await returns.
                await Task.Factory.StartNew(() =>
                {
                    // The data, image and PDF folders are created before any service saves, so
                    // every Save call has its target folder in place.
                    FileSystemService.CreateApplicationDataPath();
                    FileSystemService.CreateApplicationImagePath();
                    FileSystemService.CreateApplicationPdfPath();

                    projectorsSaved = ProjectorService.Save();
                    familiesSaved = ProjectorFamilyService.Save();
                    paramsSaved = ParameterService.Save();
                    controlsSaved = ParameterControlService.Save();
                    imagesSaved = ParameterImageService.Save();
                    pdfsSaved = ParameterPdfService.Save();

                    if (validProjector)
                    {
                        string guid = this.GetSelectedProjectorGuid();
                        customTypesSaved = ProjectorCustomTypeService.Save(guid);
                        pagesSaved = ProjectorPageService.Save(guid);
                        parameterMappingsSaved = ProjectorParameterMappingService.Save(guid);
                        flagsSaved = ProjectorFlagService.Save(guid);
                        combinedParametersSaved = ProjectorCombinedParameterService.Save(guid);
                        conditionsSaved = ProjectorConditionService.Save(guid);
                    }
                    // This keeps the task running at least one second after the saves, so IsBusy
                    // stays true for that extra time even when saving is instant.
                    Task.Delay(1000).Wait();
                });

                // Cleanup and the change message happen only when every flag is true. If any save
                // fails, canSave keeps its current value and nothing is reported.
                if (projectorsSaved && familiesSaved && paramsSaved && controlsSaved && imagesSaved && pdfsSaved &&
                    customTypesSaved && pagesSaved && parameterMappingsSaved && flagsSaved && combinedParametersSaved && conditionsSaved)
                {
                    // Clean up folders in the Projectors folder of projectors that no longer exists.
                    FileSystemService.DeleteUnusedProjectorFolders(ProjectorService.GetProjectorGuids());

                    // ModelHasChanged gets NONE and sets canSave to false, unless errorsRaised is
                    // true, in which case canSave remains true.
                    ModelHasChangesMessage msg = new ModelHasChangesMessage()
                    {
                        Type = Type.View.ModelType.NONE
                    };
                    Messenger.Default.Send(msg);
                }
            }
            else
            {
                //validation messages errors
                Messenger.Default.Send(new NotificationMessage(validationErrors));
            }

            this.IsBusy = false;
        }

        public bool CanImportModel()
        {
            return this.canImport;
        }

        public void ImportModel()
        {
        }


        /// <summary>
        /// Import replaces the data folder contents with the archive's entries. It deletes the
        /// projector folder and the six known data files, recreates the folders, and extracts only
        /// those entries that resolve inside the data folder.
        /// </summary>
        public async void Import(string filename)
        {
            var success = true;
            this.IsBusy = true;

            await Task.Factory.StartNew(() =>
            {
                try
                {
                    // Clean up projector folder in the data folder
                    if (Directory.Exists(FilePaths.APPLICATION_DATA_FOLDER))
                    {
                        if (Directory.Exists(FilePaths.PROJECTORS_FOLDER))
                            Directory.Delete(FilePaths.PROJECTORS_FOLDER, true);

                        // File.Delete does nothing when a file is already missing, so a partly
                        // populated data folder still gets cleared. The image and PDF folders are
                        // not emptied.
                        File.Delete(FilePaths.PARAMETERS_AND_COMMANDS_FILE);
                        File.Delete(FilePaths.PARAMETER_CONTROLS_FILE);
                        File.Delete(FilePaths.PARAMETER_IMAGES_FILE);
                        File.Delete(FilePaths.PARAMETER_PDF_FILE);
                        File.Delete(FilePaths.PARAMETER_PROJECTOR_FAMILY_FILE);
                        File.Delete(FilePaths.PROJECTORS_FILE);
                    }

                    // CreateDirectory does nothing for folders that exist, so these calls are
                    // harmless after the cleanup above.
                    Directory.CreateDirectory(FilePaths.APPLICATION_DATA_FOLDER);
                    Directory.CreateDirectory(FilePaths.APPLICATION_IMAGE_FOLDER);
                    Directory.CreateDirectory(FilePaths.APPLICATION_PDF_FOLDER);
                    Directory.CreateDirectory(FilePaths.PROJECTORS_FOLDER);

                    using (ZipFile zip = ZipFile.Read(filename))
                    {
                        foreach (ZipEntry file in zip)
                        {
                            // An entry such as "../other.txt" would resolve outside the data
                            // folder, so it is skipped rather than extracted.
                            if (!IsInsideFolder(FilePaths.APPLICATION_DATA_FOLDER, file.FileName))
                            {
                                continue;
                            }

                            // Because existing files are skipped, files the cleanup left behind
                            // (such as images or PDFs) keep their current contents instead of the
                            // archive's.
                            if (!File.Exists(string.Format("{0}/{1}", FilePaths.APPLICATION_DATA_FOLDER, file.FileName)))
                            {
                                // Entries are extracted relative to the data folder. This matches
                                // Export, which adds that folder's contents at the archive root.
                                file.Extract(Type.Data.FilePaths.APPLICATION_DATA_FOLDER, ExtractExistingFileAction.OverwriteSilently);
                            }
                        }
                    }
                    Task.Delay(1000).Wait();

                    // This is sent from the background thread, before the NONE change message that
                    // is sent after the await.
                    Messenger.Default.Send(new ImportCompleteMessage());
                }
                catch (Exception)
                {
                    // Any failure reports a generic error and skips the change message. Files
                    // deleted before the failure stay deleted.
                    Messenger.Default.Send(new NotificationMessage("There was an error importing the configuration."));
                    success = false;
                }
            });

            // success is written only inside the task closure, and it is read here after the await
            // has completed.
            if (success)
            {
                ModelHasChangesMessage msg = new ModelHasChangesMessage()
                {
                    Type = Type.View.ModelType.NONE
                };
                Messenger.Default.Send(msg);
            }

            this.IsBusy = false;
        }

        public bool CanExportModel()
        {
            return this.canExport;
        }

        public void ExportModel()
        {
        }


        /// <summary>
        /// Zips the whole data folder to filename. Failures only send a notification, and the
        /// one-second delay runs in both cases.
        /// </summary>
        public async void Export(string filename)
        {
            this.IsBusy = true;

            await Task.Factory.StartNew(() =>
            {
                try
                {
                    using (ZipFile zip = new ZipFile())
                    {
                        // AddDirectory without an in-archive path puts the folder's contents at
                        // the archive root, which is the layout Import expects.
                        zip.AddDirectory(FilePaths.APPLICATION_DATA_FOLDER);
                        zip.Save(filename);
                    }
                }
                catch
                {
                    Messenger.Default.Send(new NotificationMessage("There was an error exporting the configuration."));
                }
                Task.Delay(1000).Wait();
            });

            this.IsBusy = false;
        }


        public bool CanExportToJavaScript()
        {
            // Enabled only when there are no unsaved changes (canSave false) and at least one
            // projector has AllowExport set.
            return !this.canSave && this.IsExportableProjector();
        }

        public void ExportToJavaScript()
        {
        }


        /// <summary>
        /// For each exportable projector, this builds the JavaScript in a temp folder and copies
        /// the Update/dp_osd.zip template to baseFolder. It patches osd_menu.js and index.html with
        /// the projector's placeholders and adds the generated scripts to the copy. The result goes
        /// to ArchiveService.Archive. The first failure stops the loop, and earlier projectors'
        /// outputs are kept.
        /// </summary>
        public async void ExportJavaScript(string baseFolder)
        {
            var success = true;
            this.IsBusy = true;

            await Task.Factory.StartNew(() =>
            {
                // folder is declared outside the try so that the catch can delete the temp folder
                // of the projector that failed.
                string folder = string.Empty;
                try
                {
                    if (this.IsExportableProjector())
                    {
                        foreach (Model.Projector projector in this.GetExportableJavaScriptProjectors())
                        {
                            // GetRandomFileName returns a name like "k2x9q1ab.3fz". Cutting it at
                            // the last dot leaves a folder path such as "<temp>k2x9q1ab".
                            folder = System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName();
                            folder = folder.Substring(0, folder.LastIndexOf('.'));
                            Directory.CreateDirectory(folder);

                            // The subfolder name uses the same underscore form as the script paths
                            // written into index.html below, so the two must agree.
                            string projectorfolder = string.Format("{0}/{1}", folder, JavaScriptService.ToJavaScriptUnderscoreFormat(projector.Name));
                            Directory.CreateDirectory(projectorfolder);

                            if (!JavaScriptService.Export(projectorfolder, projector.Guid))
                            {
                                // The thrown exception is caught below, which deletes the temp
                                // folder and ends the loop for all remaining projectors.
                                throw new Exception("Error exporting the projector: " + projector.Name);
                            }

                            string sourceFile = string.Format("{0}/Update/dp_osd.zip", Directory.GetCurrentDirectory());
                            // Name spaces become dashes: "My Projector" gives
                            // "My-Projector-<version>-OSD-plugin.zip" in baseFolder. An existing
                            // file with that name is overwritten.
                            string destFile = string.Format("{0}/{1}-{2}-OSD-plugin.zip", baseFolder, projector.Name.Replace(' ', '-'), projector.Version.ToString());
                            System.IO.File.Copy(sourceFile, destFile, true);

                            string osdMenuJsFile = string.Empty;
                            string htmlFile = string.Empty;

                            // Entries are matched by substring, and extraction keeps each entry's
                            // inner path under folder. If there is no match, the path stays empty,
                            // reading it throws, and the projector fails.
                            using (ZipFile zip = ZipFile.Read(destFile))
                            {
                                foreach (ZipEntry file in zip)
                                {
                                    if (file.FileName.Contains("osd_menu.js"))
                                    {
                                        osdMenuJsFile = folder + "/" + file.FileName;
                                        file.Extract(folder, ExtractExistingFileAction.OverwriteSilently);
                                    }
                                    else if (file.FileName.Contains("html/index.html"))
                                    {
                                        htmlFile = folder + "/" + file.FileName;
                                        file.Extract(folder, ExtractExistingFileAction.OverwriteSilently);
                                    }
                                }
                            }

                            StringBuilder projectorJs = new StringBuilder();
                            projectorJs.AppendLine("/* AUTO_GENERATED_CODE : PROJECTOR_ID */");

                            StringBuilder projectorCreate = new StringBuilder();
                            projectorCreate.AppendLine("/* AUTO_GENERATED_CODE : CREATE_PROJECTOR */");

                            // This produces a constant line like "PROJECTOR_<NAME>: '<Id>'," where
                            // NAME is the upper-cased underscore name. The create block uses the
                            // same constant in its case label.
                            projectorJs.AppendLine(string.Format("    PROJECTOR_{0}: '{1}',", JavaScriptService.ToJavaScriptUnderscoreFormat(projector.Name).ToUpper(), projector.Id));

                            projectorCreate.AppendLine(string.Format("            case this.PROJECTOR_{0}:", JavaScriptService.ToJavaScriptUnderscoreFormat(projector.Name).ToUpper()));
                            projectorCreate.AppendLine(string.Format("                this.osd = osd{0}.create();", JavaScriptService.ToJavaScriptName(projector.Name, true)));
                            projectorCreate.AppendLine(string.Format("                break;"));

                            StringBuilder newContents = new StringBuilder();
                            // Each placeholder comment is replaced inline with a multi-line block.
                            // Because AppendLine adds its own newline, every inserted block is
                            // followed by a blank line.
                            foreach (string line in File.ReadAllLines(osdMenuJsFile))
                            {
                                // @@ AUTO_GENERATE : PROJECTOR_ID
                                newContents.AppendLine(line.Replace("/* AUTO_GENERATE : PROJECTOR_ID */", projectorJs.ToString()).Replace("/* AUTO_GENERATE : CREATE_PROJECTOR */", projectorCreate.ToString()));
                            }

                            // File.Create truncates the extracted file, so the patched text fully
                            // replaces the template text.
                            using (StreamWriter sr = new StreamWriter(File.Create(osdMenuJsFile)))
                            {
                                sr.Write(newContents.ToString());
                            }

                            // The five script tags point to files under
                            // osd_menus/projectors/<underscore name>, which is where the temp
                            // folder contents end up when they are added below.
                            StringBuilder projectorDependencyScripts = new StringBuilder();
                            projectorDependencyScripts.AppendLine("<!-- AUTO_GENERATED_CODE : PROJECTOR_FILES -->");
                            projectorDependencyScripts.AppendLine(string.Format("            <script src=\"../scripts/osd_menus/projectors/{0}/{0}_combined.js\" type=\"text/javascript\"></script>", JavaScriptService.ToJavaScriptUnderscoreFormat(projector.Name)));
                            projectorDependencyScripts.AppendLine(string.Format("            <script src=\"../scripts/osd_menus/projectors/{0}/{0}_conditions.js\" type=\"text/javascript\"></script>", JavaScriptService.ToJavaScriptUnderscoreFormat(projector.Name)));
                            projectorDependencyScripts.AppendLine(string.Format("            <script src=\"../scripts/osd_menus/projectors/{0}/{0}_types.js\" type=\"text/javascript\"></script>", JavaScriptService.ToJavaScriptUnderscoreFormat(projector.Name)));
                            projectorDependencyScripts.AppendLine(string.Format("            <script src=\"../scripts/osd_menus/projectors/{0}/{0}_parameters.js\" type=\"text/javascript\"></script>", JavaScriptService.ToJavaScriptUnderscoreFormat(projector.Name)));
                            projectorDependencyScripts.AppendLine(string.Format("            <script src=\"../scripts/osd_menus/projectors/{0}/{0}.js\" type=\"text/javascript\"></script>", JavaScriptService.ToJavaScriptUnderscoreFormat(projector.Name)));
                            projectorDependencyScripts.AppendLine();

                            newContents = new StringBuilder();
                            foreach (string line in File.ReadAllLines(htmlFile))
                            {
                                newContents.AppendLine(line.Replace("<!-- AUTO_GENERATE : PROJECTOR_FILES -->", projectorDependencyScripts.ToString()));
                            }

                            using (StreamWriter sr = new StreamWriter(File.Create(htmlFile)))
                            {
                                sr.Write(newContents.ToString());
                            }

                            // Opening by file name loads the copied zip. Single() throws unless
                            // exactly one entry matches, so the template must contain one
                            // osd_menu.js and one index.html.
                            using (ZipFile zip = new ZipFile(destFile))
                            {
                                var zipFile = zip.Entries.Where(x => x.FileName.Contains("osd_menu.js")).Select(x => x.FileName).Single();
                                zip.RemoveEntry(zipFile);
                                // The patched files go back under fixed in-archive folders,
                                // keeping their own file names.
                                zip.AddFile(osdMenuJsFile, "build\\assets\\scripts\\osd_menus");

                                var htmlZipFile = zip.Entries.Where(x => x.FileName.Contains("html/index.html")).Select(x => x.FileName).Single();
                                zip.RemoveEntry(htmlZipFile);
                                zip.AddFile(htmlFile, "build\\assets\\html");

                                zip.Save();
                            }
                            // The extracted copies are removed first, then the build tree they
                            // were extracted into, leaving only the projector subfolder in folder.
                            File.Delete(osdMenuJsFile);
                            File.Delete(htmlFile);

                            Directory.Delete(folder + "/build", true);
                            using (ZipFile zip = new ZipFile(destFile))
                            {
                                // The remaining temp contents, meaning the projector's generated
                                // subfolder, are added under
                                // build\assets\scripts\osd_menus\projectors.
                                zip.AddDirectory(folder, "build\\assets\\scripts\\osd_menus\\projectors");
                                zip.Save();
                            }

                            Service.ArchiveService.Archive(destFile, projector.Guid);

                            // Each projector gets its own temp folder, and it is removed before
                            // the next projector starts.
                            Directory.Delete(folder, true);
                        }
                    }
                }
                catch
                {
                    // Only the current temp folder is removed. A destination zip that was already
                    // copied or partly patched stays in baseFolder.
                    if (Directory.Exists(folder))
                    {
                        Directory.Delete(folder, true);
                    }

                    success = false;
                }
                Task.Delay(1000).Wait();
            });

            // Any failure produces one generic message, which names no projector.
            if (!success)
            {
                Messenger.Default.Send(new NotificationMessage("There was an error exporting the selected projector to JavaScript."));
            }
            this.IsBusy = false;
        }

        public bool CanArchiveToOSD()
        {
            return !this.canSave && IsExportableProjector();
        }

        public void ArchiveToOSD()
        {
        }


        /// <summary>
        /// Writes one "&lt;Name-with-dashes&gt;-&lt;Version&gt;-STANDALONE-plugin.zip" per
        /// exportable projector into baseFolder through ArchiveService. An exception stops the
        /// remaining projectors and produces a single error message.
        /// </summary>
        public async void Archive(string baseFolder)
        {
            var success = true;
            this.IsBusy = true;

            await Task.Factory.StartNew(() =>
            {
                try
                {
                    if (this.IsExportableProjector())
                    {
                        foreach (Model.Projector projector in this.GetExportableJavaScriptProjectors())
                        {
                            Service.ArchiveService.ArchiveStandalonePlugins(string.Format("{0}/{1}-{2}-STANDALONE-plugin.zip", baseFolder, projector.Name.Replace(' ', '-'), projector.Version.ToString()), projector.Guid);
                        }
                    }
                }
                catch
                {
                    success = false;
                }
                Task.Delay(1000).Wait();
            });

            if (!success)
            {
                Messenger.Default.Send(new NotificationMessage("There was an error archiving the projectors to the OSD update file."));
            }
            this.IsBusy = false;
        }

        public bool CanCheckConfiguration()
        {
            return this.canCheckConfiguration;
        }


        /// <summary>
        /// Validation runs synchronously on the calling thread, so IsBusy is set and cleared within
        /// the same call.
        /// </summary>
        public void CheckConfiguration()
        {
            this.IsBusy = true;
            this.ValidateConfiguration();
            this.IsBusy = false;
        }


        /// <summary>
        /// The same chain as in SaveModel, written in negated form: it stops at the first service
        /// that returns false and sends the collected errors. When everything passes, nothing is
        /// sent.
        /// </summary>
        private void ValidateConfiguration()
        {
            string validationErrors = string.Empty;

            bool validProjector = this.IsValidProjectorSelected();

            //Validate the Model
            if (!ProjectorService.Validate(ref validationErrors) ||
                !ProjectorFamilyService.Validate(ref validationErrors) ||
                !ParameterService.Validate(ref validationErrors) ||
                !ParameterControlService.Validate(ref validationErrors) ||
                !ParameterImageService.Validate(ref validationErrors) ||
                !ParameterPdfService.Validate(ref validationErrors) ||
                (validProjector && !ProjectorCustomTypeService.Validate(ref validationErrors)) ||
                (validProjector && !ProjectorPageService.Validate(ref validationErrors)) ||
                (validProjector && !ProjectorParameterMappingService.Validate(ref validationErrors)) ||
                (validProjector && !ProjectorFlagService.Validate(ref validationErrors)) ||
                (validProjector && !ProjectorCombinedParameterService.Validate(ref validationErrors)) ||
                (validProjector && !ProjectorConditionService.Validate(ref validationErrors))
               )
            {
                //validation messages errors
                Messenger.Default.Send(new NotificationMessage(validationErrors));
            }
        }

        public bool CanPreviewUI()
        {
            return this.canPreviewUI;
        }


        /// <summary>
        /// Validation errors are shown but do not block the preview. Only a missing selected
        /// projector does.
        /// </summary>
        public void PreviewUI()
        {
            this.IsBusy = true;
            this.ValidateConfiguration();
            ProjectorCustomTypesViewModel vm = SimpleIoc.Default.GetInstance<ProjectorCustomTypesViewModel>();

            if (vm.SelectedProjector != null)
            {
                try
                {
                    PreviewUIService.CreatePreviewUIFiles(vm.SelectedProjector);
                    // Inside this branch a projector is selected, so ProjectorSelected evaluates
                    // to true.
                    PreviewUIMessage msg = new PreviewUIMessage()
                    {
                        Selected = true,
                        ProjectorSelected = this.IsValidProjectorSelected(),
                        IndexHtml = PreviewUIService.IndexHtml
                    };
                    Messenger.Default.Send(msg);
                }
                catch (Exception e)
                {
                    // The exception message is shown to the user, and IsBusy is still reset below.
                    Messenger.Default.Send(new NotificationMessage(e.Message.ToString()));
                }
                finally
                {
                    string path = PreviewUIService.ProjectorPath;
                }
            }
            else
            {
                Messenger.Default.Send(new NotificationMessage("Unable to Preview Menu for selected Projector"));
            }
            this.IsBusy = false;
        }


        /// <summary>
        /// Example: a change of any type other than NONE sets canSave to true. A NONE change sets
        /// it to false, unless page errors are currently raised.
        /// </summary>
        private void ModelHasChanged(ModelHasChangesMessage message)
        {
            this.canSave = (message.Type != Type.View.ModelType.NONE || this.errorsRaised);
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// errorsRaised follows the latest page report. Here canSave is only ever turned on, when
        /// data is invalid, and never turned off.
        /// </summary>
        private void PageHasErrors(PageHasErrorsMessage message)
        {
            this.errorsRaised = !message.DataValid;

            if (!message.DataValid)
            {
                this.canSave = !message.DataValid;
            }
        }

        /// <summary>
        /// Resolves the entry against the base folder with a trailing separator and compares the
        /// two case-insensitively. With base "C:\Data", "sub/a.json" gives "C:\Data\sub\a.json"
        /// (inside), and "../x" gives "C:\x" (outside). The separator also stops "C:\DataOther"
        /// from matching. An empty base falls back to the current directory.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string entryName)
        {
            string root = string.IsNullOrEmpty(baseFolder) ? Directory.GetCurrentDirectory() : baseFolder;
            string basePath = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(basePath, entryName));
            return target.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// "Valid" here means only that ProjectorCustomTypesViewModel has a non-null
        /// SelectedProjector.
        /// </summary>
        private bool IsValidProjectorSelected()
        {
            ProjectorCustomTypesViewModel vm = SimpleIoc.Default.GetInstance<ProjectorCustomTypesViewModel>();
            return vm.SelectedProjector != null;
        }

        /// <summary>
        /// Returns an empty string when nothing is selected. SaveModel calls it only after checking
        /// that a projector is selected.
        /// </summary>
        private string GetSelectedProjectorGuid()
        {
            ProjectorCustomTypesViewModel vm = SimpleIoc.Default.GetInstance<ProjectorCustomTypesViewModel>();

            if (vm.SelectedProjector != null)
            {
                return vm.SelectedProjector.Guid;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the selection of ProjectorPageCollectionViewModel, not
        /// ProjectorCustomTypesViewModel, and requires that selection to be non-null.
        /// </summary>
        private bool IsProjectorExportable()
        {
            ProjectorPageCollectionViewModel vm = SimpleIoc.Default.GetInstance<ProjectorPageCollectionViewModel>();
            return vm.SelectedProjector.AllowExport;
        }

        /// <summary>
        /// Returns true if any projector has AllowExport set, and false for an empty list. The loop
        /// does not stop early, but the result is the same.
        /// </summary>
        private bool IsExportableProjector()
        {
            bool exportables = false;
            foreach (Model.Projector projector in SimpleIoc.Default.GetInstance<ViewModel.ProjectorViewModel>().Projectors)
            {
                if (projector.AllowExport)
                {
                    exportables = true;
                }
            }
            return exportables;
        }


        /// <summary>
        /// Keeps projectors that allow export and whose Id is not in the list, in their original
        /// order. This can be empty even when IsExportableProjector is true, and then the export
        /// loops simply do nothing.
        /// </summary>
        private List<Model.Projector> GetExportableJavaScriptProjectors()
        {
            // Ids are compared as exact, case-sensitive strings.
            List<string> exclude = new List<string>() { "23", "24", "25", "29", "2D", "2F", "31", "32", "33", "34", "35" };

            List<Model.Projector> projectors = new List<Model.Projector>();
            foreach (Model.Projector projector in SimpleIoc.Default.GetInstance<ViewModel.ProjectorViewModel>().Projectors)
            {
                if (projector.AllowExport && !exclude.Contains(projector.Id))
                {
                    projectors.Add(projector);
                }
            }

            return projectors;
        }
    }
}
