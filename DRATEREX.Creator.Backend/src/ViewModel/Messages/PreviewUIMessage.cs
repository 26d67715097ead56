namespace DRATEREX.Creator.Backend.ViewModel.Messages
{
    /// <summary>
    /// Message for showing the preview UI options
    /// </summary>
    public class PreviewUIMessage
    {
        /// <summary>
        /// Fields for the preview options; IndexHtml holds the page to show.
        /// </summary>
        public bool Selected;

        public bool ProjectorSelected;

        public string IndexHtml;
    }
}
