/*
 * Checks the register grid on the main form against the jig protocol. Each button must send a
 * command built from the 51 addresses in Addrs, and each scripted reply must update the grid or a
 * status text. Table builds expected strings that list every register with 00 except one, and Row
 * finds a grid row by the address in its first column.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PelneMex;
using UnitedUI;
using Xunit;

namespace MellaRio.Tests
{
    public class RegisterTableTests
    {
        // The 51 registers, in the order the program sends them.
        private const string Addrs = "01050608090A0B0C0D0E0F101112131415161718191A1B2134353637383B3C4142444748494A4F595A5B5C5D5E5F60616263AA";

        // All registers through format ({0} addr, {1} value): 00, val at addr.
        private static string Table(string format, string addr, string val)
        {
            // The pattern ".." takes Addrs two characters at a time. For example, format {0}{1}
            // with 4F and 08 gives 010005000600... with 4F08 in 4F's place.
            return Regex.Replace(Addrs, "..", m => string.Format(format, m.Value, m.Value == addr ? val : "00"));
        }

        private static DataGridViewRow Row(Bench b, string addr)
        {
            // First throws if no row has that address.
            return Bench.Get<DataGridView>(b.Main, "dgvReg").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == addr);
        }

        [Fact]
        public void J4_ReadAllShowsTheValuesAndSetsUpMonitoring()
        {
            using (Bench b = new Bench())
            {
                Bench.Click(Bench.Get<Button>(b.Main, "btnRead"));
                // 33 is 51 in hex, the register count, and it is followed by every address in
                // order.
                b.Expect("@RR33" + Addrs + "#");
                // The count 02 is followed by 01 = 0C and 47 = 10, which give 16 sense loops and
                // the channel pattern checked below.
                b.Reply("$RR02010C4710#");
                Assert.True(Bench.Pump(() => "0C".Equals(Row(b, "01").Cells[1].Value)));
                Assert.Equal(16, Define.SenseLoop);
                Assert.Equal(new[] { false, false, true, true, false, false, false, false, true }, Define.MonData.ChannelEnable);

                Bench.Click(Bench.Get<Button>(b.Main, "btnRead"));
                b.Expect("@RR33");
                // FF fails (see R2), so the progress window owned by the main form must end with
                // Fail.
                b.Reply("$RRFF#");
                Label status = Bench.Get<Label>(Application.OpenForms.OfType<FormProgress>().Single(f => f.Owner == b.Main), "LB_ProcessName");
                Assert.True(Bench.Pump(() => status.Text.EndsWith("Fail !!")));
            }
        }

        [Fact]
        public void J5_BitClicksEditTheFreeBitsAndWriteSendsTheTable()
        {
            using (Bench b = new Bench())
            {
                DataGridView dgv = Bench.Get<DataGridView>(b.Main, "dgvReg");
                DataGridViewRow row = Row(b, "4F");
                foreach (int col in new[] { 2, 6 }) // bit 7 locked for Work, bit 3 free
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(col, row.Index) });
                // Column 2 is locked under Work, so only column 6 toggles, and the value goes from
                // 00 to 08.
                Assert.Equal("08", row.Cells[1].Value);

                Bench.Click(Bench.Get<Button>(b.Main, "btnWrite"));
                b.Expect("@RW33" + Table("{0}{1}", "4F", "08") + "#");
                // The status label must show the S result and the verify bytes 0A 0B 0C.
                b.Reply("$RWS0A0B0C#");
                Label status = Bench.Get<Label>(b.Main, "lblRegStatus");
                Assert.True(Bench.Pump(() => Regex.IsMatch(status.Text, @"\bS\b.*0A 0B 0C")));
            }
        }

        [Fact]
        public void J6_ReadOneAndWriteOneWorkOnTheSelectedRow()
        {
            using (Bench b = new Bench())
            {
                Bench.Get<DataGridView>(b.Main, "dgvReg").CurrentCell = Row(b, "3B").Cells[0];
                Bench.Click(Bench.Get<Button>(b.Main, "btnReadOne"));
                b.Expect("@RX3B#");
                b.Reply("$RX3B5A#");
                Assert.True(Bench.Pump(() => "5A".Equals(Row(b, "3B").Cells[1].Value)));
                Bench.Click(Bench.Get<Button>(b.Main, "btnWriteOne"));
                // Write One sends back the value just read, for the same row.
                b.Expect("@RY3B5A#");
            }
        }

        [Fact]
        public void J7_SaveWritesTheCurrentValues()
        {
            string file = Path.GetTempFileName();
            using (Bench b = new Bench())
            {
                // No command precedes this $RA reply, yet its single pair must file 3C = C3.
                b.Reply("$RA013CC3#");
                Assert.True(Bench.Pump(() => "C3".Equals(Row(b, "3C").Cells[1].Value)));
                b.Main.SaveRegisters(file);
            }
            // The file holds a header, then one addr:value line per register in Addrs order, each
            // ending in \n.
            Assert.Equal("ADDR:VALUE\n" + Table("{0}:{1}\n", "3C", "C3"), File.ReadAllText(file));
            File.Delete(file);
        }

        [Fact]
        public void J8_SwResetShowsTheJigsReply()
        {
            using (Bench b = new Bench())
            {
                Bench.Click(Bench.Get<Button>(b.Main, "btnReset"));
                b.Expect("@RI#");
                b.Reply("$RI#");
                Assert.True(Bench.Pump(() => Bench.Get<Label>(b.Main, "lblRegStatus").Text.Contains("Reset")));
            }
        }
    }
}
