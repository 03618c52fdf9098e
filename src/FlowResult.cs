namespace Evrerel;

/// <summary>
/// 签核结果
/// </summary>
public enum FlowResult
{
    /// <summary>
    /// 无
    /// </summary>
    None = 0,

    /// <summary>
    /// 核准
    /// </summary>
    Approved = 1,

    /// <summary>
    /// 驳回
    /// </summary>
    Rejected = 2
}
