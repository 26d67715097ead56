using System;
using System.Linq;
using System.Windows.Forms;
using DRATEREX.Controls;
using DRATEREX.Projector.PlugIn;
using DRATEREX.Tools;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// The task panes set their combo boxes from the projector's values. The MVision 18000WU's Image Block pane has a
    /// combo (paramCustomMask) whose parameter its table lacks: setting it, as the pane does with the projector's
    /// CustomMask, keeps to the list's items instead of throwing; a combo whose parameter is in the table keeps to the
    /// parameter's range.
    /// </summary>
    [Collection("Network")]
    public class PaneComboTests
    {
        [Fact]
        public void APaneComboSetsWithinItsParameterOrItsList()
        {
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("PaneCombo", null, setup);
            try
            {
                var check = (PaneComboCheck)domain.CreateInstanceAndUnwrap(typeof(PaneComboCheck).Assembly.FullName, typeof(PaneComboCheck).FullName);
                Assert.Equal("", check.Run());
                Assert.Equal("", check.CoordsAndDate());
                Assert.Equal("", check.Slider());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class PaneComboCheck : MarshalByRefObject
    {
        public string Run()
        {
            PlugInManager.LoadPlugIns();
            using (var pane = (Control)PlugInManager.CreateUIPlugIn((int)ModelType.MVision18000WU))
            {
                var combos = pane.Controls.Find("paramCustomMask", true).Concat(pane.Controls.Find("paramColorSpace", true)).Cast<ParameterComboBox>().ToArray();
                ParameterComboBox unbound = combos[0], bound = combos[1];
                if (unbound.ParameterInfo != null || bound.ParameterInfo == null)
                    return "expected CustomMask outside the table and ColorSpace in it";
                string failures = "";
                foreach (int value in new[] { 1, 99, -5 })
                {
                    unbound.Value = value;
                    int expected = Math.Min(Math.Max(value, -1), unbound.Items.Count - 1);
                    if (unbound.Value != expected)
                        failures += "CustomMask " + value + " selected " + unbound.Value + " of " + unbound.Items.Count + "; ";
                }
                bound.Value = 99;
                if (bound.Value != bound.ParameterInfo.Maximum)
                    failures += "ColorSpace 99 selected " + bound.Value + ", its maximum is " + bound.ParameterInfo.Maximum + "; ";
                return failures;
            }
        }

        /// <summary>
        /// The HIGHliteLaser 4K's RTC pane sets its time-zone slider (paramClockTimeZone, whose parameter its table lacks)
        /// from the projector's TimeZone: a time zone of 3 is shown instead of throwing.
        /// </summary>
        public string Slider()
        {
            PlugInManager.LoadPlugIns();
            using (var pane = (Control)PlugInManager.CreateUIPlugIn((int)ModelType.HIGHliteLaser4K))
            {
                var zone = pane.Controls.Find("paramClockTimeZone", true).Cast<ParameterSlider>().Single();
                if (zone.ParameterInfo != null)
                    return "expected ClockTimeZone outside the table";
                zone.Value = 3;
                return zone.Value == 3 ? "" : "time zone 3 shows " + zone.Value;
            }
        }

        /// <summary>A rectangle set at once is kept whole; a date the picker can't show leaves later edits reported.</summary>
        public string CoordsAndDate()
        {
            var coords = new ParameterCoords { Value = "0,0,1000,1000" };
            coords.Value = "2000,0,3000,1000";
            var date = new ParameterDatePicker { Value = "00:00:0000" };
            bool changed = false;
            date.ValueChanged += (s, e) => changed = true;
            date.Controls.OfType<DateTimePicker>().Single().Value = new DateTime(2021, 1, 1);
            return ((string)coords.Value == "2000,0,3000,1000" ? "" : "coords show " + coords.Value + "; ") + (changed ? "" : "a date edit was not reported");
        }
    }
}
