using Microsoft.AspNetCore.Http;

namespace ElsaTor.Middleware.Examiner
{
    /// <summary>
    /// 手机端考生签字确认消息体
    /// </summary>
    /// <remarks>
    /// 此类型的实例用于向服务器发送考生签字确认时的拍照记录信息携带的数据
    /// </remarks>
    public class ExamineeIsSignEntity
    {
        /// <summary>
        /// 获取或设置身份令牌
        /// </summary>
        public string? token { get; set; }

        /// <summary>
        /// 获取或设置考生Id
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 获取或设置考生签字确认照片
        /// </summary>
        public string? SignInPhoto { get; set; }

        /// <summary>
        /// 考生签字确认的图片模块
        /// </summary>
        public int fileModule { get; set; }

        /// <summary>
        /// 获取或设置考生签字确认照片
        /// </summary>
        public IFormCollection? fileList { get; set; }
    }
}
