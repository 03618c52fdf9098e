namespace Evrerel
{
    /// <summary>
    /// 单据审核标记
    /// </summary>
    public interface IDocumentAudit
    {
    }
}
