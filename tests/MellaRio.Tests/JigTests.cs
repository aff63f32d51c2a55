/*
 * Drives FormMain and its jig dialogs over the Bench's pseudo-terminal: each test waits for the
 * packets the program sends, writes the jig's replies, then checks the controls. Across these
 * tests the relay bits are 0x01 12V, 0x02 5V, 0x04 I2C and 0x08 Reset.
 */
using System.Reflection;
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
                // Connecting asks for firmware, library and relay state before the register read,
                // and only the start of the RA packet is matched.
                b.Expect("@HF#@HL#@HR#@RA33");
                // All three answers arrive in one write; HR03 sets bits 0x01 and 0x02, so 12V and
                // 5V are checked and I2C (0x04) is not.
                b.Reply("$HFV1.2320261218TS100#$HLL2.05#$HR03#");
                // Replies are handled asynchronously, so the test pumps messages until the library
                // version shows, then reads the rest without waiting.
                Assert.True(Bench.Pump(() => Bench.Get<Label>(b.Main, "lblLibVer").Text.Contains("L2.05")));
                Assert.Contains("V1.23", Bench.Get<Label>(b.Main, "lblFwVer").Text);
                Assert.Contains("20261218", Bench.Get<Label>(b.Main, "lblMakeDate").Text);
                Assert.Contains("TS100", Bench.Get<Label>(b.Main, "lblTargetIC").Text);
                Assert.True(Bench.Get<CheckBox>(b.Main, "chk12V").Checked);
                Assert.True(Bench.Get<CheckBox>(b.Main, "chk5V").Checked);
                Assert.False(Bench.Get<CheckBox>(b.Main, "chkI2C").Checked);

                Bench.Click(Bench.Get<Button>(b.Main, "btnDisconnect"));
                Assert.False(b.Main.SendData("@HR#"));
            }
        }

        [Fact]
        public void J2_APortThatCannotOpenGivesAMessageAndStaysDisconnected()
        {
            using (Bench b = new Bench(connect: false))
            {
                string message = null;
                // A WinForms timer ticks on the UI thread inside the message box's modal loop, so
                // it can record the box's title and close it, letting Click return.
                Timer closer = new Timer { Interval = 200, Enabled = true };
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Modal)
                        {
                            message = f.Text;
                            f.Close();
                            closer.Stop();
                            break;
                        }
                    }
                };
                Bench.Get<ComboBox>(b.Main, "cbbPort").Text = "/nowhere/tty";
                Bench.Click(Bench.Get<Button>(b.Main, "btnConnect"));
                Assert.Equal("Connect", message);
                Assert.True(Bench.Get<Button>(b.Main, "btnConnect").Enabled);
                Assert.False(b.Main.SendData("@HF#"));
            }
        }

        [Fact]
        public void J3_ARelayClickSetsTheJigAndShowsWhatItReports()
        {
            using (Bench b = new Bench())
            {
                // HR00 clears every relay box so that the click below turns I2C on; Expect then
                // forgets all sent so far, connect traffic included.
                b.Reply("$HR00#");
                b.Expect("@RA");
                Bench.Click(Bench.Get<CheckBox>(b.Main, "chkI2C"));
                // The click writes relay 0x04 and reads it back, and the reply 06 is 5V (0x02)
                // plus I2C (0x04).
                b.Expect("@HW04#@HR#");
                b.Reply("$HR06#");
                Assert.True(Bench.Pump(() => Bench.Get<CheckBox>(b.Main, "chk5V").Checked));
                Assert.True(Bench.Get<CheckBox>(b.Main, "chkI2C").Checked);
            }
        }

        [Fact]
        public void J9_I2cAddressDialogShowsAndChangesTheJigId()
        {
            using (Bench b = new Bench())
            {
                b.ClearSent();
                Define.FrmSetI2cAddr = new FormSetI2cAddr();
                Define.FrmSetI2cAddr.Show();
                b.Expect("@RC#");
                b.Reply("$RC50#");
                TextBox current = Bench.Get<TextBox>(Define.FrmSetI2cAddr, "txtOldAddr");
                Assert.True(Bench.Pump(() => current.Text == "50"));

                DataGridView dgv = Bench.Get<DataGridView>(Define.FrmSetI2cAddr, "dgvChipID");
                // One hex digit is padded to two upper-case digits, and text that is not hex
                // becomes 00.
                Assert.Equal("0A", EditCell(dgv, "a"));
                Assert.Equal("00", EditCell(dgv, "zz"));
                EditCell(dgv, "5c");
                Bench.Click(Bench.Get<Button>(Define.FrmSetI2cAddr, "Btn_Change"));
                b.Expect("@RH5C#");
                Define.FrmSetI2cAddr.Close();
                Assert.Null(Define.FrmSetI2cAddr);
            }
        }

        /// <summary>
        /// Setting a cell's value starts no edit, so the private end-edit handler is invoked
        /// through reflection, and the cell is read back after it runs.
        /// </summary>
        private static string EditCell(DataGridView dgv, string text)
        {
            dgv[0, 0].Value = text;
            typeof(FormSetI2cAddr).GetMethod("dgvChipID_CellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dgv.FindForm(), new object[] { dgv, new DataGridViewCellEventArgs(0, 0) });
            return (string)dgv[0, 0].Value;
        }

        [Theory]
        [InlineData(false, "@HD#", "$HD0190#", "400", "@HP00C8#")]
        [InlineData(true, "@MR#", "$MR0064#", "100", "@MW00C8#")]
        public void J10_J11_SpeedAndIntervalDialogsShowAndChangeTheJigValue(bool interval, string read, string reply, string shown, string change)
        {
            using (Bench b = new Bench())
            {
                b.ClearSent();
                FormSetI2cSpeed frm = interval ? new FormSetMonInterval() : new FormSetI2cSpeed();
                // Registering the form in Define lets its closing handler clear that reference,
                // which the final assert checks.
                if (interval)
                    Define.FrmSetMonInterval = (FormSetMonInterval)frm;
                else
                    Define.FrmSetI2cSpeed = frm;
                frm.Show();
                b.Expect(read);
                // The reply carries four hex digits: 0190 is shown as 400 and 0064 as 100.
                b.Reply(reply);
                Assert.True(Bench.Pump(() => Bench.Get<TextBox>(frm, "txtOldValue").Text == shown));

                Bench.Get<NumericUpDown>(frm, "nudNewValue").Value = 200;
                // 200 goes out as four upper-case hex digits, 00C8, after the set packet's head.
                Bench.Click(Bench.Get<Button>(frm, "Btn_Change"));
                b.Expect(change);
                frm.Close();
                Assert.Null(interval ? (object)Define.FrmSetMonInterval : Define.FrmSetI2cSpeed);
            }
        }

        [Fact]
        public void ReceivePathCutsPacketsAcrossReadsAndSkipsNoise()
        {
            using (Bench b = new Bench())
            {
                // Text with no $ before its # is dropped.
                b.Reply("noise#");
                Bench.Pump(() => false, 100);
                // The HL packet is split across writes, with pauses so each piece can arrive in
                // its own read, and .00# then completes it as L3.00.
                b.Reply("xx$HLL3");
                Bench.Pump(() => false, 100);
                // $ZZ12# has an unknown head and must not stop the HR08 after it, whose bit 0x08
                // checks Reset.
                b.Reply(".00#$ZZ12#$HR08#");
                Assert.True(Bench.Pump(() => Bench.Get<CheckBox>(b.Main, "chkReset").Checked));
                Assert.Contains("L3.00", Bench.Get<Label>(b.Main, "lblLibVer").Text);
            }
        }
    }
}
