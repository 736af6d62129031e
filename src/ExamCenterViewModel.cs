/*
 * Carries an exam centre's id, name, login account, password and area code as nullable strings.
 */
namespace ElsaTor.Middleware
{
    /// <summary>
    /// 考点视图实体模型
    /// </summary>
    public class ExamCenterViewModel
    {
        public string? ExamCenterID { get; set; }
        public string? ExamCenterName { get; set; }
        public string? ExamCenter_Account { get; set; }
        public string? ExamCenter_Password { get; set; }
        public string? ExamCenter_AreaCode { get; set; }
    }
}
