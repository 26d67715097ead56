using System.Linq;
using System.Threading;
using DRATEREX.Tools;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// Job 4: the seven items of the Home tab's Test Pattern menu, each clicked with the emulated Lightning2D
    /// selected; after each the emulator's host holds the model's pattern for it.
    /// </summary>
    [Collection("Network")]
    public class TestPatternTests
    {
        [Fact]
        public void EachTestPatternReachesTheSelectedProjector()
        {
            string failure = Jobs.Run<TestPatternScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class TestPatternScript : SelectedEmulatorScript
    {
        protected override ModelType Model => ModelType.Lightning2D;
        protected override string Mac => "00:30:07:00:04:01";

        protected override string Job()
        {
            // The menu's items and the Lightning2D pattern each stands for (its TestPattern enum).
            var patterns = new[]
            {
                new { Item = "White", Pattern = 7 },
                new { Item = "Black", Pattern = 8 },
                new { Item = "Checker Board", Pattern = 6 },
                new { Item = "Grey Vertical", Pattern = 0 },
                new { Item = "Grey Horizontal", Pattern = 1 },
                new { Item = "Colour Bars", Pattern = 5 },
                new { Item = "Alignment Grid", Pattern = 3 },
            };
            string failures = "";
            foreach (var p in patterns)
            {
                Click(p.Item);
                if (!SpinWait.SpinUntil(() => HostAnswer(ProjectorCommand.TestPattern).GetIntegerValue() == p.Pattern, 10000))
                    failures += p.Item + ": the host shows " + HostAnswer(ProjectorCommand.TestPattern).Value + "; ";
                WaitIdle();
            }
            return failures == "" ? "" : failures + "\n" + string.Join("\n", Log.Where(l => !l.Contains("OnCommandReceived: TestPatternSelect") && (l.Contains("test.pattern") || l.Contains("rror") || l.Contains("xception") || l.Contains("MainForm"))).Take(40));
        }
    }
}
