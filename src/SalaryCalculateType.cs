namespace Evrerel.OA.HR;

/// <summary>
/// 工资计算方式
/// </summary>
public enum SalaryCalculateType
{
    /// <summary>
    /// 月工资
    /// </summary>
    MonthlySalary = 0,

    /// <summary>
    /// 时薪
    /// </summary>
    HourlySalary = 1,

    /// <summary>
    /// 计件工资
    /// </summary>
    PieceWage = 2,

    /// <summary>
    /// 无需计算
    /// </summary>
    NoCalculate = 3,

    /// <summary>
    /// 年终奖
    /// </summary>
    YearEndBonus = 4,

    /// <summary>
    /// 无需计算个税
    /// </summary>
    NoCalculateTax = 5,

    /// <summary>
    /// 代发个税
    /// </summary>
    CompayPayTax = 6
}
