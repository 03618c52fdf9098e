/*
 * Records one salary item amount for an employee. Each row links an employee id to a salary
 * structure id and to the salary-setting form, by source id and code, that fixed the amount. The
 * amount applies from ValidFromDate; ValidToDate is nullable, so a row without an end date stays
 * open-ended.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 薪资
    /// </summary>
    public class EmployeeSalary : BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "员工Id")]
        public string EmployeeId { get; set; }
        [StringLength(40)]
        [Display(Name = "定薪单代码")]
        public string SourceCode { get; set; }
        [Required]
        [StringLength(40)]
        [Display(Name = "定薪单Id")]
        public string SourceId { get; set; }
        [Required]
        [StringLength(40)]
        [Display(Name = "薪资结构Id")]
        public string SalaryStructureId { get; set; }
        /// <summary>
        /// Stored as decimal(18, 2): up to 16 digits before the point and two after.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "金额")]
        public decimal Amount { get; set; }
        [Display(Name = "生效时间")]
        public DateTime ValidFromDate { get; set; }
        [Display(Name = "失效时间")]
        public DateTime? ValidToDate { get; set; }
        [Display(Name = "说明")]
        public string Memo { get; set; }
    }
}
