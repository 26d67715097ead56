using System.Linq;
using System.Threading;
using DRATEREX.Tools;
using Xunit;

namespace JobTests
{
    /// <summary>
    /// The seven items of the Home tab's Test Pattern menu, each clicked with the emulated Lightning2D
    /// selected; after each the emulator's host holds the model's pattern for it. Then two items with an EVision8500
    /// (model 296, from 127 up, where the pattern goes alone) selected.
    /// </summary>
    [Collection("Network")]
    public class TestPatternTests
    {
        [Fact]
        public void EachTestPatternReachesTheSelectedProjector()
        {
            string failure = Jobs.Run<TestPatternScript>() + Jobs.Run<EVisionTestPatternScript>();
            Assert.True(failure == "", failure);
        }
    }

    public class TestPatternScript : SelectedEmulatorScript
    {
        protected override ModelType Model => ModelType.Lightning2D;
        protected override string Mac => "00:30:07:00:04:01";

        // The menu's items and the Lightning2D pattern each stands for (its TestPattern enum).
        protected virtual (string Item, int Pattern)[] Patterns => new[]
        {
            ("White", 7), ("Black", 8), ("Checker Board", 6), ("Grey Vertical", 0), ("Grey Horizontal", 1), ("Colour Bars", 5), ("Alignment Grid", 3),
        };

        protected override string Job()
        {
            string failures = "";
            foreach (var p in Patterns)
            {
                Click(p.Item);
                if (!SpinWait.SpinUntil(() => HostAnswer(ProjectorCommand.TestPattern).GetIntegerValue() == p.Pattern, 10000))
                    failures += p.Item + ": the host shows " + HostAnswer(ProjectorCommand.TestPattern).Value + "; ";
                WaitIdle();
            }
            return failures == "" ? "" : failures + "\n" + string.Join("\n", Log.Where(l => !l.Contains("OnCommandReceived: TestPatternSelect") && (l.Contains("test.pattern") || l.Contains("rror") || l.Contains("xception") || l.Contains("MainForm"))).Take(40));
        }
    }

    public class EVisionTestPatternScript : TestPatternScript
    {
        protected override ModelType Model => ModelType.EVision8500;
        protected override string Mac => "00:30:07:00:04:02";
        protected override (string Item, int Pattern)[] Patterns => new[] { ("Colour Bars", (int)TestPattern1.ColorBar), ("Alignment Grid", (int)TestPattern1.Crosshatch) };
    }
}
