/*
 * Sets an employee's welfare leave allowance for one year: the total days that may be taken within
 * a FromDate/ToDate window.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 福利假年份设置
    /// </summary>
    public class EmployeeWelfare: BaseTable, IDocumentAudit
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "员工ID")]
        public string EmployeeId { get; set; }
        [JsonIgnore]
        public virtual Employee Employee { get; set; }

        [Display(Name = "所属年份")]
        public int Year {  get; set; }

        /// <summary>
        /// These dates are DateTimeOffset, so they carry their UTC offset; ToDate is nullable to
        /// leave the window open-ended.
        /// </summary>
        [Display(Name = "有效日期起")]
        public DateTimeOffset FromDate { get; set; }

        [Display(Name = "有效日期止")]
        public DateTimeOffset? ToDate { get; set; }

        /// <summary>
        /// decimal(18, 1) allows half days such as 2.5.
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "总可休天数")]
        public decimal Qty { get; set; }

        [Display(Name = "备注")]
        public string Memo { get; set; }
    }
}
