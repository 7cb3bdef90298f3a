/*
 * Reads and rewrites the MenuCoding settings row, which holds the digit count of each of three
 * code levels; GetLenth returns the three counts in level order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Jet;

namespace dal
{
    /// <summary>
    /// 目录编码方案：每级编码的位数
    /// </summary>
    public class MenuCoding
    {
        public DataTable selectbmfa()
        {
            return AccessDb.Table("select * from MenuCoding");
        }

        public void updatebmfa(string one, string two, string three)
        {
            AccessDb.Execute("update MenuCoding set MConeid=?,MCtwoid=?,MCthreeid=?", one, two, three);
        }

        /// <summary>
        /// 一、二、三级编码的位数
        /// </summary>
        public List<int> GetLenth()
        {
            // Only the first row is read, and an empty table makes Rows[0] throw.
            DataRow dr = selectbmfa().Rows[0];
            return new List<int> { Convert.ToInt32(dr["MConeid"]), Convert.ToInt32(dr["MCtwoid"]), Convert.ToInt32(dr["MCthreeid"]) };
        }
    }
}
