namespace ElsaTor.Middleware
{
    /// <summary>
    /// 考试成绩提交修改实体类
    /// </summary>
    public class AchievementPostState
    {
        /// <summary>
        /// 成绩ID
        /// </summary>
        public string ScoreID { get; set; }

        /// <summary>
        /// 考试成绩,作为判定是否具备发生修改或者新增数据的要素,
        /// 用于当作是否判分的条件,
        /// 0为未判分,非0为已判分
        /// </summary>
        public int State { get; set; }
    }
}
