namespace Evrerel.OA.HR;

/// <summary>
/// 工资类目
/// </summary>
public enum SalaryCatalog
{
    /// <summary>
    /// Members have no explicit values and are numbered by position from 0. Reordering them changes
    /// what stored numbers mean.
    /// </summary>
    Base,
    In,
    Out,
    Sum
}
