namespace Evrerel
{
    /// <summary>
    /// 公司
    /// </summary>
    public class Company : BaseTable
    {
    }
}
