namespace ElsaTor.Middleware.Examiner
{
    /// <summary>
    /// 考评员登录消息体
    /// </summary>
    /// <remarks>
    /// 此类型的实例用于向服务端发送考评员登录请求携带的账号和密码数据
    /// </remarks>
    public class ExaminerLoginEntity
    {
        /// <summary>
        /// 获取或设置会话令牌
        /// </summary>
        public string? token { get; set; }

        /// <summary>
        /// 获取或设置考评员账号
        /// </summary>
        public string? Account { get; set; }

        /// <summary>
        /// 获取或设置考评员密码
        /// </summary>
        public string? Password { get; set; }

        /// <summary>
        /// 获取或设置 考试状态
        /// </summary>
        public int state { get; set; }
    }
}
