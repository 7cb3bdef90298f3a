/*
 * Reads and rewrites the two storage folder paths in MenuPath: selectmp returns the named column
 * of the first row as text, or "" with no row, and updatepath sets both columns on every row.
 */
using System.Data;
using Jet;

namespace dal
{
    /// <summary>
    /// 知识库（MPHlore）和附件库（MPHappendix）文件夹
    /// </summary>
    public class MenuPath
    {
        public DataTable selectpath()
        {
            return AccessDb.Table("select * from MenuPath");
        }

        public string selectmp(string field)
        {
            return AccessDb.Value("select " + field + " from MenuPath");
        }

        public void updatepath(string lore, string appendix)
        {
            AccessDb.Execute("update MenuPath set MPHlore=?,MPHappendix=?", lore, appendix);
        }
    }
}
