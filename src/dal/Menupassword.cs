/*
 * Reads a column of Menupassword under a caller-built clause, and sets MPpassword on every row,
 * since the update has no where clause.
 */
using Jet;

namespace dal
{
    /// <summary>
    /// 知识访问密码
    /// </summary>
    public class Menupassword
    {
        public string selectpswd(string field, string where)
        {
            return AccessDb.Value("select " + field + " from Menupassword " + where);
        }

        public void updatepswd(string password)
        {
            AccessDb.Execute("update Menupassword set MPpassword=?", password);
        }
    }
}
