/*
 * Serializable data holder for one fast-search record: the keyword, how many times it was
 * searched, and an optional time. It has no logic beyond storing these three values.
 */
using System;

namespace CusMarke.Model
{
    /// <summary>
    /// tb_FastSearchRecord
    /// </summary>
    [Serializable]
    public class tb_FastSearchRecord
    {
        public tb_FastSearchRecord()
        { }
        #region Model
        private string _keyword;
        /// <summary>
        /// Starts at 0, so a record built without a count stores zero searches.
        /// </summary>
        private int _sousuocount = 0;
        /// <summary>
        /// Nullable, so a record can carry no time at all until one is set.
        /// </summary>
        private DateTime? _dttime;

        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword
        {
            set { _keyword = value; }
            get { return _keyword; }
        }

        /// <summary>
        /// 搜索次数
        /// </summary>
        public int SousuoCount
        {
            set { _sousuocount = value; }
            get { return _sousuocount; }
        }

        public DateTime? dtTime
        {
            set { _dttime = value; }
            get { return _dttime; }
        }
        #endregion Model

    }
}
