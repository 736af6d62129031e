namespace ElsaTor.Middleware.Examiner
{
    /// <summary>
    /// 分页查询应试农民工信息消息体
    /// </summary>
    /// <remarks>
    /// 此类型的实例用于向服务端发送分页查询农民工信息请求携带的代办参数和身份认证参数
    /// </remarks>
    public class ExamineePageListViewModel
    {
        /// <summary>
        /// 获取或设置身份认证
        /// </summary>
        public string? token { get; set; }

        /// <summary>
        /// 获取或设置请求参数
        /// </summary>
        public ExamineeListParamView? param { get; set; } = null;

        /// <summary>
        /// 获取或设置分页信息
        /// </summary>
        public PaginationViewModel? pagination { get; set; } = null;
    }

    /// <summary>
    /// 指示分页查询操作的分页参数配置实体
    /// </summary>
    /// <remarks>
    /// 此类型的实例用于向服务器发送分页查询操作配置分页查询操作携带的数据
    /// </remarks>
    public class PaginationViewModel
    {
        /// <summary>
        /// 初始化PaginationViewModel的新实例
        /// </summary>
        public PaginationViewModel()
        {
            // These defaults give the first page of ten records, ordered by Id descending.
            Sort = "Id";
            // The value keeps its leading and trailing spaces, so an exact comparison with "desc"
            // fails.
            SortType = " desc ";
            // Pages count from 1, not 0.
            PageIndex = 1;
            PageSize = 10;
        }

        /// <summary>
        /// 获取或设置每页显示的记录数,默认值10
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 获取或设置当前为第几页,默认值为1
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 获取或设置排序方式,
        /// </summary>
        /// <returns>
        /// 给定的数据表字段名
        /// </returns>
        public string? Sort { get; set; }

        /// <summary>
        /// 获取或设置排序类型
        /// </summary>
        /// <returns>
        ///  asc  正序排序  desc 倒序排序
        /// </returns>
        public string? SortType { get; set; }
    }
}
