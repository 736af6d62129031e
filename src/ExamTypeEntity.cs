namespace ElsaTor.Middleware
{
    /// <summary>
    /// 考试类型实体
    /// </summary>
    public class ExamTypeEntity
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string? name { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        public string? code { get; set; }
    }
}
