namespace ElsaTor.Middleware.Examiner
{
    /// <summary>
    /// 应试农民工列表的查询参数
    /// </summary>
    public class ExamineeListParamView
    {
        /// <summary>
        /// 获取或设置应试计划Id
        /// </summary>
        public string? ExamplanId { get; set; }

        /// <summary>
        /// 获取或设置考试中信息,搜索应试者时有两种方式
        /// </summary>
        /// <remarks>
        /// 1.通过右上角关键字搜索,则此项为关键字(应试者姓名或应试者考核数据)
        /// 2.通过高级搜索的方式,则此项为null
        /// </remarks>
        public string? ExamineeSelect { get; set; }

        /// <summary>
        /// 获取或设置是否有作弊行为(0=作弊,1=正常,null=不确定)
        /// </summary>
        public int? IsCheat { get; set; }

        /// <summary>
        /// 获取或设置是否已签字(0=未签字,1已签字,null=不确定)
        /// </summary>
        public int? IsSign { get; set; }
    }
}
