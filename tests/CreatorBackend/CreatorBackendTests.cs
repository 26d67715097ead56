using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Service;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.Type.ParameterControl;
using DRATEREX.Creator.Backend.Type.Projector;
using DRATEREX.Creator.Backend.ViewModel;
using GalaSoft.MvvmLight.Ioc;
using Xunit;

namespace CreatorBackendTests
{
    // The back end keeps its view models in SimpleIoc.Default, so these tests run one at a time.
    [Collection("CreatorBackend")]
    public class CreatorBackendTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "creator-backend-" + Path.GetRandomFileName());

        public CreatorBackendTests()
        {
            // Point every data file of the back end at a fresh folder, away from the user's own data.
            FilePaths.APPLICATION_DATA_FOLDER = root;
            FilePaths.APPLICATION_IMAGE_FOLDER = root + "/Images";
            FilePaths.APPLICATION_PDF_FOLDER = root + "/Pdfs";
            FilePaths.GENERIC_PROJECTOR_TEMP_FOLDER = root + "/GenericTemp/";
            FilePaths.PROJECTORS_FOLDER = root + "/Projectors";
            FilePaths.PROJECTORS_FILE = root + "/Projectors.dpc";
            FilePaths.PARAMETERS_AND_COMMANDS_FILE = root + "/ParametersAndCommands.dpc";
            FilePaths.PARAMETER_CONTROLS_FILE = root + "/ParametersControls.dpc";
            FilePaths.PARAMETER_IMAGES_FILE = root + "/ParametersImages.dpc";
            FilePaths.PARAMETER_PDF_FILE = root + "/ParametersPdfs.dpc";
            FilePaths.PARAMETER_PROJECTOR_FAMILY_FILE = root + "/ProjectorFamily.dpc";
            Directory.CreateDirectory(root);
            if (!SimpleIoc.Default.IsRegistered<ProjectorViewModel>()) new ViewModelLocator();
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        private static ProjectorViewModel Projectors(params Projector[] projectors)
        {
            var vm = SimpleIoc.Default.GetInstance<ProjectorViewModel>();
            vm.UpdateProjectors(new ObservableCollection<Projector>(projectors));
            return vm;
        }

        private static Projector Generic(string name)
        {
            return new Projector("0x9999", name, "1.0.0", "made by a test", ProjectorType.LASER, null, new ProjectorFamily("Generic", "test family")) { AllowExport = true };
        }

        [Fact]
        public void EnumsShowTheirDescriptions()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(ControlType));
            Assert.Equal("PDF Document", converter.ConvertToString(ControlType.PDF_DOCUMENT));
            Assert.Equal("Link", converter.ConvertToString(ControlType.SELF_MADE));
            Assert.Equal("Single shot", TypeDescriptor.GetConverter(typeof(ProjectorFlagType)).ConvertToString(ProjectorFlagType.SINGLE_SHOT));
        }

        [Fact]
        public void ProjectorSavedThenLoaded()
        {
            Projector projector = Generic("Generic Laser");
            Projectors(projector);
            string file = Path.Combine(root, "Projectors.dpc");

            Assert.True(ProjectorService.Save(file));
            var loaded = ProjectorService.LoadLocal(file).Projectors;

            Assert.Single(loaded);
            Assert.Equal(projector.Guid, loaded[0].Guid);
            Assert.Equal("Generic Laser", loaded[0].Name);
            Assert.Equal(ProjectorType.LASER, loaded[0].Type);
            Assert.Equal("Generic", loaded[0].Family.Name);
            Assert.True(loaded[0].IsValid());
        }

        [Fact]
        public void ValidateRefusesADuplicateProjector()
        {
            string errors = string.Empty;
            Projectors(Generic("Generic Laser"), Generic("Other"));
            Assert.True(ProjectorService.Validate(ref errors), errors);

            Projector first = Generic("Generic Laser");
            Projectors(first, Generic("Generic Laser"));
            Assert.False(ProjectorService.Validate(ref errors));
            Assert.Contains("distinct", errors);
            Assert.False(ProjectorService.IsUniqueName("generic laser", first.Guid, out var nameErrors));
            Assert.Contains("Name in not unique", nameErrors);
        }

        [Fact]
        public void ArchiveThenExtract()
        {
            Projector projector = Generic("Generic Laser");
            Projectors(projector);
            // The per-projector files that every exported projector carries.
            Directory.CreateDirectory(FilePaths.ProjectorFolder(projector.Guid));
            Assert.True(ProjectorPageService.Save(projector.Guid));
            Assert.True(ProjectorCustomTypeService.Save(projector.Guid));
            string zip = Path.Combine(root, "plugins.zip");
            string folder = Path.Combine(root, "extracted");

            Assert.True(ArchiveService.ArchiveStandalonePlugins(zip, projector.Guid));
            Assert.True(ArchiveService.Extract(zip, folder));

            var loaded = ProjectorService.LoadLocal(Path.Combine(folder, "Projectors.dpc")).Projectors;
            Assert.Equal(projector.Guid, Assert.Single(loaded).Guid);
            Assert.True(File.Exists(Path.Combine(folder, "Projectors", projector.Guid, FilePaths.PROJECTOR_PAGE_COLLECTION_FILENAME)));
            Assert.True(File.Exists(Path.Combine(folder, "ParametersAndCommands.dpc")));
        }

        [Fact]
        public void LampKeepsItsDetailWhenItsTypeIsSetAgain()
        {
            var detail = new ProjectorTypeDetail();
            var lamp = new Projector("0x9999", "Lamp", "1.0.0", "made by a test", ProjectorType.LAMP, detail, new ProjectorFamily("Generic", "test family"));
            lamp.Type = ProjectorType.LAMP;
            Assert.Same(detail, lamp.TypeDetail);
        }

        [Fact]
        public void DeleteUnusedProjectorFoldersGoesOnPastANestedFolder()
        {
            Directory.CreateDirectory(Path.Combine(FilePaths.PROJECTORS_FOLDER, "old1", "sub"));
            Directory.CreateDirectory(Path.Combine(FilePaths.PROJECTORS_FOLDER, "old2"));
            Directory.CreateDirectory(Path.Combine(FilePaths.PROJECTORS_FOLDER, "kept"));

            Assert.True(FileSystemService.DeleteUnusedProjectorFolders(new List<string> { "kept" }));
            Assert.Equal(new[] { Path.Combine(FilePaths.PROJECTORS_FOLDER, "kept") }, Directory.GetDirectories(FilePaths.PROJECTORS_FOLDER));
        }

        [Fact]
        public void UnreadableMappingsDoNotLoad()
        {
            string guid = Guid.NewGuid().ToString();
            Directory.CreateDirectory(FilePaths.ProjectorFolder(guid));
            File.WriteAllText(FilePaths.ProjectorParameterMappingsFile(guid), "not a mappings file");
            Assert.False(ProjectorParameterMappingService.Load(guid));
        }

        [Fact]
        public void SortingParametersSortsTheSharedList()
        {
            var list = new ObservableCollection<Parameter> { new Parameter("B", "", "*b"), new Parameter("A", "", "*a") };
            var vm = SimpleIoc.Default.GetInstance<ParameterViewModel>();
            vm.UpdateParameters(list);
            vm.OrderParameters();
            Assert.Same(list, vm.Parameters);
            Assert.Equal("A", list[0].DisplayName);
        }
    }
}
