namespace CusMarke
{
    /// <summary>
    /// 分页
    /// </summary>
    public class Page
    {
        /// <summary>
        /// 当前页，从 0 开始
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int AllPage { get; set; }

        /// <summary>
        /// 设置分页，总页数为 count / pageNumber 向上取整
        /// </summary>
        public void setPage(int pageNumber, int count, int pageIndex)
        {
            PageNumber = pageNumber;
            PageIndex = pageIndex;
            AllPage = count / pageNumber;
            if (count % pageNumber != 0)
            {
                AllPage++;
            }
        }
    }
}
