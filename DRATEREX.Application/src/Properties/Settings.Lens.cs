namespace DRATEREX.Application.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Shows the application settings dialog on its Lens tab (IAppSettings, called by the
        /// plug-ins' lens task panes).
        /// </summary>
        public void DisplayLensSettings()
        {
            using (DRATEREX.Application.Forms.AppSettingsForm form = new DRATEREX.Application.Forms.AppSettingsForm())
            {
                form.SelectedTab = DRATEREX.Application.Forms.AppSettingsForm.SettingsTab.Lens;
                form.ShowDialog();
            }
        }
    }
}
