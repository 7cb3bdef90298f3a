/*
 * Checks what the main window shows on opening: category counts that include child categories, the
 * total, and the list for a selected category. It also checks that a first click on the top
 * category, when the tree already has it selected, opens it after one password prompt.
 */
using System.Windows.Forms;
using Xunit;

namespace tests
{
    public class StartTests
    {
        [Fact]
        public void Start_shows_the_categories_with_their_counts_and_the_total()
        {
            Ui.Run(() =>
            {
                Data.New();
                Data.Menu("01", "制度");
                Data.Menu("0101", "人事");
                Data.Menu("0102", "财务");
                Data.Menu("02", "技术");
                Data.Entry("0101", "考勤");
                Data.Entry("0101", "招聘");
                Data.Entry("0102", "报销");
                zs.zsmain main = Main.Open();
                // 人事 has 2 entries and 财务 has 1, so their parent 制度 shows 3. 技术 has none.
                Assert.Equal(new[] { "制度（3）", "人事（2）", "财务（1）", "技术（0）" }, Main.Texts(main));
                Assert.Equal("知识点总数〖3〗条", Main.Total(main));
                Main.Select(main, "0101");
                // The two entries of 人事 are expected in reverse of the order they were added.
                Assert.Equal(new[] { "招聘", "考勤" }, Main.Captions(main));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void First_click_on_the_top_category_the_tree_selected_itself_opens_it_asking_the_password_once()
        {
            Ui.Run(() =>
            {
                Data.New();
                new dal.Menupassword().updatepswd("123");
                Data.Menu("01", "制度", "True");
                Data.Entry("01", "章程");
                zs.zsmain main = Main.Open();
                TreeNode top = Main.Node(main, "01");
                // Selects the node before the click, so the click lands on a node that is already
                // selected.
                Main.Tree(main).SelectedNode = top;
                Ui.Call(main, "jm_tv_NodeMouseClick", Main.Tree(main), new TreeNodeMouseClickEventArgs(top, MouseButtons.Left, 1, 0, 0));
                Assert.Equal(new[] { "章程" }, Main.Captions(main));
                // Only one password step was given, so an empty Messages means no unexpected
                // second prompt appeared.
                Assert.Empty(Ui.Messages);
            }, fwmm =>
            {
                Ui.Type(fwmm, "jm_txt_pswd", "123");
                Ui.Click(fwmm, "jm_btn_z");
            });
        }
    }
}
