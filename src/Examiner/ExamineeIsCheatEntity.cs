using Microsoft.AspNetCore.Http;

namespace ElsaTor.Middleware.Examiner
{
    /// <summary>
    /// 手机端考生作弊消息体
    /// </summary>
    /// <remarks>
    /// 此类型的实例用于向服务器发送考生作弊时的拍照记录信息携带的数据
    /// </remarks>
    public class ExamineeIsCheatEntity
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
        /// 获取或设置判定为异常的原因
        /// </summary>
        public string? CheatReason { get; set; }

        /// <summary>
        /// 获取或设置携带作弊证据入场的考生照片
        /// </summary>
        public string? CheatInPhoto { get; set; }

        /// <summary>
        /// 获取或设置判定为异常.操作考评员
        /// </summary>
        public string? CheatByExaminer { get; set; }

        /// <summary>
        /// 考生携带证据入场的图片模块
        /// </summary>
        public int fileModule { get; set; }

        /// <summary>
        /// 获取或设置携带作弊证据入场的考生照片
        /// </summary>
        public IFormCollection? fileList { get; set; }
    }
}
