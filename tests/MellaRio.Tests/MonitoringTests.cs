/*
 * Runs monitoring end to end through Bench. Scripted jig replies connect the bench and feed touch
 * and percent packets, and the results are checked in the graph window, the log files and the
 * system log. Clean deletes a folder under the startup path before a test, so only files written
 * in this run can pass the checks. Read returns an empty string for files that are missing or
 * still open, so polled checks keep waiting instead of throwing. Graph ranges survive in a
 * settings file written when a graph window closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PelneMex;
using PelneMex.DynamicGraphEx;
using UnitedUI;
using Xunit;

namespace MellaRio.Tests
{
    public class MonitoringTests
    {
        // The jig answers connect's read: 01 = 0C (CH1, CH2 on), 47 = 10 (16 sense loops).
        private static Bench Monitor(int avgCnt)
        {
            Bench b = new Bench();
            b.Reply("$RA02010C4710#");
            // The 0C channel byte leaves ChannelEnable[0] false, as J4 shows, so this confirms
            // connect's reply was filed before the average count changes.
            Assert.True(Bench.Pump(() => !Define.MonData.ChannelEnable[0]));
            Bench.Get<NumericUpDown>(b.Main, "nudAvgCnt").Value = avgCnt;
            return b;
        }

        private static FormGraphEx OpenGraph(Bench b)
        {
            Bench.Click(Bench.Get<Button>(b.Main, "btnGraph"));
            // Last takes the most recently opened graph window, which is the one the click
            // created.
            return Application.OpenForms.OfType<FormGraphEx>().Last();
        }

        private static string Read(string file)
        {
            try
            {
                // FileShare.ReadWrite lets a log be read while its writer still holds it open, and
                // any IOException, including a missing file, yields an empty string.
                using (StreamReader r = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    return r.ReadToEnd();
            }
            catch (IOException) { return ""; }
        }

        private static string Clean(string dir)
        {
            // The folder is deleted with all its contents, and the full path is returned for
            // building expected file names.
            dir = Path.Combine(Application.StartupPath, dir);
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            return dir;
        }

        [Fact]
        public void J12_TouchAndPercentStreamsShowInTheGraph()
        {
            using (Bench b = Monitor(2))
            {
                Bench.Click(Bench.Get<CheckBox>(b.Main, "chkTouch"));
                b.Expect("@RTE#");
                Bench.Click(Bench.Get<CheckBox>(b.Main, "chkPercent"));
                b.Expect("@RPE#");
                using (FormGraphEx g = OpenGraph(b))
                {
                    // Touch 04 marks only channel 2 (see R12), and code 1000 feeds channel 2,
                    // which is the first graph. The values 0x140 = 320 and 0xC0 = 192 average over
                    // 2 to 256, and 256 / 10 / 16 sense loops gives 1.600 %.
                    b.Reply("$RT04#$RP1000000140#$RP10000000C0#");
                    Assert.True(Bench.Pump(() => g.ListUCGraph[0].LblValue3.Text == "1.600 %"));
                    // Only the touched channel's chart is coloured.
                    Assert.Equal(Color.DodgerBlue, g.ListUCGraph[0].Chart.BackColor);
                    Assert.Equal(Color.White, g.ListUCGraph[1].Chart.BackColor);
                }
                Bench.Click(Bench.Get<CheckBox>(b.Main, "chkTouch"));
                Bench.Click(Bench.Get<CheckBox>(b.Main, "chkPercent"));
                b.Expect("@RTD#@RPD#");
            }
        }

        [Fact]
        public void J13_LogCheckWritesTouchAndPercentFiles()
        {
            string dir = Clean("log");
            using (Bench b = Monitor(1))
            {
                Bench.Click(Bench.Get<CheckBox>(b.Main, "chkLog"));
                // With AvgCnt 1, the single value 320 shows at once: 320 / 10 / 16 = 2.000 in
                // channel 1's percent file.
                b.Reply("$RT04#$RP1000000140#");
                Assert.True(Bench.Pump(() => Read(Path.Combine(dir, "percent", "PERCENT_CH_1.txt")).Contains("2.000")));
                Assert.Contains(" 1 0", Read(Path.Combine(dir, "touch", "TOUCH_OUTPUT.txt")));
                Bench.Click(Bench.Get<CheckBox>(b.Main, "chkLog"));
            }
        }

        [Fact]
        public void J13_AFailedLogWriteLeavesTheLogToOtherThreads()
        {
            // A temporary file's path is used as the folder, so creating a log beneath it throws
            // an IOException.
            string notADir = Path.GetTempFileName();
            MonitoringLog bad = new MonitoringLog(notADir + "\\") { PrefixFileName = "X" };
            Assert.ThrowsAny<IOException>(() => bad.Print("lost"));
            MonitoringLog good = new MonitoringLog(Clean("log") + "\\") { PrefixFileName = "X" };
            // After that failure, a second logger must still finish a write on another thread.
            Assert.True(Bench.EndsOnAnotherThread(() => good.Print("kept")));
            File.Delete(notADir);
        }

        [Fact]
        public void J14_OptionsShowEachGraphsRangeAndApplyEachAxisInOrder()
        {
            Clean("settings");
            using (Bench b = new Bench())
            using (FormGraphEx g = OpenGraph(b))
            {
                // The Y2 range passed as 80, 20 must read back below as minimum 20 and maximum 80.
                g.SetViewOptionY1(1, 2000, 3000, 200);
                g.SetViewOptionY2(1, 80, 20, 10);
                using (FormGraphOptionEx opt = new FormGraphOptionEx(g, true))
                {
                    opt.Show();
                    // The predicate never holds, so only the 200 argument ends this pumping.
                    Bench.Pump(() => false, 200);
                    // Choosing the third item must show graph 1's Y1 range, and neither the choice
                    // nor Apply may raise a message box.
                    Assert.Equal(0, Bench.MessageBoxes(() => Bench.Get<ComboBox>(opt, "cbbItems").SelectedIndex = 2));
                    Assert.Equal(new[] { 2000m, 3000, 200 }, new[] { "nudY1Min", "nudY1Max", "nudY1GridInterval" }.Select(n => Bench.Get<NumericUpDown>(opt, n).Value));
                    Assert.Equal(0, Bench.MessageBoxes(() => Bench.Click(Bench.Get<Button>(opt, "btnApply"))));
                }
                Assert.Equal(new[] { 2000d, 3000, 20, 80 }, new[] { g.ListUCGraph[1].MinimumY1, g.ListUCGraph[1].MaximumY1, g.ListUCGraph[1].MinimumY2, g.ListUCGraph[1].MaximumY2 });
            }
        }

        [Fact]
        public void J14_GraphOptionsZoomAndSettingsKeptAcrossWindows()
        {
            string file = Path.Combine(Clean("settings"), "GraphSettings.txt");
            using (Bench b = new Bench())
            {
                FormGraphEx g = OpenGraph(b);
                using (FormGraphOptionEx opt = new FormGraphOptionEx(g, 1, true))
                {
                    opt.Show();
                    Bench.Get<NumericUpDown>(opt, "nudY1Max").Value = 500;
                    Bench.Get<NumericUpDown>(opt, "nudY1Min").Value = 100;
                    Bench.Get<NumericUpDown>(opt, "nudY1GridInterval").Value = 50;
                    Bench.Click(Bench.Get<Button>(opt, "btnApply"));
                }
                UCGraphEx ch2 = g.ListUCGraph[1];
                // Only graph 1 takes the new range; graph 0 keeps its 1000 maximum.
                Assert.Equal(new[] { 500d, 100, 50 }, new[] { ch2.MaximumY1, ch2.MinimumY1, ch2.GridIntervalY1 });
                Assert.Equal(1000d, g.ListUCGraph[0].MaximumY1);
                g.Close();
                Assert.True(File.Exists(file));

                using (FormGraphEx g2 = OpenGraph(b))
                {
                    Assert.NotSame(g, g2);
                    UCGraphEx uc = g2.ListUCGraph[1];
                    // The new window must read 500 and 100 for graph 1 back from the saved file.
                    Assert.True(Bench.Pump(() => uc.MaximumY1 == 500 && uc.MinimumY1 == 100));
                    Rectangle org = uc.Bounds;
                    // OnDoubleClick is protected, so it is called on the chart through reflection.
                    Action dblClick = () => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(uc.Chart, new object[] { EventArgs.Empty });
                    dblClick();
                    // The first double-click fills the client area below the tool strip; the
                    // second restores the graph's earlier bounds.
                    Assert.Equal(new Rectangle(0, g2.ToopStrip1.Bottom, g2.ClientSize.Width, g2.ClientSize.Height - g2.ToopStrip1.Bottom), uc.Bounds);
                    dblClick();
                    Assert.Equal(org, uc.Bounds);
                }
            }
        }

        [Fact]
        public void J15_SystemLogMenuWritesTheDebugFile()
        {
            string dir = Clean("system");
            using (Bench b = new Bench())
            {
                ToolStripMenuItem item = Bench.Get<ToolStripMenuItem>(b.Main, "tsmiSysLog");
                Assert.False(SystemLog.SysLogEnabled);
                item.PerformClick();
                Assert.True(SystemLog.SysLogEnabled);
                Bench.Click(Bench.Get<Button>(b.Main, "btnReset"));
                b.Expect("@RI#");
                // The reset command must show up as a SEND entry in some .dbg file in the system
                // folder.
                Assert.True(Bench.Pump(() => Directory.Exists(dir) && Directory.GetFiles(dir, "*.dbg").Any(f => Read(f).Contains("[SEND][@RI#]"))));
                item.PerformClick();
                Assert.False(SystemLog.SysLogEnabled);
            }
        }

        [Fact]
        public void J15_AFailedLogWriteLeavesTheLogToOtherThreads()
        {
            string notADir = Path.GetTempFileName();
            // SPath and SysLogEnabled are shared statics, so finally puts them back even when an
            // assertion fails.
            string path = SystemLog.SPath;
            SystemLog.SysLogEnabled = true;
            try
            {
                SystemLog.SPath = notADir;
                Assert.ThrowsAny<IOException>(() => SystemLog.LOGOUT("lost"));
                SystemLog.SPath = Clean("system");
                Assert.True(Bench.EndsOnAnotherThread(() => SystemLog.LOGOUT("kept")));
            }
            finally
            {
                SystemLog.SysLogEnabled = false;
                SystemLog.SPath = path;
                File.Delete(notADir);
            }
        }
    }
}
