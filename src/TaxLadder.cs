/*
 * One bracket of the personal income tax table. It holds the band's bounds, the tax rate and the
 * quick deduction, and it takes effect from its year and month. All amounts keep two decimals.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.OA.HR;

/// <summary>
///  个人所得税税率条款
/// </summary>
public class TaxLadder : BaseTable, IDocumentAudit, IAuditWithLog, IId
{
    [Display(Name = "年")]
    public int Year { get; set; }

    [Display(Name = "月")]
    public int Month { get; set; }

    /// <summary>
    /// Six characters, room for a four-digit year then a two-digit month.
    /// </summary>
    [StringLength(6)]
    [Display(Name = "生效年月")]
    public string YearMonth { get; set; }

    /// <summary>
    /// Lower bound of the bracket's income band.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal LowThreshold { get; set; }

    /// <summary>
    /// Upper bound of the same band.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal HighThreshold { get; set; }

    /// <summary>
    /// 税率
    /// </summary>
    [Display(Name = "税率")]
    [Column(TypeName = "decimal(18, 2)")]
    public decimal Rate { get; set; }

    /// <summary>
    /// 速算扣除数
    /// </summary>
    [Display(Name = "速算扣除数")]
    [Column(TypeName = "decimal(18, 2)")]
    public decimal DeductionAmount { get; set; }
}
