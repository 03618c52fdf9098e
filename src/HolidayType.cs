namespace Evrerel.OA.HR;

/// <summary>
/// 日期类型
/// </summary>
public enum HolidayType
{
    /// <summary>
    /// 正常日
    /// </summary>
    Normal = 0,

    /// <summary>
    /// 周末
    /// </summary>
    Weekend = 1,

    /// <summary>
    /// 法定假日
    /// </summary>
    National = 2
}
