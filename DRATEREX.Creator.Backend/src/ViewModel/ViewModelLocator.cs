/*
 * Builds the application's view models through the MvvmLight SimpleIoc container and exposes each
 * one as a property for XAML binding. The constructor points the CommonServiceLocator at
 * SimpleIoc.Default and registers every view model type. Each getter then asks
 * ServiceLocator.Current for the default instance, which SimpleIoc creates on the first request
 * and hands back on later ones. Because all getters go through the shared static locator, the
 * constructor must run before any getter is read.
 */
using CommonServiceLocator;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Ioc;

namespace DRATEREX.Creator.Backend.ViewModel
{
    /// <summary>
    /// Each type registered in the constructor has exactly one matching getter below.
    /// </summary>
    public class ViewModelLocator
    {
        public ViewModelLocator()
        {
            // Must come first: every getter resolves through ServiceLocator.Current, and this
            // provider makes that return SimpleIoc.Default.
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

            // Registration only records the type and builds no instance. Constructors such as
            // ProjectorViewModel's, which subscribes to messages and loads data from files,
            // therefore run only when the matching getter is first read.
            SimpleIoc.Default.Register<MainViewModel>();
            SimpleIoc.Default.Register<MainMenuViewModel>();
            SimpleIoc.Default.Register<ProjectorViewModel>();
            SimpleIoc.Default.Register<ProjectorFamilyViewModel>();
            SimpleIoc.Default.Register<ParameterViewModel>();
            SimpleIoc.Default.Register<ParameterControlViewModel>();
            SimpleIoc.Default.Register<ParameterImageViewModel>();
            SimpleIoc.Default.Register<PersistenceViewModel>();
            SimpleIoc.Default.Register<ProjectorCustomTypesViewModel>();
            SimpleIoc.Default.Register<ProjectorCombinedParametersViewModel>();
            SimpleIoc.Default.Register<ProjectorPageCollectionViewModel>();
            SimpleIoc.Default.Register<ProjectorPageEditorViewModel>();
            SimpleIoc.Default.Register<ProjectorPageConditionsViewModel>();
            SimpleIoc.Default.Register<ProjectorPageDependenciesViewModel>();
            SimpleIoc.Default.Register<ProjectorParameterMappingsViewModel>();
            SimpleIoc.Default.Register<ProjectorFlagsViewModel>();
            SimpleIoc.Default.Register<ParameterPdfViewModel>();
            SimpleIoc.Default.Register<ParameterTextViewModel>();
        }

        /// <summary>
        /// GetInstance without a key returns the container's default instance, building it on the
        /// first call.
        /// </summary>
        public MainViewModel MainViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<MainViewModel>();
            }
        }

        public MainMenuViewModel MainMenuViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<MainMenuViewModel>();
            }
        }

        /// <summary>
        /// Every read returns the same instance, so its message subscriptions and loaded
        /// collections are shared by all views bound to this property.
        /// </summary>
        public ProjectorViewModel ProjectorViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ProjectorViewModel>();
            }
        }

        public ProjectorFamilyViewModel ProjectorFamilyViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ProjectorFamilyViewModel>();
            }
        }

        public ParameterViewModel ParameterViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ParameterViewModel>();
            }
        }

        /// <summary>
        /// The property name differs from the type it returns, so bindings must use
        /// ControlsViewModel to reach ParameterControlViewModel.
        /// </summary>
        public ParameterControlViewModel ControlsViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ParameterControlViewModel>();
            }
        }

        /// <summary>
        /// Plural property name for the singular ParameterImageViewModel type; bindings must use
        /// this spelling.
        /// </summary>
        public ParameterImageViewModel ParameterImagesViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ParameterImageViewModel>();
            }
        }

        public ParameterPdfViewModel ParameterPdfViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ParameterPdfViewModel>();
            }
        }

        public ParameterTextViewModel ParameterTextViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ParameterTextViewModel>();
            }
        }

        public PersistenceViewModel PersistenceViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<PersistenceViewModel>();
            }
        }

        public ProjectorCustomTypesViewModel ProjectorCustomTypesViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ProjectorCustomTypesViewModel>();
            }
        }

        public ProjectorCombinedParametersViewModel ProjectorCombinedParametersViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ProjectorCombinedParametersViewModel>();
            }
        }

        public ProjectorPageCollectionViewModel ProjectorPageCollectionViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ProjectorPageCollectionViewModel>();
            }
        }

        public ProjectorPageEditorViewModel ProjectorPageEditorViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ProjectorPageEditorViewModel>();
            }
        }

        public ProjectorPageConditionsViewModel ProjectorPageConditionsViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ProjectorPageConditionsViewModel>();
            }
        }

        public ProjectorPageDependenciesViewModel ProjectorPageDependenciesViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ProjectorPageDependenciesViewModel>();
            }
        }

        public ProjectorParameterMappingsViewModel ProjectorParameterMappingsViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ProjectorParameterMappingsViewModel>();
            }
        }

        public ProjectorFlagsViewModel ProjectorFlagsViewModel
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ProjectorFlagsViewModel>();
            }
        }

        public static void Cleanup()
        {
        }
    }
}
