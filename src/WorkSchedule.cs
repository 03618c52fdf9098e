namespace Evrerel.OA.HR
{
    /// <summary>
    /// 班次
    /// </summary>
    public class WorkSchedule : BaseTable
    {
    }
}
