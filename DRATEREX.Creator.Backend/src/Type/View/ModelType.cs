namespace DRATEREX.Creator.Backend.Type.View
{
    /// <summary>
    /// The different models which are used throughout the application
    /// </summary>
    public enum ModelType
    {
        /// <summary>
        /// Projector model
        /// </summary>
        PROJECTOR,

        /// <summary>
        /// Projector family model
        /// </summary>
        PROJECTOR_FAMILY,
        
        /// <summary>
        /// Parameter and command model
        /// </summary>
        PARAMETERS_AND_COMMANDS,

        /// <summary>
        /// Control parameter model
        /// </summary>
        CONTROLS,

        /// <summary>
        /// Image parameter model
        /// </summary>
        IMAGES,
      
        /// <summary>
        /// Text parameter model
        /// </summary>
        TEXTS,
        
        /// <summary>
        /// Pdf parameter model
        /// </summary>
        PDFS,

        /// <summary>
        /// Custom type model
        /// </summary>
        CUSTOM_TYPES,

        /// <summary>
        /// Combined parameter model
        /// </summary>
        COMBINED_PARAMETERS,

        /// <summary>
        /// Page collection model
        /// </summary>
        PAGE_COLLECTION,

        /// <summary>
        /// Page model
        /// </summary>
        PAGE_EDITOR,
        
        /// <summary>
        /// Condition page model
        /// </summary>
        PAGE_CONDITIONS,

        /// <summary>
        /// Dependency page model
        /// </summary>
        PAGE_DEPENDENCIES,

        /// <summary>
        /// Parameter mapping model
        /// </summary>
        PARAMETER_MAPPINGS,

        /// <summary>
        /// Flags model
        /// </summary>
        FLAGS,

        /// <summary>
        /// None
        /// </summary>
        NONE,
    }
}
