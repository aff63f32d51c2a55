/*
 * Logs in through the login dialog and checks that the chosen login id decides which register bits
 * may be edited. The checks read the masks through Define, so they follow the most recent LogIn
 * call.
 */
using System.Linq;
using System.Windows.Forms;
using UnitedUI;
using Xunit;

namespace MellaRio.Tests
{
    public class LoginTests
    {
        private static void LogIn(Define.LoginIds id)
        {
            using (FormLogin frm = new FormLogin())
            {
                frm.Show();
                ComboBox cbb = Bench.Get<ComboBox>(frm, "cbbLoginId");
                Button ok = Bench.Get<Button>(frm, "Btn_OK");
                // OK stays disabled until an id is picked, and None must not be offered.
                Assert.False(ok.Enabled);
                Assert.DoesNotContain(Define.LoginIds.None, cbb.Items.Cast<object>());
                cbb.SelectedItem = id;
                Bench.Click(ok);
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Program.StartMain().Dispose();
        }

        [Fact]
        public void J1_TheLoginDecidesTheEditMasks()
        {
            LogIn(Define.LoginIds.Work);
            Assert.Equal(Define.LoginIds.Work, Define.LoginId);
            // Under Work, index 7 of 05 is not editable; Admin makes it editable, while index 0 of
            // 5D stays locked for both.
            Assert.False(Define.RegControl.GetRegisterBitEnabled("05", 7));
            Assert.False(Define.RegControl.GetRegisterBitEnabled("5D", 0));

            LogIn(Define.LoginIds.Admin);
            Assert.True(Define.RegControl.GetRegisterBitEnabled("05", 7));
            Assert.False(Define.RegControl.GetRegisterBitEnabled("5D", 0));
        }
    }
}
