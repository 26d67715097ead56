namespace DRATEREX.Creator.Backend.Type.View
{
    /// <summary>
    /// Pages available in the application
    /// </summary>
    public enum Page
    {
        /// <summary>
        /// Projectors
        /// </summary>
        PROJECTORS,

        /// <summary>
        /// Projector families
        /// </summary>
        PROJECTOR_FAMILIES,
        
        /// <summary>
        /// Parameters and commands
        /// </summary>
        PARAMETERS_AND_COMMANDS,

        /// <summary>
        /// Control
        /// </summary>
        CONTROLS,

        /// <summary>
        /// Images
        /// </summary>
        IMAGES,

        /// <summary>
        /// Custom types
        /// </summary>
        CUSTOM_TYPES,

        /// <summary>
        /// Combined parameters
        /// </summary>
        COMBINED_PARAMETERS,

        /// <summary>
        /// PAGE_COLLECTION
        /// </summary>
        PAGE_COLLECTION,

        /// <summary>
        /// Page editor
        /// </summary>
        PAGE_EDITOR,
        
        /// <summary>
        /// Condition page
        /// </summary>
        PAGE_CONDITIONS,

        /// <summary>
        /// Dependency page
        /// </summary>
        PAGE_DEPENDENCIES,

        /// <summary>
        /// Parameter mappings
        /// </summary>
        PARAMETER_MAPPINGS,
        
        /// <summary>
        /// Flags
        /// </summary>
        FLAGS,

        /// <summary>
        /// Preview UI
        /// </summary>
        PREVIEW_UI,

        /// <summary>
        /// Pdfs
        /// </summary>
        PDFS,

        /// <summary>
        /// Texts
        /// </summary>
        TEXTS,
    }
}
