namespace DRATEREX.Tools
{
    public interface DebugMsgWindow
    {
        /// <summary>
        /// With msgbox true the message may be shown in a box using caption as its title; callers
        /// that only log pass the defaults.
        /// </summary>
        void ShowMsg(string msg, bool msgbox = false, string caption = "");
    }
}
