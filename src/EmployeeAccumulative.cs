using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;
using Evrerel;
using Evrerel.Extensions;
using Elsano.UserManage;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 员工累计预扣
    /// </summary>
    public class EmployeeAccumulative : BaseTable, IAuditWithLog
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        [Required]
        [StringLength(40)]
        [Display(Name = "员工ID")]
        public string EmployeeId { get; set; }
        /// <summary>
        /// 员工
        /// </summary>
        [JsonIgnore]
        public virtual Employee Employee { get; set; }
        /// <summary>
        /// 所属年份
        /// </summary>
        [Display(Name = "所属年份")]
        public Int32 Year { get; set; }
        /// <summary>
        /// 所属月份
        /// </summary>
        [Display(Name = "所属月份")]
        public Int32 Month { get; set; }
        /// <summary>
        /// 累计工资
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "累计工资")]
        public decimal SalaryAmount { get; set; }
        /// <summary>
        /// 累计扣除
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "累计扣除")]
        public decimal DeductionAmount { get; set; }
        /// <summary>
        /// 应税所得额
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "应税所得额")]
        public decimal TaxableIncome { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "税率")]
        public decimal TaxRate { get; set; }
        /// <summary>
        /// 速算扣除数
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "速算扣除数")]
        public decimal QuickDeduction { get; set; }
        /// <summary>
        /// 累计总个税
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "累计总个税")]
        public decimal TotalTax { get; set; }
        /// <summary>
        /// 累计已缴个税
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "累计已缴个税")]
        public decimal TaxPaid { get; set; }
        /// <summary>
        /// 当月应缴个税
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "当月应缴个税")]
        public decimal PayableTax { get; set; }
        /// <summary>
        /// 累计免征额
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "累计免征额")]
        public decimal TaxExemptThreshold { get; set; }


    }

}
