/*
 * Builds a browser preview of one projector's on-screen menus inside a new random folder under the
 * system temp directory. CreatePreviewUIFiles runs the whole path in a fixed order. It stores the
 * projector and creates the folder, where JavaScriptService exports the projector's scripts. It
 * then copies and extracts the template zip from the Update folder under the working directory,
 * copying the bundle, css and images beside the index.html entry it finds. Next it rewrites the
 * markers in the OSD menu script. Last, it reloads the projector's saved pages, types, mappings,
 * flags, combined parameters and conditions, turns them into one JSON object and writes a new
 * index.html that embeds it. The steps hand paths to each other only through static fields, so
 * they must run in this order, and separate calls share that state.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Service.Json;
using DRATEREX.Creator.Backend.Type;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.Type.ParameterControl;
using DRATEREX.Creator.Backend.Type.Projector;
using Ionic.Zip;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Service
{
    /// <summary>
    /// Used to generate the PreviewUI HTML UI files. The bundle.js version remains 
    /// unchanged, only the index.html is updated with the corresponding injected data.
    /// </summary>
    public class PreviewUIService
    {
        #region Attributes

        /// <summary>
        /// Projector being previewed, stored by CreatePreviewUIFiles and read by the folder, OSD
        /// script and index helpers; being static, it is shared by every caller.
        /// </summary>
        private static Projector projector = null;

        /// <summary>
        /// Folder named after the projector inside the random temp folder; the template zip is
        /// copied and extracted here and every other path is built from it.
        /// </summary>
        private static string projectorPath = string.Empty;

        /// <summary>
        /// Full path of the extracted entry whose name contains osd_menu.js; it stays empty if the
        /// template has no such entry.
        /// </summary>
        private static string osdMenuFilePath = string.Empty;

        /// <summary>
        /// Path of the extracted html/index.html entry; the bundle, css and images are copied
        /// beside it, and GenerateIndexHtmlFile later overwrites it.
        /// </summary>
        private static string indexFilePath = string.Empty;

        /// <summary>
        /// Location of the template zip after it is copied into projectorPath, from which it is
        /// then read for extraction.
        /// </summary>
        private static string zipFilePath = string.Empty;

        /// <summary>
        /// File name given to the copied template zip inside projectorPath.
        /// </summary>
        private static string zipFileName = "previewUI.zip";

        /// <summary>
        /// Matched with Contains against each zip entry name, so any entry whose path includes this
        /// text counts, and a later match replaces an earlier one.
        /// </summary>
        private static string osdMenuFileName = "osd_menu.js";

        /// <summary>
        /// Matched only when preceded by "html/", so an index.html elsewhere in the zip is
        /// extracted but not chosen.
        /// </summary>
        private static string indexHtmlFileName = "index.html";

        /// <summary>
        /// Copied from the Update folder next to index.html, where the generated page loads it
        /// through the relative src "./main.bundle.js".
        /// </summary>
        private static string mainBundleFileName = "main.bundle.js";

        #endregion

        #region Properties

        /// <summary>
        /// The Path where the Project are located.
        /// </summary>
        public static string ProjectorPath
        {
            // Path.GetFullPath turns the mixed '/' and '\' separators of the stored path into one
            // absolute form. Before any run the field is empty, and GetFullPath rejects an empty
            // path with an ArgumentException.
            get
            {
                return Path.GetFullPath(projectorPath);
            }
        }

        /// <summary>
        /// The index.html file to be opened in the default Browser
        /// </summary>
        public static string IndexHtml
        {
            // Full path of the generated page after a run; like ProjectorPath it throws while the
            // field is still empty.
            get
            {
                return Path.GetFullPath(indexFilePath);
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Calls all the necessary functions to create and modify all the files
        /// required for PreviewUI
        /// </summary>
        /// <param name="p"></param>
        public static void CreatePreviewUIFiles(Projector p)
        {
            // The static field is assigned before the null check, so a null argument also clears
            // the projector kept from an earlier run before the exception is thrown.
            projector = p;

            // Every later helper reads the static projector, so the run stops here rather than at
            // the first dereference.
            if (projector == null)
                throw new Exception("Projector object is null.");

            // CreateTemporaryFolder sets projectorPath, which ExtractOSDFiles needs, so this must
            // run first; the helpers report most failures by throwing their own exceptions rather
            // than by returning false.
            if (!CreateTemporaryFolder())
                throw new Exception("Unable to create temporary folder");

            // Extraction sets osdMenuFilePath and indexFilePath, which the modifying step reads.
            if (!ExtractOSDFiles())
                throw new Exception("Unable to extract OSD Files");

            // The projector's Guid is passed on so its saved data can be reloaded from the
            // projector files instead of taken from the object in memory.
            if (!ModifyExtractedFiles(projector))
                throw new Exception("Unable to modify files");
        }

        /// <summary>
        /// Creates a Temporary Folder inside the Windows Temp Folder
        /// </summary>
        /// <returns></returns>
        private static bool CreateTemporaryFolder()
        {
            // Path of the random outer folder that keeps separate runs apart.
            var gFilePath = string.Empty;

            //create file path
            gFilePath = Path.GetTempPath() + Path.GetRandomFileName();

            // Path.GetRandomFileName returns an 8.3-style name with a dot, so cutting at the last
            // dot leaves only the eight-character base; for example "k3j2m1x0.q7z" becomes
            // "k3j2m1x0". The temp path already ends with a separator, so the two strings join
            // directly.
            gFilePath = gFilePath.Substring(0, gFilePath.LastIndexOf('.'));

            // Directory.CreateDirectory does nothing if the folder already exists and creates any
            // missing parent folders.
            Directory.CreateDirectory(gFilePath);

            // The projector folder is named with ToJavaScriptUnderscoreFormat, the same form used
            // in the script paths written into the OSD script and index page, so the names stay in
            // step.
            projectorPath = string.Format("{0}/{1}", gFilePath, projector.Name.ToJavaScriptUnderscoreFormat());

            Directory.CreateDirectory(projectorPath);

            // Builds build/assets/scripts/osd_menus/projectors/<name>/, which ModifyIndexFile
            // reaches from the html folder as "../scripts/osd_menus/projectors/<name>/".
            // GetFullPath normalises the backslash separators.
            var pFilePath = Path.GetFullPath(projectorPath + "\\build\\assets\\scripts\\osd_menus\\projectors\\" + projector.Name.ToJavaScriptUnderscoreFormat() + "\\");

            Directory.CreateDirectory(pFilePath);

            // JavaScriptService.Export writes the projector's script files into that folder,
            // looked up by Guid; a false result becomes an exception naming the projector.
            if (!JavaScriptService.Export(pFilePath, projector.Guid))
                throw new Exception("Error exporting the projector: " + projector.Name);

            // Any failure while creating folders propagates as an exception, so reaching this line
            // means all three folders exist.
            return true;
        }

        /// <summary>
        /// Copies the file indicated on the Backend/Update Folder
        /// </summary>
        /// <returns></returns>
        private static bool CopyMainBundleJSToPreviewFolder()
        {
            // Holds this method's return value; ExtractOSDFiles ignores what it gets back.
            var isCopied = false;

            // Sources are read from an Update folder under Directory.GetCurrentDirectory(), so
            // they depend on the process's working directory, not on where the assembly is.
            var sFilePath = string.Format("{0}/Update/{1}", Directory.GetCurrentDirectory(), mainBundleFileName);

            // The destination is derived from indexFilePath, so this method must run only after
            // ExtractOSDFiles has set that field.
            var dFilePath = string.Format("{0}/{1}", Path.GetDirectoryName(indexFilePath), mainBundleFileName);

            // The css tree is copied so that the stylesheet links css/styles_remote.css and
            // css/styles_common.css in the generated page resolve next to index.html.
            var sCssPath = string.Format("{0}/Update/css", Directory.GetCurrentDirectory());

            var dCssPath = string.Format("{0}/{1}", Path.GetDirectoryName(indexFilePath), "css");

            // The images tree is copied so that icon paths such as images/groups/<name>.png
            // written by ExportMain resolve next to index.html.
            var sImagesPath = string.Format("{0}/Update/images", Directory.GetCurrentDirectory());

            var dImagesPath = string.Format("{0}/{1}", Path.GetDirectoryName(indexFilePath), "images");

            // This runs while the zip is still being extracted, so the html folder may not exist
            // yet; DirectoryCopy creates it together with css, which lets the File.Copy below find
            // its target folder.
            DirectoryCopy(sCssPath, dCssPath, true);

            // Both copies use copySubDirs true, so every nested folder is copied; a missing source
            // folder throws DirectoryNotFoundException and ends the whole preview run.
            DirectoryCopy(sImagesPath, dImagesPath, true);

            // File.Copy without the overwrite flag throws an IOException if main.bundle.js already
            // exists at the destination.
            File.Copy(sFilePath, dFilePath);

            return isCopied;
        }

        /// <summary>
        /// Copies the directory indicated to the Target folder
        /// </summary>
        /// <param name="sourceDirName"></param>
        /// <param name="destDirName"></param>
        /// <param name="copySubDirs"></param>
        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // DirectoryInfo only wraps the path, so existence must be checked explicitly before
            // listing.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            if (!dir.Exists)
            {
                // A missing source ends the copy with an exception instead of producing a partial
                // tree.
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // Subfolders are listed once here and used only if copySubDirs is true.
            DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                // CreateDirectory also creates any missing parents, which is what lets a deep
                // destination like html/css be made in one call.
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            // Only files directly in this folder are copied here; nested files are handled by the
            // recursive calls below.
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // The overwrite flag is false, so copying into a folder that already holds a file
                // of the same name throws an IOException.
                file.CopyTo(temppath, false);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                // Each subfolder is mirrored under the destination with the same name, so
                // recursion depth equals the depth of the source tree.
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);

                    // The flag is passed down unchanged, so a full copy stays full at every level.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }

        /// <summary>
        /// Extracts the Current OSD Template inside a zip file.
        /// </summary>
        /// <returns></returns>
        private static bool ExtractOSDFiles()
        {
            //get zip source file location
            var zipSourceFilePath = string.Format("{0}/Update/dp_osd.zip", Directory.GetCurrentDirectory());

            //create path for copied file
            zipFilePath = projectorPath + "/" + zipFileName;

            //copy file
            File.Copy(zipSourceFilePath, zipFilePath, true);

            // Both paths are cleared first so that values from an earlier run cannot remain if
            // this template lacks either entry; if one stays empty, the later File.ReadAllLines
            // call on it throws.
            osdMenuFilePath = string.Empty;
            indexFilePath = string.Empty;

            //extract folder
            using (ZipFile zip = ZipFile.Read(zipFilePath))
            {
                // Entries are visited in zip order and every one is extracted, whether or not it
                // matched.
                foreach (ZipEntry e in zip)
                {
                    // Because this is checked first with else-if, an entry whose name matches both
                    // patterns counts only as the OSD script.
                    if (e.FileName.Contains(osdMenuFileName))
                    {
                        // Zip entry names use '/' separators, so the result mixes separators until
                        // a GetFullPath call normalises it.
                        osdMenuFilePath = projectorPath + "/" + e.FileName;
                    }
                    else if (e.FileName.Contains("html/" + indexHtmlFileName))
                    {
                        // The stored path is where this entry will land once the Extract call
                        // below writes it.
                        indexFilePath = projectorPath + "/" + e.FileName;

                        // Assets are copied the moment the index entry is found, before that entry
                        // itself is extracted; the extract that follows overwrites only
                        // index.html.
                        CopyMainBundleJSToPreviewFolder();
                    }

                    // OverwriteSilently replaces files that already exist, including any that the
                    // asset copy placed at the same path.
                    e.Extract(projectorPath, ExtractExistingFileAction.OverwriteSilently);
                }
            }

            // Zip read or extract errors and File.Copy errors are not caught here; they propagate
            // to CreatePreviewUIFiles as exceptions.
            return true;
        }

        /// <summary>
        /// Modify the OSD menu JS file for the Preview UI with the Updated Menu structure.
        /// </summary>
        /// <returns></returns>
        private static bool ModifyOSDFile()
        {
            //////////////////////////////////
            //insert projector ID on JS file
            //////////////////////////////////
            var idLine = new StringBuilder();
            // The inserted block begins with an "AUTO_GENERATED_CODE" comment, which does not
            // contain the searched "AUTO_GENERATE :" text, so patching the same file again adds
            // nothing a second time.
            idLine.AppendLine("/* AUTO_GENERATED_CODE : PROJECTOR_ID */");

            var insertCondition = new StringBuilder();
            // Second block, later swapped in for the CREATE_PROJECTOR marker, starting with its
            // own comment line.
            insertCondition.AppendLine("/* AUTO_GENERATED_CODE : CREATE_PROJECTOR */");

            //modify enum values
            idLine.AppendLine("    PROJECTOR_" + projector.Name.ToJavaScriptUnderscoreFormat().ToUpper() + ": '" + projector.Id + "',");

            //modify create projector switch
            insertCondition.AppendLine("            case this.PROJECTOR_" + projector.Name.ToJavaScriptUnderscoreFormat().ToUpper() + ":");
            // Together with the case line above, this emits "case this.PROJECTOR_<NAME>:" followed
            // by "this.osd = osd<JsName>.create();", where <NAME> is the upper-cased underscore
            // name also used for the enum entry "PROJECTOR_<NAME>: '<Id>',". The osd<JsName>
            // object is expected to come from the exported projector scripts.
            insertCondition.AppendLine("                this.osd = osd" + projector.Name.ToJavaScriptName(true) + ".create();");
            // The break keeps the generated case from falling into whatever case follows the
            // marker in the template switch.
            insertCondition.AppendLine("                break;");

            // The rewritten file is built fully in memory before the original is replaced.
            var sb = new StringBuilder();

            // The whole file is read as lines, so on output every line ending becomes
            // Environment.NewLine.
            var osdFileLines = File.ReadAllLines(osdMenuFilePath);
            foreach (string line in osdFileLines)
            {
                // Markers are replaced wherever they occur in a line. Each block already ends with
                // a newline from AppendLine and AppendLine adds another, so a marker line becomes
                // the block followed by a blank line.
                sb.AppendLine(line
                .Replace("/* AUTO_GENERATE : PROJECTOR_ID */", idLine.ToString())
                .Replace("/* AUTO_GENERATE : CREATE_PROJECTOR */", insertCondition.ToString()));
            }

            //overwrite/save File
            using (StreamWriter outputFile = new StreamWriter(File.Create(osdMenuFilePath)))
            {
                // File.Create truncates the existing file, and a StreamWriter built on a stream
                // writes UTF-8 without a byte-order mark.
                outputFile.Write(sb.ToString());
            }

            //set new modified file name
            var fName = Path.GetFullPath(projectorPath + "\\build\\assets\\scripts\\osd_menus\\" + osdMenuFileName);
            var tName = Path.GetFullPath(osdMenuFilePath);

            // Read and write errors surface as exceptions, so the caller's check of this result
            // only sees true.
            return true;
        }

        /// <summary>
        /// Injects the Javascript code for the files included on the HTML index file
        /// </summary>
        /// <returns></returns>
        private static bool ModifyIndexFile()
        {
            /////////////////////////
            //insert html script tags
            /////////////////////////
            var scriptTagCode = new StringBuilder();
            // Five script tags are built in this order: combined, conditions, types, parameters,
            // then the main projector script. Browsers run them in tag order, so later files can
            // use what earlier ones define.
            scriptTagCode.AppendLine("<!-- AUTO_GENERATED_CODE : PROJECTOR_FILES -->");
            // Paths go up from the html folder to scripts/osd_menus/projectors/<name>/, the folder
            // CreateTemporaryFolder created for the exported scripts.
            scriptTagCode.AppendLine("            <script src=\"../scripts/osd_menus/projectors/" + projector.Name.ToJavaScriptUnderscoreFormat() + "/" + projector.Name.ToJavaScriptUnderscoreFormat() + "_combined.js\" type=\"text/javascript\"></script>");
            scriptTagCode.AppendLine("            <script src=\"../scripts/osd_menus/projectors/" + projector.Name.ToJavaScriptUnderscoreFormat() + "/" + projector.Name.ToJavaScriptUnderscoreFormat() + "_conditions.js\" type=\"text/javascript\"></script>");
            scriptTagCode.AppendLine("            <script src=\"../scripts/osd_menus/projectors/" + projector.Name.ToJavaScriptUnderscoreFormat() + "/" + projector.Name.ToJavaScriptUnderscoreFormat() + "_types.js\" type=\"text/javascript\"></script>");
            scriptTagCode.AppendLine("            <script src=\"../scripts/osd_menus/projectors/" + projector.Name.ToJavaScriptUnderscoreFormat() + "/" + projector.Name.ToJavaScriptUnderscoreFormat() + "_parameters.js\" type=\"text/javascript\"></script>");
            // The main projector script comes last, after the four files it may depend on.
            scriptTagCode.AppendLine("            <script src=\"../scripts/osd_menus/projectors/" + projector.Name.ToJavaScriptUnderscoreFormat() + "/" + projector.Name.ToJavaScriptUnderscoreFormat() + ".js\" type=\"text/javascript\"></script>");
            // Trailing blank line separating the injected tags from the template content after the
            // marker.
            scriptTagCode.AppendLine();

            var doctypeHtmlCode = new StringBuilder();
            // The output starts with this comment line, so the rewritten page begins with it and
            // the template's own lines follow.
            doctypeHtmlCode.AppendLine("<!-- saved from url=(0014)about:internet -->");

            var titleAndPageTagCode = new StringBuilder();
            // Replacement for the title line: the same title plus a compatibility meta tag pinning
            // the rendering mode to IE=11.
            titleAndPageTagCode.AppendLine("<title>Digital Projection Controller</title>");
            titleAndPageTagCode.AppendLine("<meta http-equiv=\"X-UA-Compatible\" content=\"IE=11\" />");
            titleAndPageTagCode.AppendLine();

            // The template page is read line by line so lines can be dropped or changed
            // individually.
            var indexHtmlFileLines = File.ReadAllLines(indexFilePath);

            foreach (string line in indexHtmlFileLines)
            {
                // The line holding the title is replaced, keeping any other text on that line;
                // because of else-if it skips the filter and marker replacement below.
                if (line.Contains("<title>Digital Projection Controller</title>"))
                {
                    doctypeHtmlCode.AppendLine(line.Replace("<title>Digital Projection Controller</title>", titleAndPageTagCode.ToString()));
                }
                else if (!line.Contains("socket.io/socket.io") && !line.Contains("/scripts/comms/"))
                {
                    // Lines that mention socket.io or /scripts/comms/ are left out entirely, so
                    // the preview page loads none of those scripts; every other line is kept, with
                    // the PROJECTOR_FILES marker replaced by the script tags.
                    doctypeHtmlCode.AppendLine(line.Replace("<!-- AUTO_GENERATE : PROJECTOR_FILES -->", scriptTagCode.ToString()));
                }
            }

            //overwrite/save File
            using (StreamWriter outputFile = new StreamWriter(File.Create(indexFilePath)))
            {
                // File.Create truncates index.html, so the file holds only the filtered content.
                outputFile.Write(doctypeHtmlCode.ToString());
            }

            //set new modified file name
            var fName = Path.GetFullPath(projectorPath + "\\build\\assets\\html\\" + indexHtmlFileName);
            var tName = Path.GetFullPath(indexHtmlFileName);

            // Errors surface as exceptions; reaching this line means the file was rewritten.
            return true;
        }

        /// <summary>
        /// Calls all the functions to modify each one of the extract files
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool ModifyExtractedFiles(Projector p)
        {
            // The OSD script is patched before DoWork because it relies on osdMenuFilePath from
            // extraction and on the static projector.
            if (!ModifyOSDFile())
                throw new Exception("Unable to modify OSD Menu Javascript file");

            // DoWork reloads every piece of projector data from disk by Guid and finally
            // overwrites index.html with the generated page.
            DoWork(ProjectorPath, p.Guid);

            return true;
        }

        /// <summary>
        /// Export the Conditions data from the Condition Builder to a JSON Preview UI file
        /// </summary>
        /// <returns></returns>
        private static List<PreviewUIParameterConditions> ExportConditions(string folder, Projector projector, List<ProjectorCondition> conditions, List<Parameter> allParameters)
        {
            // One entry is produced for each condition that is not skipped, in input order.
            var pConditions = new List<PreviewUIParameterConditions>();

            foreach (var condition in conditions)
            {
                var pCondition = new PreviewUIParameterConditions();
                // All three target flags start false, and the Availability switch below turns the
                // right ones on.
                pCondition.isOverlay = false;
                pCondition.isRemote = false;
                pCondition.isTouchScreen = false;
                // ConditionParameter is dereferenced for every condition, so a null one throws a
                // NullReferenceException and stops the export.
                pCondition.conditionParameter = condition.ConditionParameter.Format;

                // For example, OSD_TOUCHSCREEN_AND_REMOTE gives isTouchScreen and isRemote true
                // with isOverlay false; any value not listed, such as PLUGIN, lands in default.
                switch (condition.Availability)
                {
                    case ControlTarget.OSD_OVERLAY:
                        pCondition.isOverlay = true;
                        break;
                    case ControlTarget.OSD_TOUCHSCREEN:
                        pCondition.isTouchScreen = true;
                        break;
                    case ControlTarget.OSD_REMOTE:
                        pCondition.isRemote = true;
                        break;
                    case ControlTarget.OSD_TOUCHSCREEN_AND_REMOTE:
                        pCondition.isTouchScreen = pCondition.isRemote = true;
                        break;
                    default:
                        // Unlisted availability values make the condition apply to overlay,
                        // touchscreen and remote alike.
                        pCondition.isTouchScreen = pCondition.isOverlay = pCondition.isRemote = true;
                        break;
                }

                // All three handled kinds are written with conditionType PARAMETER_COMPARISON;
                // they differ only in what goes into comparisonParameter and the operator.
                switch (condition.ConditionType)
                {
                    case ProjectorConditionType.PARAMETER_COMPARISON:
                        // ConditionData holds the Guid of the parameter to compare against, looked
                        // up among all parameters; FirstOrDefault takes the first if more than one
                        // share the Guid.
                        var compareParameter = allParameters.Where(p => p.Guid == condition.ConditionData).FirstOrDefault();

                        // If no parameter matches, continue skips the whole condition, so it never
                        // reaches the output list.
                        if (compareParameter == null)
                            continue;

                        pCondition.conditionType = ProjectorConditionType.PARAMETER_COMPARISON.ToString();
                        pCondition.comparisonParameter = compareParameter.Format;
                        // ConditionCompareType 0 becomes "===", and any other value becomes "!==".
                        pCondition.conditionCompareType = condition.ConditionCompareType == 0 ? "===" : "!==";

                        break;
                    case ProjectorConditionType.TRUTH_COMPARISON:
                        pCondition.conditionType = ProjectorConditionType.PARAMETER_COMPARISON.ToString();
                        // For truth comparisons the operator is "===" in both cases; the compare
                        // type chooses the literal instead.
                        pCondition.conditionCompareType = condition.ConditionCompareType == 0 ? "===" : "===";
                        // Compare type 0 compares the target with the text "true"; any other value
                        // compares it with "false".
                        pCondition.comparisonParameter = condition.ConditionCompareType == 0 ? "true" : "false";
                        break;
                    case ProjectorConditionType.VALUE_COMPARISON:
                        pCondition.conditionType = ProjectorConditionType.PARAMETER_COMPARISON.ToString();
                        pCondition.conditionCompareType = condition.ConditionCompareType == 0 ? "===" : "!==";
                        // The raw ConditionData text is the compared value, for example "5" gives
                        // comparisonParameter "5".
                        pCondition.comparisonParameter = condition.ConditionData;
                        break;
                    default:
                        // Unknown condition types are skipped like unmatched parameter
                        // comparisons.
                        continue;
                }

                // TargetParameter is read only for kept conditions, so a skipped condition never
                // dereferences it.
                pCondition.targetParameter = condition.TargetParameter.Format;

                pConditions.Add(pCondition);
            }

            // Returned in input order, minus any skipped conditions; an empty input gives an empty
            // list.
            return pConditions;
        }

        /// <summary>
        /// Emits one entry per parameter with an empty value, then always appends MCGD and TCGD, so
        /// three input parameters give five entries even if those two are already in the list.
        /// </summary>
        private static List<PreviewUIParameters> ExportParameters(string folder, Projector projector, List<Parameter> parameters)
        {
            var jsonParameters = new List<PreviewUIParameters>();

            foreach (var parameter in parameters)
            {
                var p = new PreviewUIParameters();
                // Each entry carries the display name and format; value starts empty for the
                // preview to fill.
                p.displayName = parameter.DisplayName;
                p.format = parameter.Format;
                p.value = string.Empty;

                jsonParameters.Add(p);
            }

            var pMcgd = new PreviewUIParameters();
            var pTcgd = new PreviewUIParameters();

            pMcgd.displayName = "MCGD";
            // Without a mapped MCGD parameter the fixed format "*mcgd.data" is used, the same
            // fallback the gamut editor control uses.
            pMcgd.format = projector.McgdParameter != null ? projector.McgdParameter.Format : "*mcgd.data";

            pTcgd.displayName = "TCGD";
            // TCGD falls back to "*tcgd1.data", again matching the gamut editor control.
            pTcgd.format = projector.Tcgd1Parameter != null ? projector.Tcgd1Parameter.Format : "*tcgd1.data";
            // The chained assignment sets both values to the empty string.
            pTcgd.value = pMcgd.value = string.Empty;

            // The two fixed entries always come last, after the page parameters.
            jsonParameters.Add(pMcgd);
            jsonParameters.Add(pTcgd);

            // The list is assigned to data.parameters in ExportMain after the pages and conditions
            // are built.
            return jsonParameters;
        }

        /// <param name="folder"></param>
        /// <param name="guid"></param>
        private static void DoWork(string folder, string guid)
        {
            // The projector is read again from the projectors file, not taken from the static
            // field; GetProjector throws if the Guid is absent or appears more than once.
            Projector projector = GetProjector(guid);

            // A missing or unreadable page collection file yields an empty collection, giving a
            // preview with no menus.
            ProjectorPageCollection collection = GetProjectorPageCollection(guid);

            // Custom types supply the dropdown items for LIST controls.
            List<ProjectorCustomType> customTypes = GetProjectorCustomTypes(guid);

            // Built from the collection: selected dependency parameters plus every control's
            // parameter, without duplicate formats.
            List<Parameter> parameters = GetProjectorParameters(collection);

            // Mappings decide the fixed OSD, picture and system formats; unmapped entries fall
            // back to literal formats in ExportMain.
            ProjectorParameterMappings mappings = GetProjectorParameterMappings(guid);

            // Flags are attached to pages by page title in ExportMain.
            var flags = GetProjectorFlags(guid);

            // Combined parameters turn into FLAG_COMBINED_PARAM flags on pages whose controls use
            // one of their child parameters.
            var combinedParameters = GetProjectorCombinedParameters(guid);

            // Conditions are turned into data.pageConditions.
            var conditions = GetProjectorConditions(guid);

            // Reads the shared parameters-and-commands file, not the projector's files; used for
            // Guid lookups in conditions and flags.
            var allParameters = GetAllProjectorParameters(collection);

            // ExportMain ends by writing index.html, so this is the last step of a run.
            ExportMain(folder, projector, collection, customTypes, parameters, mappings, flags, allParameters, combinedParameters, conditions);
        }

        private static void ExportMain(string folder, Projector projector, ProjectorPageCollection collection, List<ProjectorCustomType> customTypes, List<Parameter> parameters, ProjectorParameterMappings mappings, List<ProjectorFlag> flags, List<Parameter> allParameters, List<CombinedParameter> combinedParameters, List<ProjectorCondition> conditions)
        {
            // The whole object is serialised as it stands, so each property set here becomes a
            // JSON field read by the preview page.
            PreviewUIData data = new PreviewUIData();
            data.projectorId = projector.Id;
            data.projectorName = projector.Name;
            // Each mapped entry uses the mapped parameter's Format and otherwise a fixed literal
            // format, so the preview always receives a value.
            data.osdEnabled = mappings.OsdEnabled != null ? mappings.OsdEnabled.Format : "*osd.enable";
            data.osdNotifications = mappings.OsdNotifications != null ? mappings.OsdNotifications.Format : "*osd.notifications";
            data.osdInputSourceNotify = mappings.OsdInputSourceNotifications != null ? mappings.OsdInputSourceNotifications.Format : "*osd.inputsource";
            // The property name osdVerson is written as-is into the JSON, so the page must read
            // that exact key.
            data.osdVerson = mappings.OsdVersion != null ? mappings.OsdVersion.Format : "*osd.version";
            data.brightness = mappings.Brightness != null ? mappings.Brightness.Format : "*brightness";
            // Brightness gets one dependency, the input format, the same value later used for
            // data.input.
            if (data.brightnessDependencies == null) data.brightnessDependencies = new List<string>();
            if (mappings.Input != null) data.brightnessDependencies.Add(mappings.Input.Format);
            else data.brightnessDependencies.Add("*input");
            data.contrast = mappings.Contrast != null ? mappings.Contrast.Format : "*contrast";
            // Contrast and gamma dependency lists are created empty and stay empty here.
            if (data.contrastDependencies == null) data.contrastDependencies = new List<string>();
            data.gamma = mappings.Gamma != null ? mappings.Gamma.Format : "*gamma";
            if (data.gammaDependencies == null) data.gammaDependencies = new List<string>();
            data.input = mappings.Input != null ? mappings.Input.Format : "*input";
            data.networkAddress = mappings.NetworkAddress != null ? mappings.NetworkAddress.Format : "*lan.ip";
            data.osdUpdatePageTitle = mappings.ProjectorName != null ? mappings.ProjectorName.Format : "*projector.name";
            // PIN support is always reported as false here, while the PIN formats are still filled
            // in below.
            data.osdPinSupported = false;
            data.osdPinEnabled = mappings.OsdPinEnabled != null ? mappings.OsdPinEnabled.Format : "*osd.pin.enable";
            data.osdPinNumber = mappings.OsdPinNumber != null ? mappings.OsdPinNumber.Format : "*osd.pin";
            data.udpLog = mappings.UdpLog != null ? mappings.UdpLog.Format : "*udp.logs";
            data.systemPower = mappings.Power != null ? mappings.Power.Format : "*power";
            data.systemShutter = mappings.Shutter != null ? mappings.Shutter.Format : "*shutter";

            // One menu is built per page, in collection order.
            foreach (ProjectorPage page in collection.Pages)
            {
                // Menus are created lazily, so a collection with no pages leaves data.menus null,
                // which the default serializer writes as null.
                if (data.menus == null) data.menus = new List<PreviewUIPage>();

                string tag = page.Title.ToJavaScriptUnderscoreFormat() + "_page";

                // page_id is the page's position in the list, so reordering pages changes every id
                // and every link to it.
                int pageId = collection.Pages.IndexOf(page);

                // The parent is found by Guid; SingleOrDefault throws InvalidOperationException if
                // two pages share that Guid.
                ProjectorPage parentPage = page.Parent == null ? null : collection.Pages.Where(p => page.Parent.Guid == p.Guid).SingleOrDefault();

                // With no parent or an unknown parent the id is 0, the same as the first page. For
                // example, with pages [A, B, C] where C's parent is B, C gets page_id 2 and
                // parent_page_id 1.
                int parentPageId = parentPage == null ? 0 : collection.Pages.IndexOf(parentPage);

                var menu = new PreviewUIPage();
                menu.page_id = pageId;

                menu.parent_page_id = parentPageId;

                menu.page_title = page.Title;

                // The control list is created at the first control, even a PLUGIN one, so a page
                // of only plugin controls gets an empty list while a page with no controls keeps
                // null.
                Boolean controls = false;
                foreach (var control in page.Controls)
                {
                    if (!controls)
                    {
                        menu.parameter_controls = new List<PreviewUIParameterControls>();
                        controls = true;
                    }
                    // PLUGIN controls are left out of the preview entirely.
                    if (control.Target != ControlTarget.PLUGIN)
                    {
                        var data_control = new PreviewUIParameterControls();
                        data_control.label = control.DisplayName;
                        // Controls default to writable with no targets; DATE, TIME and
                        // DAY_OF_THE_WEEK clear canWrite, which also keeps all three targets
                        // false.
                        data_control.canWrite = true;
                        data_control.isOverlay = false;
                        data_control.isRemote = false;
                        data_control.isTouchScreen = false;
                        // Control types without a case below add an entry whose type stays null.
                        var type = control.Control.Type;

                        switch (type)
                        {
                            case ControlType.BUTTON:


                                // For buttons, TypeVariant is cast to ButtonType to pick a more
                                // specific control.
                                var t_code = (ButtonType)control.Control.TypeVariant;
                                switch (t_code)
                                {
                                    case ButtonType.SCREEN_EDITOR:
                                        data_control.type = "PARAMETER_CONTROL_SCREEN_EDITOR";
                                        List<String> parameter_format_Screen = new List<string>();
                                        // Several branches read control.Parameter.Format, so a
                                        // control without a parameter throws a
                                        // NullReferenceException there.
                                        parameter_format_Screen.Add(control.Parameter.Format);
                                        data_control.parameter_format = parameter_format_Screen;
                                        break;
                                    case ButtonType.MANUAL_PROTOCOL_ENTRY:
                                        // The manual protocol button carries no parameter format.
                                        data_control.type = "PARAMETER_CONTROL_MANUAL_PROTOCOL";
                                        break;
                                    case ButtonType.LOG_VIEWER:
                                        data_control.type = "PARAMETER_CONTROL_LOG";
                                        List<String> parameter_format_Log = new List<string>();
                                        parameter_format_Log.Add(control.Parameter.Format);
                                        data_control.parameter_format = parameter_format_Log;
                                        break;
                                    case ButtonType.GAMUT_EDITOR:
                                        data_control.type = "PARAMETER_CONTROL_GAMUT_EDITOR";
                                        List<String> parameter_format_Gamut = new List<string>();
                                        // The gamut editor ignores the control's own parameter and
                                        // lists MCGD then TCGD, with the same fallbacks as
                                        // ExportParameters.
                                        parameter_format_Gamut.Add(projector.McgdParameter != null ? projector.McgdParameter.Format : "*mcgd.data");
                                        parameter_format_Gamut.Add(projector.Tcgd1Parameter != null ? projector.Tcgd1Parameter.Format : "*tcgd1.data");
                                        data_control.parameter_format = parameter_format_Gamut;
                                        break;
                                    default:
                                        // Any other button variant becomes a plain button on the
                                        // control's parameter.
                                        data_control.type = "PARAMETER_CONTROL_BUTTON";
                                        List<String> parameter_format_Button = new List<string>();
                                        parameter_format_Button.Add(control.Parameter.Format);
                                        data_control.parameter_format = parameter_format_Button;
                                        break;
                                }
                                break;
                            case ControlType.CHECKBOX:
                                // A checkbox is written only if TypeData contains a comma;
                                // otherwise the control is still added but without a type or
                                // values.
                                if (control.Control.TypeData.Contains(','))
                                {
                                    var check_values = control.Control.TypeData.Split(',');
                                    data_control.type = "PARAMETER_CONTROL_CHECKBOX";
                                    data_control.parameter_format = new List<String>();
                                    data_control.parameter_format.Add(control.Parameter.Format);
                                    data_control.parameter_checkbox_format = "PARAMETER_CHECKBOX_FORMAT_GENERIC";
                                    PreviewUIParameterValues values = new PreviewUIParameterValues();
                                    values.checkbox = new List<String>();
                                    // Only the first two comma-separated parts are used: "OFF,ON"
                                    // gives ["OFF","ON"], and "A,B,C" gives ["A","B"].
                                    values.checkbox.Add(check_values[0]);
                                    values.checkbox.Add(check_values[1]);
                                    data_control.values = values;
                                }
                                break;
                            case ControlType.LINK:
                                // ControlData holds the Guid of the linked page; a null, unknown
                                // or duplicated Guid is handled as in the parent lookup, so a
                                // missing target links to page 0.
                                var linked_page = control.ControlData == null ? null : collection.Pages.Where(p => control.ControlData == p.Guid).SingleOrDefault();

                                int target_PageId = linked_page == null ? 0 : collection.Pages.IndexOf(linked_page);

                                data_control.type = "PARAMETER_CONTROL_LINK";
                                data_control.target_page_id = target_PageId;
                                break;
                            case ControlType.LIST:
                                // Custom types are matched by Guid, and SingleOrDefault throws if
                                // two share it; the items are then gathered by the matched type's
                                // name.
                                var foundList = customTypes.Where(ct => control.ControlData == ct.Guid).SingleOrDefault();
                                data_control.type = "PARAMETER_CONTROL_DROPDOWN";
                                data_control.parameter_format = new List<String>();
                                data_control.parameter_format.Add(control.Parameter.Format);
                                // foundList is null when no custom type matches ControlData, and
                                // then no dropdown values are set.
                                List<PreviewUIDropDownList> dropdownList = foundList == null ? null : GetDropDownList(foundList.Name, customTypes);
                                if (dropdownList != null)
                                {
                                    PreviewUIParameterValues dropdownValue = new PreviewUIParameterValues();
                                    dropdownValue.dropdownlist = dropdownList;
                                    data_control.values = dropdownValue;
                                }
                                break;
                            case ControlType.NETWORK_IP:
                                // Network address controls only need the parameter format.
                                data_control.type = "PARAMETER_CONTROL_IP";
                                data_control.parameter_format = new List<String>();
                                data_control.parameter_format.Add(control.Parameter.Format);
                                break;
                            case ControlType.RANGE:
                                // ControlData holds "low,high"; "0,100" gives low 0, high 100,
                                // step 1. A value outside the Int16 range throws
                                // OverflowException, non-numeric text throws FormatException, and
                                // a missing comma throws IndexOutOfRangeException.
                                var range_values = control.ControlData.Split(',');
                                data_control.type = "PARAMETER_CONTROL_RANGE";
                                data_control.parameter_format = new List<String>();
                                data_control.parameter_format.Add(control.Parameter.Format);
                                PreviewUIRange range = new PreviewUIRange();
                                range.low = Convert.ToInt16(range_values[0]);
                                range.high = Convert.ToInt16(range_values[1]);
                                range.step = 1;
                                List<PreviewUIRange> ranges = new List<PreviewUIRange>();
                                ranges.Add(range);
                                // The range is wrapped in a one-element list.
                                data_control.range = ranges;
                                break;
                            case ControlType.TEXT:
                                // Text controls only need the parameter format.
                                data_control.type = "PARAMETER_CONTROL_TEXTBOX";
                                data_control.parameter_format = new List<String>();
                                data_control.parameter_format.Add(control.Parameter.Format);
                                break;
                            case ControlType.PDF_DOCUMENT:
                                // Without an attached document the PDF control keeps a null type
                                // and has no pdf data.
                                if (control.Pdf != null)
                                {
                                    data_control.type = "PARAMETER_CONTROL_PDF";
                                    PreviewUIPdf pdf = new PreviewUIPdf();
                                    pdf.guid = control.Pdf.Guid;
                                    pdf.description = control.Pdf.Description;
                                    // The source is a relative path under pdfs/ next to
                                    // index.html, named from the document description.
                                    pdf.source = string.Format("pdfs/{0}.pdf", pdf.description.ToJavaScriptUnderscoreFormat());
                                    data_control.pdf = pdf;
                                }
                                break;

                            case ControlType.DATE:
                            case ControlType.TIME:
                            case ControlType.DAY_OF_THE_WEEK:
                                // These controls are shown read-only and get no type here.
                                data_control.canWrite = false;
                                break;
                        }
                        if (control.Image != null)
                        {
                            // Icons are looked up under images/groups/ next to index.html, where
                            // the copied images folder sits.
                            data_control.icon_source = string.Format("images/groups/{0}.png", control.Image.Description.ToJavaScriptUnderscoreFormat()); ;
                        }
                        // Only writable controls get targets, mapped exactly as condition
                        // availability is, with unlisted targets meaning all three.
                        if (data_control.canWrite)
                        {
                            switch (control.Target)
                            {
                                case ControlTarget.OSD_OVERLAY:
                                    data_control.isOverlay = true;
                                    break;
                                case ControlTarget.OSD_TOUCHSCREEN:
                                    data_control.isTouchScreen = true;
                                    break;
                                case ControlTarget.OSD_REMOTE:
                                    data_control.isRemote = true;
                                    break;
                                case ControlTarget.OSD_TOUCHSCREEN_AND_REMOTE:
                                    data_control.isTouchScreen = data_control.isRemote = true;
                                    break;
                                default:
                                    data_control.isOverlay = data_control.isTouchScreen = data_control.isRemote = true;
                                    break;
                            }
                        }
                        // Every non-plugin control is added, including those whose type stayed
                        // null.
                        menu.parameter_controls.Add(data_control);
                    }
                }

                // The first page also lists the selected dependency parameters as required, ahead
                // of its own required parameters.
                if (pageId == 0)
                {
                    foreach (var p in collection.DependencyParameters)
                    {
                        if (p.Selected)
                        {
                            if (menu.required_parameters == null)
                                menu.required_parameters = new List<string>();

                            menu.required_parameters.Add(p.Format);
                        }
                    }
                }

                // Each page's selected required parameters are appended; repeated formats are not
                // removed.
                foreach (var requiredParameter in page.RequiredParameters)
                {
                    if (requiredParameter.Selected)
                    {
                        if (menu.required_parameters == null)
                            menu.required_parameters = new List<string>();

                        menu.required_parameters.Add(requiredParameter.Format);
                    }
                }

                // The menu is added before its flags are filled, and because it is the same
                // object, flags added below still appear in the output.
                data.menus.Add(menu);

                // Export flags
                if (flags.Count > 0)
                {
                    foreach (var flag in flags)
                    {
                        // Flags are matched to pages by title text, not Guid, so every page with
                        // that title receives the flag, and a flag without a page throws a
                        // NullReferenceException.
                        if (menu.page_title.Equals(flag.Page.Title))
                        {
                            if (menu.flags == null)
                                menu.flags = new List<PreviewUIPageFlag>();

                            var pFlag = new PreviewUIPageFlag();
                            pFlag.format = flag.Parameter.Format;
                            // The value comes from getFlagData and the type name from getFlagId,
                            // both chosen by the flag type.
                            pFlag.value = getFlagData(flag.FlagType, flag.FlagData, collection, allParameters);
                            pFlag.type = getFlagId(flag.FlagType);
                            menu.flags.Add(pFlag);
                        }
                    }
                }

                // Export combined parameters flags
                foreach (var cParam in combinedParameters)
                {
                    // For every child of every combined parameter, each control on this page that
                    // uses the same parameter Guid adds one flag, so a parameter on two controls
                    // yields two flags.
                    foreach (var cchildParam in cParam.ChildParameters)
                    {
                        foreach (var control in page.Controls)
                        {
                            if (control.Parameter != null && cchildParam.Parameter != null && control.Parameter.Guid == cchildParam.Parameter.Guid)
                            {
                                if (menu.flags == null)
                                    menu.flags = new List<PreviewUIPageFlag>();

                                var pFlag = new PreviewUIPageFlag();
                                pFlag.format = cchildParam.Parameter.Format;
                                // The flag's value is the format of the combined parent parameter,
                                // linking the child to it.
                                pFlag.value = cParam.Parameter.Format;
                                pFlag.type = "osdMenu.FLAG_COMBINED_PARAM";
                                menu.flags.Add(pFlag);
                            }
                        }
                    }
                }
            }

            // Conditions and parameters are exported once, after all pages.
            data.pageConditions = ExportConditions(folder, projector, conditions, allParameters);
            data.parameters = ExportParameters(folder, projector, parameters);

            //creation of Json data
            JsonSerializer jsonSerializer = new JsonSerializer();
            // Default serializer settings keep property names as declared and write null
            // properties as null.
            StringWriter stringWriter = new StringWriter();

            using (JsonTextWriter jsonWriter = new JsonTextWriter(stringWriter))
            {
                // The writer is closed after serialising, and the text stays readable from
                // stringWriter afterwards.
                jsonSerializer.Serialize(jsonWriter, data);
            }

            // At this point the text is valid JSON, not yet escaped for a JavaScript string.
            string strJson = stringWriter.ToString();

            if (strJson.Contains("\\"))
            {
                // Every backslash is doubled so that the single-quoted JavaScript literal hands
                // JSON.parse the original text; for example the JSON escape \" becomes \\" in the
                // page, and the literal turns it back into \".
                strJson = strJson.Replace("\\", "\\\\");
            }

            // The JSON goes between single quotes in JSON.parse('...'), so a literal apostrophe
            // inside a value would end that string early. Each apostrophe becomes the escape
            // \u0027, which the JavaScript string literal turns back into an apostrophe before
            // JSON.parse reads it.
            if (strJson.Contains("'"))
            {
                strJson = strJson.Replace("'", "\\u0027");
            }

            StringBuilder fileContent = new StringBuilder();
            // The escaped JSON is handed over as the sole content placed in the generated page.
            fileContent.Append(strJson);

            // Writing the page ends the run; indexFilePath must still point at the extracted
            // index.html.
            GenerateIndexHtmlFile(fileContent);
        }

        /// <param name="filename"></param>
        /// <param name="sb"></param>
        /// <returns></returns>
        private static bool ToFile(string filename, StringBuilder sb)
        {
            // Any exception while creating or writing the file is caught and reported as false.
            try
            {
                // File.CreateText replaces an existing file and writes UTF-8.
                using (StreamWriter sw = File.CreateText(filename))
                {
                    sw.Write(sb.ToString());
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <param name="type"></param>
        /// <returns></returns>
        private static string getFlagId(ProjectorFlagType type)
        {
            // Maps each flag type to the name of a JavaScript constant, written into the JSON as
            // text.
            switch (type)
            {
                case ProjectorFlagType.ADDITIONAL_COMMANDS:
                    return "osdMenu.FLAG_ADDITIONAL_COMMANDS";
                case ProjectorFlagType.COMPLETE_PROMPT_DATA:
                    return "osdMenu.FLAG_COMPLETE_PROMPT_DATA";
                case ProjectorFlagType.DISPLAY_FORMAT:
                    return "osdMenu.FLAG_DISPLAY_FORMAT";
                case ProjectorFlagType.LOCAL:
                    return "osdMenu.FLAG_LOCAL";
                case ProjectorFlagType.MODAL:
                    return "osdMenu.FLAG_MODAL";
                case ProjectorFlagType.MODAL_MODIFIER:
                    return "osdMenu.FLAG_MODAL_MODIFIER";
                case ProjectorFlagType.PROGRESS_MESSAGE:
                    return "osdMenu.FLAG_PROGRESS_MESSAGE";
                case ProjectorFlagType.PROMPT:
                    return "osdMenu.FLAG_PROMPT";
                case ProjectorFlagType.REMOTE_EDIT:
                    return "osdMenu.FLAG_REMOTE_EDIT";
                case ProjectorFlagType.SINGLE_SHOT:
                    return "osdMenu.FLAG_SINGLE_SHOT";
                case ProjectorFlagType.STATIC:
                    return "osdMenu.FLAG_STATIC";
                case ProjectorFlagType.WRITE_ONLY:
                    return "osdMenu.FLAG_WRITE_ONLY";
                case ProjectorFlagType.UNSPECIFIED:
                default:
                    // UNSPECIFIED and any unlisted type give an empty type string.
                    return string.Empty;
            }
        }

        /// <param name="type"></param>
        /// <param name="data"></param>
        /// <param name="collection"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private static string getFlagData(ProjectorFlagType type, string data, ProjectorPageCollection collection, List<Parameter> parameters)
        {
            // Builds the flag value as JavaScript source text, mostly a single-quoted string; no
            // quotes inside the data are escaped.
            string[] list;

            switch (type)
            {
                case ProjectorFlagType.ADDITIONAL_COMMANDS:
                    list = data.Split(':');

                    // Search for Parameter Selected
                    string parameterGuid = string.Empty;
                    // The loop notes whether the Guid exists among all parameters.
                    foreach (var param in parameters)
                        if (param.Guid == list[0])
                            parameterGuid = param.Guid;

                    // SingleOrDefault throws if the Guid appears more than once; an unknown Guid
                    // gives an empty format.
                    string foundParameter = string.IsNullOrEmpty(parameterGuid) ? string.Empty : parameters.Where(p => p.Guid == list[0]).SingleOrDefault().Format;

                    // For example, "g1:ON" where g1's format is "*power" gives "'*power ON'", and
                    // an unknown Guid gives "' ON'".
                    return string.Format("'{0} {1}'", foundParameter, list[1]);
                case ProjectorFlagType.COMPLETE_PROMPT_DATA:
                    list = data.Split(':');

                    // "a:b" gives "[ 'a', 'b\r' ]", where \r is written as a backslash followed by
                    // r for the JavaScript side to read.
                    return string.Format("[ '{0}', '{1}\\r' ]", list[0], list[1]);
                case ProjectorFlagType.DISPLAY_FORMAT:
                case ProjectorFlagType.PROGRESS_MESSAGE:
                    // The data is wrapped in single quotes as written.
                    return string.Format("'{0}'", data);
                default:
                    // All other flag types are simply switched on with the value "true".
                    return "true";
            }
        }

        private static string FormatToParameterName(string name)
        {
            // Strips '*' and spaces, turns '.' and '=' into '_', upper-cases and prefixes '_'; for
            // example "*lan.ip" becomes "_LAN_IP".
            return "_" + name.Replace("*", "").Replace(".", "_").Replace("=", "_").Replace(" ", "").Trim(' ').ToUpper();
        }

        private static List<PreviewUIDropDownList> GetDropDownList(string customTypeName, List<ProjectorCustomType> customTypes)
        {
            // Stays null when no custom type has the given name, which makes the LIST case skip
            // setting values.
            List<PreviewUIDropDownList> listData = null;
            foreach (var ct in customTypes)
            {
                // Names are compared with ordinal, case-sensitive equality, and items from every
                // type with that name are merged in order.
                if (ct.Name.Equals(customTypeName))
                {
                    if (listData == null)
                        listData = new List<PreviewUIDropDownList>();

                    foreach (var item in ct.Items)
                    {
                        PreviewUIDropDownList data = new PreviewUIDropDownList();
                        data.text = item.DisplayName;
                        // Each item's display name becomes the option text and its Value the
                        // option value.
                        data.values = item.Value;
                        listData.Add(data);
                    }
                }
            }

            return listData;
        }

        /// <summary>
        /// Gets the selected Projector
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private static Projector GetProjector(string guid)
        {
            // Starts empty, so if loading fails the lookup below finds nothing.
            var projectors = new List<Projector>();

            try
            {
                // A missing projectors file returns null, and DoWork then reads properties of that
                // null projector.
                if (!File.Exists(FilePaths.PROJECTORS_FILE)) return null;

                XmlSerializer s = new XmlSerializer(typeof(ProjectorList));

                using (FileStream fs = new FileStream(FilePaths.PROJECTORS_FILE, FileMode.Open))
                {
                    // Errors while reading or deserialising are swallowed and leave the list
                    // empty.
                    projectors = (s.Deserialize(fs) as ProjectorList).Projectors;
                }
            }
            catch
            {
            }

            // Single throws InvalidOperationException if no projector, or more than one, has the
            // Guid.
            return projectors.Where(p => p.Guid == guid).Single();
        }

        /// <summary>
        /// Gets the Selected Projector Page Collection
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private static ProjectorPageCollection GetProjectorPageCollection(string guid)
        {
            // The default empty collection is returned when the file is missing or cannot be read.
            var collection = new ProjectorPageCollection();

            try
            {
                if (!File.Exists(FilePaths.ProjectorPageCollectionFile(guid))) return collection;

                XmlSerializer s = new XmlSerializer(typeof(ProjectorPageCollection));

                using (FileStream fs = new FileStream(FilePaths.ProjectorPageCollectionFile(guid), FileMode.Open))
                {
                    // The XML file for this Guid replaces the default collection.
                    collection = (s.Deserialize(fs) as ProjectorPageCollection);
                }
            }
            catch
            {
            }

            return collection;
        }

        /// <summary>
        /// Gets the list of Projector Custom Types
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private static List<ProjectorCustomType> GetProjectorCustomTypes(string guid)
        {
            // Missing or unreadable files give an empty list, so LIST controls get no dropdown
            // values.
            var customTypes = new List<ProjectorCustomType>();

            try
            {
                if (!File.Exists(FilePaths.ProjectorCustomTypeFile(guid))) return customTypes;

                XmlSerializer s = new XmlSerializer(typeof(ProjectorCustomTypeList));

                using (FileStream fs = new FileStream(FilePaths.ProjectorCustomTypeFile(guid), FileMode.Open))
                {
                    // The list is taken from the deserialised wrapper object.
                    customTypes = (s.Deserialize(fs) as ProjectorCustomTypeList).CustomTypes;
                }
            }
            catch
            {
            }

            return customTypes;
        }

        /// <summary>
        /// Gets the list of Selected Parameters
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        private static List<Parameter> GetProjectorParameters(ProjectorPageCollection collection)
        {
            // Dependency parameters come first, then control parameters in page order, without
            // repeated formats.
            var parameters = new List<Parameter>();

            foreach (var sp in collection.DependencyParameters)
            {
                // Only selected dependency parameters are included; the first entry with a given
                // format wins.
                if (sp.Selected && !parameters.Any(p => p.Format == sp.Format))
                    parameters.Add(new Parameter(sp.DisplayName, sp.Description, sp.Format));
            }

            foreach (var page in collection.Pages)
            {
                foreach (var control in page.Controls)
                {
                    // Controls without a parameter are skipped, and a format already listed is not
                    // added again; for example "*power" used as a dependency and on a control
                    // appears once.
                    if (control.Parameter != null && !parameters.Any(p => p.Format == control.Parameter.Format))
                        parameters.Add(new Parameter(control.Parameter.DisplayName, control.Parameter.Description, control.Parameter.Format));
                }
            }

            return parameters;
        }

        /// <summary>
        /// Gets the Parameter Mappings
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private static ProjectorParameterMappings GetProjectorParameterMappings(string guid)
        {
            // A missing or unreadable mappings file leaves this default object, and any property
            // left null makes ExportMain use its fallback format.
            var mappings = new ProjectorParameterMappings();

            try
            {
                if (!File.Exists(FilePaths.ProjectorParameterMappingsFile(guid))) return mappings;

                // Loading goes through ProjectorParameterMappingService.
                mappings = ProjectorParameterMappingService.LoadLocal(FilePaths.ProjectorParameterMappingsFile(guid));
            }
            catch
            {
            }

            return mappings;
        }

        /// <summary>
        /// Gets the list of Projector Flags
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private static List<ProjectorFlag> GetProjectorFlags(string guid)
        {
            // Missing or unreadable flag files give an empty list, so no page gets ordinary flags.
            var flags = new List<ProjectorFlag>();

            try
            {
                if (!File.Exists(FilePaths.ProjectorFlagsFile(guid))) return flags;

                // ToList copies the loaded sequence into the list ExportMain iterates.
                flags = ProjectorFlagService.LoadLocal(FilePaths.ProjectorFlagsFile(guid)).ToList();
            }
            catch
            {
            }

            return flags;
        }

        /// <summary>
        /// Gets the list of Projector Combined Parameters
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private static List<CombinedParameter> GetProjectorCombinedParameters(string guid)
        {
            // Missing or unreadable files give an empty list, so no FLAG_COMBINED_PARAM flags are
            // emitted.
            var combinedParameters = new List<CombinedParameter>();

            try
            {
                if (!File.Exists(FilePaths.ProjectorCombinedParametersFile(guid))) return combinedParameters;

                // The loaded sequence is copied into a list.
                combinedParameters = ProjectorCombinedParameterService.LoadLocal(FilePaths.ProjectorCombinedParametersFile(guid)).ToList();
            }
            catch
            {
            }

            return combinedParameters;
        }

        /// <summary>
        /// Gets the list of Projector Conditions
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private static List<ProjectorCondition> GetProjectorConditions(string guid)
        {
            // Missing or unreadable files give an empty list of page conditions.
            var conditions = new List<ProjectorCondition>();

            try
            {
                if (!File.Exists(FilePaths.ProjectorConditionsFile(guid))) return conditions;

                // The loaded sequence is copied into a list.
                conditions = ProjectorConditionService.LoadLocal(FilePaths.ProjectorConditionsFile(guid)).ToList();
            }
            catch
            {
            }

            return conditions;
        }

        /// <summary>
        /// Gets the list of all Parameters
        /// </summary>
        /// <returns></returns>
        private static List<Parameter> GetAllProjectorParameters(ProjectorPageCollection collection)
        {
            // Reads the shared parameters-and-commands file; a missing or unreadable file gives an
            // empty list.
            var parameters = new List<Parameter>();

            try
            {
                if (!File.Exists(FilePaths.PARAMETERS_AND_COMMANDS_FILE)) return parameters;

                // ParameterService loads the file into the list used for Guid lookups.
                parameters = ParameterService.LoadLocal(FilePaths.PARAMETERS_AND_COMMANDS_FILE);
            }
            catch
            {
            }

            return parameters;
        }

        /// <summary>
        /// Generates a new index.html file with the injected projector data
        /// </summary>
        /// <param name="projectorData"></param>
        private static void GenerateIndexHtmlFile(StringBuilder projectorData)
        {
            // The page is built from scratch, not from the extracted template, and replaces
            // index.html entirely.
            var fileContent = new StringBuilder();
            // Same leading comment line that ModifyIndexFile writes first.
            fileContent.AppendLine("<!-- saved from url=(0014)about:internet -->");
            fileContent.AppendLine("<!DOCTYPE HTML>");
            fileContent.AppendLine("<html lang=\"en\">");
            fileContent.AppendLine("<head>");
            fileContent.AppendLine("    <title>Preview UI Menus</title>");
            fileContent.AppendLine("    <meta http-equiv=\"X-UA-Compatible\" content=\"IE=11\" />");
            fileContent.AppendLine("");
            fileContent.AppendLine("	<!-- load css -->");
            // Stylesheets are relative to index.html, so they load from the css folder copied
            // beside it.
            fileContent.AppendLine("    <link rel=\"stylesheet\" type=\"text/css\" href=\"css/styles_remote.css\"> ");
            fileContent.AppendLine("    <link rel=\"stylesheet\" type=\"text/css\" href=\"css/styles_common.css\">");
            fileContent.AppendLine("");
            fileContent.AppendLine("</head>");
            fileContent.AppendLine("<body>");
            // Mount element for the bundle, which the inline script looks up before the bundle
            // loads.
            fileContent.AppendLine("<div id=\"app\"></div>");
            fileContent.AppendLine("<script type=\"text/javascript\" >");
            fileContent.AppendLine("");
            fileContent.AppendLine("<!-- Entry point for React code -->");
            // Declared before the bundle is loaded, so the bundle's code can read appElement when
            // it runs.
            fileContent.AppendLine("    const appElement = document.getElementById('app');");
            fileContent.AppendLine("");
            fileContent.AppendLine("<!-- Entry point for Preview UI data -->");

            // Append, not AppendLine, keeps the opening quote, the escaped JSON and the closing
            // quote on one line inside the string literal.
            fileContent.Append("	const data = JSON.parse('");
            fileContent.Append(projectorData.ToString());
            // JSON.parse turns the text into the object held in the global const data, read by the
            // bundle.
            fileContent.Append("');" + Environment.NewLine);

            fileContent.AppendLine("");
            fileContent.AppendLine("</script>");
            fileContent.AppendLine("");
            fileContent.AppendLine("<!-- React code bundle-->");
            // The bundle loads last, after the inline script has defined data and appElement, and
            // is found through a path relative to index.html.
            fileContent.AppendLine("<script type=\"text/javascript\" src=\"./main.bundle.js\"></script>");
            fileContent.AppendLine("");
            fileContent.AppendLine("</body>");
            fileContent.AppendLine("</html>");

            //overwrite/save File
            using (StreamWriter outputFile = new StreamWriter(File.Create(indexFilePath)))
            {
                // File.Create truncates index.html, so only the generated page remains.
                outputFile.Write(fileContent.ToString());
            }

            //set new modified file name
            var fName = Path.GetFullPath(projectorPath + "\\build\\assets\\html\\" + indexHtmlFileName);
            var tName = Path.GetFullPath(indexHtmlFileName);
        }

        #endregion
    }
}
