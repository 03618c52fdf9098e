/*
 * Holds an employee's social pension and provident fund base amounts, split into personal and
 * company parts, effective from ValidFrom. It implements IDocumentAudit alongside BaseTable.
 * JsonIgnore on Employee means a serialized row carries only EmployeeId, not the linked employee.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 社保/公积金
    /// </summary>
    public class EmployeeSocial : BaseTable, IDocumentAudit
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "员工ID")]
        public string EmployeeId { get; set; }
        [JsonIgnore]
        public virtual Employee Employee { get; set; }
        [Display(Name = "生效日期")]
        public DateTime ValidFrom { get; set; }
        /// <summary>
        /// Each base uses decimal(18, 3), three decimal places, unlike the two used for salary
        /// amounts.
        /// </summary>
        [Column(TypeName ="decimal(18, 3)")]
        [Display(Name = "个人养老金基数")]
        public decimal SocailPension { get; set; }
        [Column(TypeName = "decimal(18, 3)")]
        [Display(Name = "公积金基数")]
        public decimal ProvidentFund { get; set; }
        [Column(TypeName = "decimal(18, 3)")]
        [Display(Name = "公司养老金基数")]
        public decimal CompanySocailPension { get; set; }
        [Column(TypeName = "decimal(18, 3)")]
        [Display(Name = "公司公积金基数")]
        public decimal CompanyProvidentFund { get; set; }
        [Display(Name = "备注")]
        public string Memo { get; set; }

    }
}
