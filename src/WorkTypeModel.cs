namespace ElsaTor.Middleware
{
    /// <summary>
    /// 工种实体
    /// </summary>
    public class WorkTypeModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public long? Id { get; set; }

        /// <summary>
        /// 工种代码
        /// </summary>
        public string? Code { get; set; }

        /// <summary>
        /// 工种Level
        /// </summary>
        public int? Level { get; set; }

        /// <summary>
        /// 工种名称
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// 父工种ID
        /// </summary>
        public long? Pid { get; set; }

        /// <summary>
        /// 父工种名称
        /// </summary>
        public string? PName { get; set; }
    }
}
