/*
 * Holds one dated contribution rule under a social-security payment place, which is linked by
 * SocialSecurityPlaceId and the SocialSecurityPlace navigation. Each row carries a Catalog and a
 * ValidFrom date. It stores base limits (BaseMin, BaseMax), company and personal rates, and
 * company and personal fixed amounts. CalculateByRate and CalculateType select how those inputs
 * are used, and DecimalDigits and CarryMethod hold the rounding settings. Money and rate columns
 * are stored as decimal(18, 3), which allows three fractional digits and fifteen integer digits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.OA.HR;

/// <summary>
/// 社保费用明细
/// </summary>
public class SocialSecurityPlaceDetail : BaseTable
{
    /// <summary>
    /// Required key text of up to 40 characters, naming the payment place this row belongs to.
    /// </summary>
    [Required]
    [StringLength(40)]
    [Display(Name = "社保缴费地点Id")]
    public string SocialSecurityPlaceId { get; set; }

    /// <summary>
    /// Virtual, so EF Core lazy-loading proxies can load the place on first access where they are
    /// enabled; otherwise it stays null unless the query loads it.
    /// </summary>
    public virtual SocialSecurityPlace SocialSecurityPlace { get; set; }

    /// <summary>
    /// 分类
    /// </summary>
    [Required]
    [Display(Name = "分类")]
    [StringLength(40)]
    public string Catalog { get; set; }

    /// <summary>
    /// 生效日期
    /// </summary>
    [Display(Name = "生效日期")]
    public DateTime ValidFrom { get; set; }

    /// <summary>
    /// 缴费基数下限
    /// </summary>
    [Column(TypeName = "decimal(18, 3)")]
    [Display(Name = "缴费基数下限")]
    public decimal BaseMin { get; set; }

    /// <summary>
    /// 缴费基数上限
    /// </summary>
    [Column(TypeName = "decimal(18, 3)")]
    [Display(Name = "缴费基数上限")]
    public decimal BaseMax { get; set; }

    /// <summary>
    /// 公司缴费比例
    /// </summary>
    [Column(TypeName = "decimal(18, 3)")]
    [Display(Name = "公司缴费比例")]
    public decimal CompanyRate { get; set; }

    /// <summary>
    /// 个人缴费比例
    /// </summary>
    [Column(TypeName = "decimal(18, 3)")]
    [Display(Name = "个人缴费比例")]
    public decimal PersonalRate { get; set; }

    /// <summary>
    /// 公司缴费定额
    /// </summary>
    [Column(TypeName = "decimal(18, 3)")]
    [Display(Name = "公司缴费定额")]
    public decimal CompanyAmount { get; set; }

    /// <summary>
    /// 个人缴费定额
    /// </summary>
    [Column(TypeName = "decimal(18, 3)")]
    [Display(Name = "个人缴费定额")]
    public decimal PersonalAmount { get; set; }

    /// <summary>
    /// 按缴费比例计算
    /// </summary>
    [Display(Name = "按比例计算")]
    public bool CalculateByRate { get; set; }

    /// <summary>
    /// 缴费计算方式
    /// </summary>
    [Display(Name = "缴费计算方式")]
    public SocialCalculateType CalculateType { get; set; }

    /// <summary>
    /// 缴费基数
    /// </summary>
    [Column(TypeName = "decimal(18, 3)")]
    [Display(Name = "缴费基数")]
    public decimal BaseAmount { get; set; }

    /// <summary>
    /// 附加金额
    /// </summary>
    [Column(TypeName = "decimal(18, 3)")]
    [Display(Name = "附加金额")]
    public decimal ExtraAmount { get; set; }

    /// <summary>
    /// 小数位数
    /// </summary>
    [Display(Name = "小数位数")]
    public int DecimalDigits { get; set; }

    /// <summary>
    /// 进位方法
    /// </summary>
    [Display(Name = "进位方法")]
    public int CarryMethod { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name = "备注")]
    public string Memo { get; set; }
}
