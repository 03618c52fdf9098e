/*
 * Stores one tax threshold amount, with two decimals, effective from the given year and month.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.OA.HR;

public class TaxThreshold : BaseTable, IDocumentAudit, IAuditWithLog, IId
{
    [Display(Name = "年")]
    public int Year { get; set; }

    [Display(Name = "月")]
    public int Month { get; set; }

    /// <summary>
    /// Six characters: a four-digit year followed by a two-digit month.
    /// </summary>
    [StringLength(6)]
    [Display(Name = "生效年月")]
    public string YearMonth { get; set; }

    /// <summary>
    /// 金额
    /// </summary>
    [Display(Name = "金额")]
    [Column(TypeName = "decimal(18, 2)")]
    public decimal Amount { get; set; }
}
