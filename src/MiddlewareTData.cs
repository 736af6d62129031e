namespace ElsaTor.Middleware
{
    /// <summary>
    /// 返回数据
    /// </summary>
    public class MiddlewareTData
    {
        /// <summary>
        /// 状态码值(枚举值)
        /// </summary>
        public int Tag { get; set; }

        /// <summary>
        /// 状态码文字说明
        /// </summary>
        public string? Message { get; set; }

        /// <summary>
        /// 返回数据描述
        /// </summary>
        public string? Description { get; set; }
    }

    /// <summary>
    /// Adds the payload to the status fields. Data starts as default(T): null for reference types,
    /// zero for value types.
    /// </summary>
    public class MiddlewareTData<T> : MiddlewareTData
    {
        /// <summary>
        /// 数据返回总数(用于列表页)
        /// </summary>
        public int Total { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        public T? Data { get; set; } = default;
    }
}
