namespace Evrerel
{
    /// <summary>
    /// 带主键的实体
    /// </summary>
    public interface IId
    {
        string Id { get; set; }
    }
}
