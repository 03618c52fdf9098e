using Evrerel;

namespace Elsano.UserManage
{
    /// <summary>
    /// 部门
    /// </summary>
    public class Department : BaseTable
    {
    }
}
