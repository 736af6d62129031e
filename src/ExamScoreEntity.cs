namespace ElsaTor.Middleware
{
    /// <summary>
    /// 考试成绩实体
    /// </summary>
    public class ExamScoreEntity
    {
        /// <summary>
        /// 成绩ID
        /// </summary>
        public string? ScoreID { get; set; }

        /// <summary>
        /// 考生身份证
        /// </summary>
        public string? ExamineeIdCard { get; set; }

        /// <summary>
        /// 工种
        /// </summary>
        public string? WorkType { get; set; }

        /// <summary>
        /// 科目类型
        /// </summary>
        public string? SubjectType { get; set; }

        /// <summary>
        /// 子科目类型
        /// </summary>
        public string? ChildSubjectType { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        public string? EquipmentCode { get; set; }

        /// <summary>
        /// 进的考试成绩,作为判定是否具备发生修改或者新增数据的要素,
        /// 用于当作是否判分的条件,
        /// 0为未判分,非0为已判分
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// 是否重置 1重置 不重置
        /// </summary>
        public int IsReset { get; set; }

        /// <summary>
        /// 是否修改成绩
        /// </summary>
        public int? IsModifyScore { get; set; }

        /// <summary>
        /// 旧环境工种成绩
        /// </summary>
        public int OldScore { get; set; }

        /// <summary>
        /// 修改考评员ID
        /// </summary>
        public string? ModifyExaminerID { get; set; }

        /// <summary>
        /// 是否手动改分
        /// </summary>
        public int? IsManualScoring { get; set; }

        /// <summary>
        /// 手动改分考评员
        /// </summary>
        public string? ManualExaminerID { get; set; }

        /// <summary>
        /// 改分日期
        /// </summary>
        public string? CreateDate { get; set; }

        /// <summary>
        /// 是否是补考
        /// </summary>
        public int? IsRetest { get; set; }
    }
}
