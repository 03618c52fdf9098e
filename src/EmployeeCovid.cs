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
    /// 阳相关病假计算
    /// </summary>
    public class EmployeeCovid : BaseTable, IAuditWithLog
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
        /// 有效日期起
        /// </summary>
        [Display(Name = "有效日期起")]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// 有效日期止
        /// </summary>
        [Display(Name = "有效日期止")]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// 总可休天数
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "总可休天数")]
        public decimal Qty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        public string Memo { get; set; }

    }

}
