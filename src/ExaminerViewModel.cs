namespace ElsaTor.Middleware
{
    /// <summary>
    /// 考评员视图实体
    /// </summary>
    /// <remarks>
    /// 此类型的实例用于从服务器获取考评员登录成功的返回值
    /// </remarks>
    public class ExaminerViewModel
    {
        /// <summary>
        /// 考评员id
        /// </summary>
        public string? ExaminerID { get; set; }

        /// <summary>
        /// 考评员名
        /// </summary>
        public string? ExaminerRealName { get; set; }

        /// <summary>
        /// 考生身份证
        /// </summary>
        public string? ExamineeIdCard { get; set; }

        /// <summary>
        /// 考评员账号
        /// </summary>
        public string? ExaminerAccount { get; set; }

        /// <summary>
        /// 该警考评员是否可以考试
        /// </summary>
        public int State { get; set; }
    }
}
