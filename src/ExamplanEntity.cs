/*
 * Holds an exam plan's id, name, time, type and centre name as nullable strings.
 */
namespace ElsaTor.Middleware
{
    public class ExamplanEntity
    {
        public string? ExamPlanID { get; set; }
        public string? ExamPlanName { get; set; }
        public string? ExamTime { get; set; }
        public string? ExamType { get; set; }
        public string? ExamCenterName { get; set; }
    }
}
