/*
 * Reads and writes the tb_FastSearchRecord table of keyword searches through sqlHelperACE by
 * building SQL text. Insert adds a keyword only if it is not already stored, Getdatatable lists
 * rows between two times, and Del removes one row by ID.
 */
using System;
using System.Data;


namespace CusMarke.DAL
{
    /// <summary>
    /// 快速搜索记录数据访问
    /// </summary>
    public class DAL_FastSearchRecord
    {
        ///<summary>
        ///插入一条数据
        ///</summary>
        public static bool Insert(Model.tb_FastSearchRecord obj)
        {
            // Doubling single quotes keeps the keyword inside its quoted SQL literal. A null
            // keyword is stored as empty.
            string keyword = (obj.Keyword ?? "").Replace("'", "''");
            string sql = "SELECT count(*) FROM [tb_FastSearchRecord] WHERE Keyword='" + keyword + "'";

            DataTable dt1 = new DataTable();
            dt1 = sqlHelperACE.GetDataTableQuery(sql);
            if (dt1.Rows.Count > 0)
            {
                if (Convert.ToInt32(dt1.Rows[0][0]) > 0)
                {
                    // A keyword that is already present is not inserted again.
                    return false;
                }
            }
            sql = "INSERT INTO [tb_FastSearchRecord] ([dtTime],[Keyword] ,[SousuoCount]) VALUES ('" + DateTime.Now + "','" + keyword + "' ," + obj.SousuoCount + ")";

            if (sqlHelperACE.ExecuteNonQuery(sql) > 0)
            {
                return true;
            }
            return false;
        }




        ///<summary>
        ///按时间段获取记录
        ///</summary>
        public static DataTable Getdatatable(DateTime dt1, DateTime dt2)
        {
            string sql;

            // Dates go in as #...# literals written in the current culture's format. Both bounds
            // are exclusive.
            sql = "SELECT [ID] ,[dtTime],[Keyword] ,[SousuoCount] FROM [tb_FastSearchRecord] WHERE [dtTime]  >#" + dt1 + "# and [dtTime]  <#" + dt2 + "#";

            return sqlHelperACE.GetDataTableQuery(sql);
        }


        ///<summary>
        ///删除
        ///</summary>
        public static int Del(int ID)
        {
            // Returns the affected-row count, so 0 means no row had this ID.
            string sql = "DELETE FROM [tb_FastSearchRecord] WHERE [ID]=" + ID;
            return sqlHelperACE.ExecuteNonQuery(sql);
        }

    }
}
