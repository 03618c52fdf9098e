namespace Evrerel
{
    /// <summary>
    /// 系统用户；由宿主程序的用户类实现
    /// </summary>
    public interface IUser
    {
    }
}
