/*
 * Serializable data object for one accurate-search record. It holds the province, city and area
 * codes, the address, unit, contact and keywords searched, plus a search count and a time.
 */
using System;

namespace CusMarke.Model
{
    /// <summary>
    /// tbAccurateSearchRecord
    /// </summary>
    [Serializable]
    public class tbAccurateSearchRecord
    {
        public tbAccurateSearchRecord()
        { }
        #region Model
        /// <summary>
        /// Because of [Serializable], runtime serialization stores these private fields by name, so
        /// renaming one changes the stored form.
        /// </summary>
        private int _id;
        /// <summary>
        /// Stays null until a time is assigned.
        /// </summary>
        private DateTime? _dttime;
        /// <summary>
        /// The string fields start with a short non-null default instead of null, so a record read
        /// before being filled still yields a string.
        /// </summary>
        private string _provinces = "’‘";
        private string _cities = "‘’";
        private string _area = "‘’";
        private string _address = "‘’";
        private string _unit = "‘’";
        private string _contact = "‘’";
        private string _keywords = "‘’";

        /// <summary>
        /// The count starts at zero for a new record.
        /// </summary>
        private int _sousuocount = 0;

        /// <summary>
        /// ID holds whatever the caller or loader assigns; the class never generates it.
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// 省代码,2#吉林,3#重庆.....
        /// </summary>
        public string Provinces
        {
            set { _provinces = value; }
            get { return _provinces; }
        }

        /// <summary>
        /// 市代码,2#长春,3#重庆......
        /// </summary>
        public string cities
        {
            set { _cities = value; }
            get { return _cities; }
        }

        /// <summary>
        /// 地区代码，3#城南区，4#城北区
        /// </summary>
        public string Area
        {
            set { _area = value; }
            get { return _area; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string address
        {
            set { _address = value; }
            get { return _address; }
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string unit
        {
            set { _unit = value; }
            get { return _unit; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string contact
        {
            set { _contact = value; }
            get { return _contact; }
        }

        /// <summary>
        /// 关键字搜索内容
        /// </summary>
        public string KeyWords
        {
            set { _keywords = value; }
            get { return _keywords; }
        }

        /// <summary>
        /// 搜索次数
        /// </summary>
        public int SousuoCount
        {
            set { _sousuocount = value; }
            get { return _sousuocount; }
        }

        /// <summary>
        /// Unlike the other properties, dtTime is nullable, so a missing time can be told apart
        /// from a real one.
        /// </summary>
        public DateTime? dtTime
        {
            set { _dttime = value; }
            get { return _dttime; }
        }
        #endregion Model

    }
}
