namespace Evrerel.OA.HR;

/// <summary>
/// 进出方向
/// </summary>
public enum InOutFlag
{
    /// <summary>
    /// 增加
    /// </summary>
    In = 0,

    /// <summary>
    /// 扣减
    /// </summary>
    Out = 1
}
