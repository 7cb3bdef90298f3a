/*
 * Runs SQL on the LoreManage table through AccessDb. Methods that take a where fragment append it
 * unchanged, so callers pass quoted and escaped SQL that begins with the word each summary names.
 * Insert and update pass their values as ? parameters, in order. Rows with Lisdelete '1' are in
 * the recycle bin: most reads filter on '0', and selectzs(where) reads rows of both kinds.
 */
using System.Data;
using Jet;

namespace dal
{
    /// <summary>
    /// 知识点表 LoreManage。Lisdelete='1' 的知识点在回收站中。
    /// </summary>
    public class LoreManage
    {
        /// <summary>
        /// 所有知识点（包括回收站），where 以 where 开头
        /// </summary>
        public DataTable selectzs(string where)
        {
            return AccessDb.Table("select * from LoreManage " + where);
        }

        /// <summary>
        /// 未删除知识点的一个值，where 以 and 开头
        /// </summary>
        public string selectzs(string field, string where)
        {
            return AccessDb.Value("select " + field + " from LoreManage where Lisdelete='0' " + where);
        }

        /// <summary>
        /// 未删除的知识点及其目录名称 Mname，where 以 and 开头
        /// </summary>
        public DataTable selectdtzs(string where)
        {
            return AccessDb.Table("select l.*,m.Mname from LoreManage as l left join MenuSort as m on l.Lmenusort=m.Mid where l.Lisdelete='0' " + where);
        }

        /// <summary>
        /// 加密目录中（含其下级）有满足条件的未删除知识点的目录 Mid
        /// </summary>
        public DataTable selectmenuid(string where)
        {
            // For each protected category, counts non-deleted items whose Lmenusort starts with
            // its Mid, meaning items in that category or below it. For example, Mid 01 counts
            // items in 01, 0101 and 010203. The fragment narrows those items and must begin with
            // and.
            return AccessDb.Table("select Mid from MenuSort as ms where Mifpassword='True' and (select count(*) from LoreManage where Lisdelete='0' and Lmenusort like ms.Mid+'%' " + where + ")>0 order by Mid");
        }

        /// <summary>
        /// 回收站中知识点的一个值，where 以 where 开头
        /// </summary>
        public string selectdeletemenu(string field, string where)
        {
            // The fragment comes before the fixed and-clause, so it must be non-empty and begin
            // with where.
            return AccessDb.Value("select " + field + " from LoreManage " + where + " and Lisdelete='1'");
        }

        /// <summary>
        /// 彻底删除知识点，ids 如 '3','5'
        /// </summary>
        public void deletezs(string ids)
        {
            AccessDb.Execute("delete from LoreManage where Lmid in(" + ids + ")");
        }

        /// <summary>
        /// 放入回收站
        /// </summary>
        public void recyclezs(string lmid)
        {
            // Soft delete: the row stays in the table and only drops out of the non-deleted
            // queries.
            AccessDb.Execute("update LoreManage set Lisdelete='1' where Lmid=?", lmid);
        }

        public void insertzs(string lmid, string menusort, string caption, string keyword, string content, string appendix, string setupdate, string isdelete)
        {
            AccessDb.Execute("insert into LoreManage(Lmid,Lmenusort,Lcaption,Lkeyword,Lcontent,Lappendix,Lsetupdate,Lisdelete) values(?,?,?,?,?,?,?,?)",
                lmid, menusort, caption, keyword, content, appendix, setupdate, isdelete);
        }

        public void updatezs(string lmid, string menusort, string caption, string keyword, string setupdate, int fjsl)
        {
            // Lcontent and Lappendix are not touched, so the folder names set at insert stay as
            // they were.
            AccessDb.Execute("update LoreManage set Lmenusort=?,Lcaption=?,Lkeyword=?,Lsetupdate=?,FJSL=? where Lmid=?",
                menusort, caption, keyword, setupdate, fjsl, lmid);
        }

        /// <summary>
        /// 下一个可用的知识ID
        /// </summary>
        public string autoid()
        {
            string max = AccessDb.Value("select max(Lmid) from LoreManage");
            // An empty result gives 1. Otherwise the result is the maximum plus one, so 41 gives
            // 42, and every Lmid must parse as a long.
            return max == "" ? "1" : (long.Parse(max) + 1).ToString();
        }
    }
}
