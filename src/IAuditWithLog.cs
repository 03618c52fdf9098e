namespace Evrerel
{
    /// <summary>
    /// 记录修改日志标记
    /// </summary>
    public interface IAuditWithLog
    {
    }
}
