/*
 * One monthly bracket used for tax invoices. It has the same fields as TaxLadder but is a separate
 * entity, so each table is kept on its own. Amounts keep two decimals.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.OA.HR;

/// <summary>
/// 个人所得税发票开具对应的按月的税率条款
/// </summary>
public class TaxMonthlyLadder : BaseTable, IDocumentAudit, IAuditWithLog, IId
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
    /// Lower bound of the band.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal LowThreshold { get; set; }

    /// <summary>
    /// Upper bound of the band.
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
