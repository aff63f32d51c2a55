/*
 * Checks the parsing and averaging rules without opening a form. Answers are fed in as Packet
 * strings, and register values and channel data are then read back from the static state in
 * Define. Fresh rebuilds that state before each case, because the controller, monitor data, login
 * and averaging settings persist between tests. In the percent cases, the raw value is a signed
 * 24-bit number shown as raw / 10 / sense loops.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnitedUI;
using Xunit;

namespace MellaRio.Tests
{
    public class RuleTests
    {
        private static void Fresh(Define.LoginIds login = Define.LoginIds.Work, int avgCnt = 1, int senseLoop = 1, bool filter = false)
        {
            Define.LoginId = login;
            Define.RegControl = new RegisterController();
            Define.MonData = new MonitorData();
            Define.AvgCnt = avgCnt;
            Define.SenseLoop = senseLoop;
            Define.PercentFilter = filter;
            Define.GV.gMonLogEnabled = false;
        }

        private static double Pct(int ch)
        {
            return Define.MonData.GetData(ch).DAvgPercent;
        }

        private static string Reg(string addr)
        {
            return Define.RegControl.GetRegisterValue(addr);
        }

        /// <summary>
        /// Under Work, 03 written with 80 keeps the old low bit and takes the rest, giving 81,
        /// while Admin takes 80 whole. 5D keeps A5 even for Admin, and the invalid ZZ leaves 12
        /// unchanged.
        /// </summary>
        [Theory]
        [InlineData(false, "05", "03", "80", "81")]
        [InlineData(true, "05", "03", "80", "80")]
        [InlineData(true, "5D", "A5", "5A", "A5")]
        [InlineData(false, "10", "12", "ZZ", "12")]
        public void R1_SetValKeepsLockedBitsAndChangesFreeOnes(bool admin, string addr, string old, string val, string expected)
        {
            Fresh(admin ? Define.LoginIds.Admin : Define.LoginIds.Work);
            // ForceSetVal sets the start value even into locked bits, so the mask applied by
            // SetVal shows in the result.
            Define.RegControl.ForceSetVal(addr, old);
            Define.RegControl.SetVal(addr, val);
            Assert.Equal(expected, Reg(addr));
        }

        /// <summary>
        /// FF and a zero count fail and file nothing. With count 03, pairs are filed in order, so a
        /// short last pair leaves 11 at 00. Address 77 is not in the table, so filing stops after
        /// 10 = AB even though the answer is S.
        /// </summary>
        [Theory]
        [InlineData("$RRFF#", "F", "00", "00", "00")]
        [InlineData("$RR00#", "F", "00", "00", "00")]
        [InlineData("$RR0310AB5DCD11EF#", "S", "AB", "CD", "EF")]
        [InlineData("$RR0310AB5DCD11#", "S", "AB", "CD", "00")]
        [InlineData("$RA0310AB77CD11EF#", "S", "AB", "00", "00")]
        public void R2_ReadAnswerFilesPairsUpToAFault(string answer, string succ, string v10, string v5D, string v11)
        {
            Fresh();
            Packet p = new Packet(answer);
            Assert.True(p.IsPacket);
            Assert.Equal(succ, p.Succ);
            Assert.Equal(new[] { v10, v5D, v11 }, new[] { Reg("10"), Reg("5D"), Reg("11") });
        }

        [Fact]
        public void R3_ReadAndWriteStringsCountAllRegisters()
        {
            Fresh();
            Define.RegControl.ForceSetVal("06", "48");
            string read = Define.RegControl.GetReadStr();
            Assert.Equal(2 + 51 * 2, read.Length);
            Assert.StartsWith("330105060809", read);
            Assert.EndsWith("63AA", read);
            string write = Define.RegControl.GetWriteStr(false);
            Assert.Equal(2 + 51 * 4, write.Length);
            // The write string is the count followed by each address with its value, so 06 carries
            // its forced 48.
            Assert.StartsWith("33010005000648", write);
            Assert.EndsWith("6300AA00", write);
            Assert.Equal(new[] { 51, 12 }, new[] { Define.RegControl.GetRegCnt(true), Define.RegControl.GetRegCnt(false) });
        }

        [Fact]
        public void R4_SingleReadIsFiledEvenIntoLockedBits()
        {
            Fresh();
            // SetVal cannot change 5D (see R1), yet a single read files AB there.
            Packet p = new Packet("$RX5DAB#");
            Assert.Equal("S", p.Succ);
            Assert.Equal("5D", Define.RegControl.OneByteAddr);
            Assert.Equal("AB", Define.RegControl.OneByteVal);
            Assert.Equal("AB", Reg("5D"));
        }

        /// <summary>
        /// An S answer is a packet carrying three verify bytes; an F answer still reports F and its
        /// byte but is not a packet.
        /// </summary>
        [Theory]
        [InlineData("$RWS0A0B0C#", "S", true, "0A0B0C")]
        [InlineData("$RWF0A#", "F", false, "0A")]
        public void R5_WriteAnswerGivesSuccAndVerifyResult(string answer, string succ, bool ok, string verify)
        {
            Fresh();
            Packet p = new Packet(answer);
            Assert.Equal(ok, p.IsPacket);
            Assert.Equal(succ, p.Succ);
            Assert.Equal(verify, string.Concat(p.VerifyResult));
        }

        [Fact]
        public void R6_PercentAverageAppearsWhenCountReachesAvgCnt()
        {
            // The shown percent changes only on every fourth packet. Four readings of 0x64 = 100
            // give 100 / 10 / 2 = 5.0, and the next four of 0xC8 = 200 give 10.0, so each average
            // starts afresh.
            Fresh(avgCnt: 4, senseLoop: 2);
            string[] vals = { "000064", "0000C8" };
            double[] avgs = { 5.0, 10.0 };
            double shown = 0.0;
            for (int k = 0; k < 2; k++)
            {
                for (int i = 0; i < 3; i++)
                {
                    new Packet("$RP1000" + vals[k] + "#");
                    Assert.Equal(shown, Pct(2), 6);
                }
                new Packet("$RP1000" + vals[k] + "#");
                shown = avgs[k];
                Assert.Equal(shown, Pct(2), 6);
            }
        }

        [Fact]
        public void R7_PercentPastAvgCntDividesByRealCount()
        {
            Fresh(avgCnt: 4, senseLoop: 2);
            for (int i = 0; i < 3; i++)
                new Packet("$RP1000000064#");
            // Lowering AvgCnt lets the fourth packet produce the average, which divides by the
            // four packets counted: (3 × 100 + 200) / 4 / 10 / 2 = 6.25.
            Define.AvgCnt = 2;
            new Packet("$RP10000000C8#");
            Assert.Equal(6.25, Pct(2), 6);
        }

        /// <summary>
        /// FFFF00 is -256, giving -25.6, and 800000 is the 24-bit minimum. With the filter on,
        /// FFFFF0 (-16) still passes, but 00FF10 reads 0.0 instead of 6529.6.
        /// </summary>
        [Theory]
        [InlineData(false, "FFFF00", -25.6)]
        [InlineData(false, "800000", -838860.8)]
        [InlineData(true, "123456", 119304.6)]
        [InlineData(true, "0000FF", 25.5)]
        [InlineData(true, "FFFFF0", -1.6)]
        [InlineData(true, "FFFFE0", -3.2)]
        [InlineData(true, "00FF10", 0.0)]
        public void R8_PercentSignAndFfFilter(bool filter, string val, double expected)
        {
            Fresh(filter: filter);
            new Packet("$RP1000" + val + "#");
            Assert.Equal(expected, Pct(2), 6);
        }

        /// <summary>
        /// One-channel answers ignore AvgCnt 4: 0x190 = 400 gives 400 / 10 / 4 = 10.0 at once.
        /// </summary>
        [Theory]
        [InlineData("1000", "000190", 2, 10.0)]
        [InlineData("1000", "FFFFF0", 2, -0.4)]
        [InlineData("1000", "00FF10", 2, 0.0)]
        [InlineData("0001", "000190", 6, 0.0)]
        public void R9_OneChannelPercentShowsAtOnce(string code, string val, int ch, double expected)
        {
            Fresh(avgCnt: 4, senseLoop: 4, filter: true);
            new Packet("$RO" + code + val + "#");
            Assert.Equal(expected, Pct(ch), 6);
        }

        [Fact]
        public void R10_MfmAnswerDecodesSenseAndReference()
        {
            Fresh();
            // Each word is padded to eight hex digits. The checks give fReference = Reference / 40
            // on channels 2 and 3 (2055 gives 51.375, and -32768 gives -819.2); channel 8's stays
            // 0.
            string[] words = { "01C52002", "0", "01C52002", "00000020", "0", "0", "0", "0", "01C52021" };
            new Packet("$RM03" + string.Concat(words.Select(w => w.PadLeft(8, '0'))) + "#");
            MfmData ch1 = Define.MonData.GetData(2).MFMData[2];
            MfmData ch2 = Define.MonData.GetData(3).MFMData[2];
            MfmData dm = Define.MonData.GetData(8).MFMData[2];
            Assert.Equal(new[] { 1312, 2055 }, new[] { ch1.Sense, ch1.Reference });
            Assert.Equal(51.375, ch1.fReference, 3);
            Assert.Equal(new[] { 0, -32768 }, new[] { ch2.Sense, ch2.Reference });
            Assert.Equal(-819.2, ch2.fReference, 3);
            Assert.Equal(new[] { 1312, -31737 }, new[] { dm.Sense, dm.Reference });
            Assert.Equal(0f, dm.fReference);
            Assert.Equal(0, Define.MonData.GetData(0).MFMData[2].Sense);
        }

        [Theory]
        [InlineData("1000", 2)]
        [InlineData("4000", 3)]
        [InlineData("0400", 8)]
        [InlineData("1234", -1)]
        public void R11_PercentForDisabledChannelWalksDownToEnabledOne(string code, int landed)
        {
            Fresh();
            // 0C enables only channels 2, 3 and 8. 0x64 = 100 gives 10.0 there, and code 1234
            // reaches none of them.
            Define.MonData.SetChEnable("0C");
            new Packet("$RP" + code + "000064#");
            foreach (int ch in new[] { 2, 3, 8 })
                Assert.Equal(ch == landed ? 10.0 : 0.0, Pct(ch), 6);
        }

        [Fact]
        public void R13_EepromAnswersArePackets()
        {
            Fresh();
            foreach (string head in new[] { "RJ", "RK", "RL", "RN", "RV" })
                Assert.True(new Packet("$" + head + "00#").IsPacket, head);
        }

        [Fact]
        public void R14_LoadBinReadsAFileOthersHoldForReading()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 4, 5, 6 });
            List<byte[]> pages = new List<byte[]>();
            // LoadBin must open the file while another stream holds it with FileShare.Read; 6
            // bytes in pages of 4 leave the last page padded with 0xFF.
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.True(PelneMex.Function.LoadBin(file, pages, 4));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 0xFF, 0xFF }, pages.SelectMany(p => p));
            File.Delete(file);
        }

        /// <summary>
        /// 0C touches channels 2 and 3, and 04 replaces that with channel 2 alone. The invalid ZZ
        /// is rejected and keeps the earlier state.
        /// </summary>
        [Theory]
        [InlineData("04", true, "001000000")]
        [InlineData("ZZ", false, "001100000")]
        public void R12_TouchWordSetsChannelBits(string next, bool ok, string touched)
        {
            Fresh();
            new Packet("$RT0C#");
            Packet p = new Packet("$RT" + next + "#");
            Assert.Equal(ok, p.IsPacket);
            Assert.Equal(touched, string.Concat(Enumerable.Range(0, 9).Select(i => Define.MonData.GetData(i).Touch ? "1" : "0")));
        }
    }
}
