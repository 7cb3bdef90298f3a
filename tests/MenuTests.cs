/*
 * Checks the right-click menus of the main window by calling their handlers directly with the name
 * of the chosen item. The list's menu runs a search by field, text and date range, and the tree's
 * menu adds categories next to or below the selected one. Names for new categories are typed in
 * the dialog step, and refusals are answered with Ok.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    /// <summary>The right-click menus of the main window: the list's search and the tree's categories.</summary>
    public class MenuTests
    {
        /// <summary>
        /// Passes the search button's name with the field, the text and both ends of the date range
        /// to the list menu's handler.
        /// </summary>
        private static void ListMenu(zs.zsmain main, string field, string text, string begin, string end)
        {
            Ui.Call(main, "rk_maindgv_MenueClike", "jm_btn_select", field, text, begin, end);
        }

        [Fact]
        public void Date_range_search_lists_the_entries_in_the_range_and_refuses_a_reversed_range()
        {
            Ui.Run(() =>
            {
                Data.New();
                Data.Menu("01", "制度");
                Data.Entry("01", "一月报告", "", "2026-01-10");
                Data.Entry("01", "二月报告", "", "2026-02-10");
                Data.Entry("01", "三月报告", "", "2026-03-10");
                Data.Entry("01", "三月计划", "", "2026-03-10");
                zs.zsmain main = Main.Open();
                // 二月报告 and 三月报告 fall inside the range with both end dates included. 一月报告 is
                // outside the range, and 三月计划 lacks the text. The assertion expects the later date
                // first.
                ListMenu(main, "标题", "报告", "2026-02-10", "2026-03-10");
                Assert.Equal(new[] { "三月报告", "二月报告" }, Main.Captions(main));
                // A start date after the end date is refused with a message, and the previous
                // results stay listed.
                ListMenu(main, "标题", "", "2026-03-10", "2026-02-10");
                Assert.Equal(new[] { "开始日期不能大于结束日期！" }, Ui.Messages);
                Assert.Equal(new[] { "三月报告", "二月报告" }, Main.Captions(main));
            }, Ui.Ok);
        }

        private static Action<Form> Name(string name)
        {
            return menu =>
            {
                Ui.Type(menu, "jm_txt_mname", name);
                Ui.Click(menu, "jm_btn_save");
            };
        }

        [Fact]
        public void Tree_menu_adds_siblings_and_children_within_the_coding_scheme()
        {
            Ui.Run(() =>
            {
                Data.New();
                Data.Menu("01", "制度");
                Data.Menu("02", "其他");
                Data.Menu("0299", "一");
                Data.Menu("029901", "二");
                zs.zsmain main = Main.Open();
                Action<string> menu = labname => Ui.Call(main, "rk_maintv_MenueClike", labname);
                Main.Select(main, "01");
                // Adding a sibling of 01 creates 03, named by the first Name step. Adding a child
                // of 01 then creates 0101, named 人事.
                menu("tlspmi_tongji");
                Main.Select(main, "01");
                menu("tlspmi_xiaji");
                Main.Select(main, "0299");
                // 0299 already uses the highest two-digit code at its level, so no sibling can be
                // added. Adding a child below the third-level 029901 is refused as well; both
                // refusals are answered with Ok.
                menu("tlspmi_tongji");
                Main.Select(main, "029901");
                menu("tlspmi_xiaji");
                Assert.Equal(new[] { "制度（0）", "人事（0）", "其他（0）", "一（0）", "二（0）", "技术（0）" }, Main.Texts(main));
                Assert.Equal("技术", new dal.MenuSort().selectmenu("Mname", "where Mid='03'"));
                Assert.Equal("人事", new dal.MenuSort().selectmenu("Mname", "where Mid='0101'"));
                Assert.Equal(new[] { "分类编码超出方案最大值，不可新增！", "最大支持 3 级，不可新增子级！" }, Ui.Messages);
            }, Name("技术"), Name("人事"), Ui.Ok, Ui.Ok);
        }
    }
}
