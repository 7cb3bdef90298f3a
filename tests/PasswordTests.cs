/*
 * Checks the access password. A category marked as protected asks for it when selected, the search
 * leaves out that category's entries when the prompt is cancelled, and the password changes only
 * when the old one is given. ProtectedCategory stores the password 123 and marks 财务 as protected
 * before opening the main window. The dialog steps type into the password dialog, and a cancel
 * after a wrong password returns the selection to where it was.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    /// <summary>The access password: protected categories ask for it, and it is set in its dialog.</summary>
    public class PasswordTests
    {
        private static zs.zsmain ProtectedCategory()
        {
            Data.New();
            new dal.Menupassword().updatepswd("123");
            Data.Menu("01", "制度");
            Data.Menu("0101", "人事");
            // The third argument "True" marks 财务 as password-protected; the other categories take
            // the default "False".
            Data.Menu("0102", "财务", "True");
            Data.Entry("0101", "人事报告");
            Data.Entry("0102", "财务报告");
            return Main.Open();
        }

        /// <summary>
        /// Types the password and confirms it. A wrong password shows a message box, which the next
        /// action answers, and cancelAfter then closes the password dialog.
        /// </summary>
        private static Action<Form> Password(string password, bool cancelAfter = false)
        {
            return fwmm =>
            {
                Ui.Type(fwmm, "jm_txt_pswd", password);
                Ui.Click(fwmm, "jm_btn_z");
                if (cancelAfter) Ui.Click(fwmm, "jm_btn_n");
            };
        }

        [Fact]
        public void Protected_category_lists_its_entries_only_after_the_right_password()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = ProtectedCategory();
                Main.Select(main, "0101");
                Main.Select(main, "0102");
                // After the wrong password and the cancel, the tree selection goes back to 人事 and
                // its entries stay listed.
                Assert.Equal("0101", Main.Tree(main).SelectedNode.Tag);
                Assert.Equal(new[] { "人事报告" }, Main.Captions(main));
                Main.Select(main, "0102");
                Assert.Equal(new[] { "财务报告" }, Main.Captions(main));
                Main.Select(main, "0101");
                // Only three actions were given, so a fourth prompt here would be recorded in
                // Messages as unexpected. The single message shows the password was asked only
                // once.
                Main.Select(main, "0102");
                Assert.Equal(new[] { "访问密码错误！" }, Ui.Messages);
            }, Password("000", true), Ui.Ok, Password("123"));
        }

        [Fact]
        public void Search_leaves_out_entries_of_a_refused_category()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = ProtectedCategory();
                Ui.Get<TextBox>(main, "jm_txt_Lcaption").Text = "报告";
                // An Enter key press in the caption box starts the search. Cancelling the password
                // prompt leaves 财务报告 out of the results.
                Ui.Call(main, "jm_txt_Lcaption_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal(new[] { "人事报告" }, Main.Captions(main));
            }, fwmm => Ui.Click(fwmm, "jm_btn_n"));
        }

        [Fact]
        public void Password_changes_only_with_the_right_old_one()
        {
            Ui.Run(() =>
            {
                zs.zsmain main = ProtectedCategory();
                main.passwordshezhi();
                Assert.Equal(new[] { "原密码错误！" }, Ui.Messages);
                Assert.Equal("456", new dal.Menupassword().selectpswd("MPpassword", ""));
            }, sz =>
            {
                Ui.Type(sz, "jm_txt_old", "000");
                Ui.Type(sz, "jm_txt_new", "456");
                Ui.Type(sz, "jm_txt_again", "456");
                Ui.Click(sz, "jm_btn_s");
                // Checked inside the dialog: the wrong old password left the stored value
                // unchanged. The new fields keep 456 when the step retypes only the old password.
                Assert.Equal("123", new dal.Menupassword().selectpswd("MPpassword", ""));
                Ui.Type(sz, "jm_txt_old", "123");
                Ui.Click(sz, "jm_btn_s");
            }, Ui.Ok);
        }
    }
}
