/*
 * Writes, reads and deletes search-condition records in tbAccurateSearchRecord by building SQL
 * text for sqlHelperACE.
 */
using System;
using CusMarke.Model;
using System.Data;



namespace CusMarke.DAL
{
    public class DAL_AccurateSearchRecord
    {

        /// <summary>
        /// 记录查询的条件记录
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool Insert(tbAccurateSearchRecord obj)
        {
            string sql = "INSERT INTO [tbAccurateSearchRecord]([Provinces] ,[cities] ,[Area],[address]  ,[unit]  ,[contact],[KeyWords],[dtTime] ,[SousuoCount])";
            // Text fields go in single quotes after Esc; dtTime is local now in the culture's
            // format; SousuoCount is unquoted.
            sql += " VALUES ('" + Esc(obj.Provinces) + "','"+ Esc(obj.cities) +"' ,'"+Esc(obj.Area)+"' ,'"+Esc(obj.address)+"','"+Esc(obj.unit)+"','"+Esc(obj.contact)+"','"+Esc(obj.KeyWords)+"' ,'"+ System.DateTime.Now+"'," + obj.SousuoCount + ")";

               
                if(sqlHelperACE.ExecuteNonQuery(sql) >0)
                {
                    return true;
                }
                else
                    return false;
  
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Esc(object value)
        {
            // Null gives null, which concatenation turns into an empty string; O'Brien becomes
            // O''Brien.
            if (value == null)
                return null;
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 获取日期段查询的记录
        /// </summary>
        /// <returns></returns>
        public static DataTable Getdatatable(DateTime dt1,DateTime dt2)
        {

            // Both bounds are strict, so rows stamped exactly dt1 or dt2 are excluded.
            string sql = "SELECT [ID] ,[dtTime] ,[Provinces] ,[cities],[Area] ,[address],[unit],[contact],[KeyWords],[SousuoCount] FROM [tbAccurateSearchRecord] WHERE [dtTime]  >#" + dt1 +"# and [dtTime]  <#" + dt2 + "#";
            return sqlHelperACE.GetDataTableQuery(sql);

        }
        /// <summary>
        /// 删除符合ID的记录
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static int  Del(int ID)
        {
            string sql = "DELETE FROM [tbAccurateSearchRecord] WHERE [ID]=" + ID + "";
            // Returns the affected row count, 0 when no row has that ID.
            return sqlHelperACE.ExecuteNonQuery(sql);

        }
    }
}
