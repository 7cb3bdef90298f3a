/*
 * Lists, reads, adds, renames, deletes and re-flags rows of MenuSort keyed by Mid, with values
 * bound in the order of the ? marks.
 */
using System.Data;
using Jet;

namespace dal
{
    /// <summary>
    /// 目录分类表 MenuSort，Mifpassword 为 'True' 时需要访问密码
    /// </summary>
    public class MenuSort
    {
        /// <summary>
        /// where is appended after the table name as it stands, so it carries its own where or
        /// order by keywords, or is "" for all rows.
        /// </summary>
        public DataTable selectmlfl(string where)
        {
            return AccessDb.Table("select * from MenuSort " + where);
        }

        public string selectmenu(string field, string where)
        {
            return AccessDb.Value("select " + field + " from MenuSort " + where);
        }

        public void instermlfl(string mid, string mname, string password)
        {
            AccessDb.Execute("insert into MenuSort(Mid,Mname,Mifpassword) values(?,?,?)", mid, mname, password);
        }

        public void updatemlfl(string mid, string mname, string password)
        {
            // Values follow the ? order, so mid goes last here though it is the first parameter.
            AccessDb.Execute("update MenuSort set Mname=?,Mifpassword=? where Mid=?", mname, password, mid);
        }

        public void deletemlfl(string mid)
        {
            AccessDb.Execute("delete from MenuSort where Mid=?", mid);
        }

        public void updatepswd(string mid, string password)
        {
            AccessDb.Execute("update MenuSort set Mifpassword=? where Mid=?", password, mid);
        }
    }
}
