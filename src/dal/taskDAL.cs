/*
 * Returns one column of the first matching Task row as text, or "" when none; where is the bare
 * condition.
 */
using Jet;

namespace dal
{
    /// <summary>
    /// 任务表 Task，TaskDeal.zlbh 为任务关联的知识ID
    /// </summary>
    public class taskDAL
    {
        public string GetName(string field, string where)
        {
            return AccessDb.Value("select " + field + " from Task where " + where);
        }
    }
}
