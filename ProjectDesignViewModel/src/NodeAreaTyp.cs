namespace ProjectDesignViewModel
{

    /// <summary>
    /// Part of an element from the node (which includes this),
    /// with the cursor is over. Matches with ViewModel_NodeArea.NodeAreaTyp.
    /// </summary>
    public enum NodeAreaTyp
    {
        /// <summary>
        /// The position of each member gives its integer value, so inserting a member shifts every
        /// later value.
        /// </summary>
        Unspecific,
        Image_Signal_In,
        Image_Signal_Out,
        Light_Signal_In,
        Light_Signal_Out,
        Data_Signal_In,
        Data_Signal_Out,
        Network_Adapter,
        Canvas,
        Undef,
        NetworkAdapter = Network_Adapter
    }
}
