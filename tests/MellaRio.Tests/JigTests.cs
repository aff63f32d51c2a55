using System.Windows.Forms;
using UnitedUI;
using Xunit;

namespace MellaRio.Tests
{
    public class JigTests
    {
        [Fact]
        public void J2_ConnectAsksTheJigAndShowsItsVersions()
        {
            using (Bench b = new Bench())
            {
                b.Expect("@HF#@HL#@HR#@RA33");
                b.Reply("$HFV1.2320261218TS100#$HLL2.05#$HR03#");
                Assert.True(Bench.Pump(() => Bench.Get<Label>(b.Main, "lblLibVer").Text.Contains("L2.05")));
                Assert.Contains("V1.23", Bench.Get<Label>(b.Main, "lblFwVer").Text);
                Assert.Contains("20261218", Bench.Get<Label>(b.Main, "lblMakeDate").Text);
                Assert.Contains("TS100", Bench.Get<Label>(b.Main, "lblTargetIC").Text);
                Assert.True(Bench.Get<CheckBox>(b.Main, "chk12V").Checked);
                Assert.True(Bench.Get<CheckBox>(b.Main, "chk5V").Checked);
                Assert.False(Bench.Get<CheckBox>(b.Main, "chkI2C").Checked);
            }
        }
    }
}
