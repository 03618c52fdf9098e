namespace Evrerel;

/// <summary>
/// 单据状态
/// </summary>
public enum FormStatus
{
    /// <summary>
    /// 草稿
    /// </summary>
    Draft = 0,

    /// <summary>
    /// 签核中
    /// </summary>
    Processing = 1,

    /// <summary>
    /// 已完成
    /// </summary>
    Finished = 2
}
