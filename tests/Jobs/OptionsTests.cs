using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// File > Options on a fresh start (no user.config yet): a value changed on the SMTP tab is saved by Ok, with the
    /// DHCP tab left as the defaults fill it.
    /// </summary>
    [Collection("Network")]
    public class OptionsTests
    {
        [Fact]
        public void OptionsSavesAChangeOnAFreshStart()
        {
            // The script's settings folder (named after its domain) is removed, so the program starts on fresh settings.
            string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            foreach (string company in Directory.GetDirectories(data))
                foreach (string dir in Directory.GetDirectories(company, nameof(OptionsScript) + "_*"))
                    Directory.Delete(dir, true);
            string failure = Jobs.Run<OptionsScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class OptionsScript : AdvancedScript
    {
        /// <summary>
        /// Mono's settings provider reads the user settings that the program's .exe.config carries from the entry
        /// assembly's .config, and this domain has no entry assembly: it is pointed at the program's own, as when the
        /// program runs.
        /// </summary>
        protected override void BeforeStart()
        {
            object provider = Field(Settings.Providers.Cast<object>().Single(), "impl");
            provider.GetType().GetMethod("CreateExeMap", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(provider, null);
            ((ExeConfigurationFileMap)Field(provider, "exeMapCurrent")).ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        }

        protected override string Script()
        {
            Click("Options...");
            Form settings = WaitForDialog();
            if (settings == null || Ui(() => settings.Text) != "Application Settings")
                return "Options... opened " + (settings == null ? "nothing" : Ui(() => settings.Text));
            Ui(() =>
            {
                Child<TabControl>(settings, "tabControlMain").SelectedTab = Child<TabPage>(settings, "tabPageSMTP");
                Child<TextBox>(settings, "txtHostname").Text = "smtp.options.test";
            });
            Press(settings, "Ok");
            if (!System.Threading.SpinWait.SpinUntil(() => !Ui(() => settings.Visible), 10000))
            {
                string refused = AnswerMessageBoxOver("OK", Main, settings);
                CloseDialogs();
                return "Options stays open: " + refused;
            }
            Settings.Reload();
            return (string)Settings["SmtpServer"] == "smtp.options.test" ? "" : "SmtpServer saved as '" + Settings["SmtpServer"] + "'";
        }
    }
}
