using System.ComponentModel.DataAnnotations;

#nullable disable
namespace Evrerel.OA.HR;

/// <summary>
/// 缴费地点社保
/// </summary>
public class SocialSecurityPlace : BaseTable
{
    /// <summary>
    /// 公司代码
    /// </summary>
    [Required]
    [StringLength(40)]
    [Display(Name = "公司代码")]
    public string CompanyCode { get; set; }

    /// <summary>
    /// 缴费地
    /// </summary>
    [Required]
    [StringLength(40)]
    [Display(Name = "缴费地")]
    public string Place { get; set; }

    /// <summary>
    /// 缴费公司
    /// </summary>
    [StringLength(40)]
    [Display(Name = "缴费公司")]
    public string PaymentCompany { get; set; }

    /// <summary>
    /// 显示排序
    /// </summary>
    [Display(Name = "显示排序")]
    public int OrderNumber { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name = "备注")]
    public string Memo { get; set; }

    /// <summary>
    /// 个税修正月数
    /// </summary>
    [Display(Name = "个税修正月数")]
    public int SocialFixMonth { get; set; }

    /// <summary>
    /// 计税类型
    /// </summary>
    [Display(Name = "计税类型")]
    public int TaxType { get; set; }
}
