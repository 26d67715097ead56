namespace ProjectDesignViewModel
{

    /// <summary>
    /// Interface for objects wich will indicate the preference in the GUI controls.
    /// E.g. the ViewModel_Node class bases on this interface.
    /// </summary>
    public interface IPreferedElementViewTyp
    {
        /// <summary>
        /// Will return the prefered view typ for the GUI.
        /// </summary>
        PreferedElementViewTyp PreferedElementView
        {
            // Only a getter is declared, so the view type is decided by the implementing node.
            get;
        }
    }
}
