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
    /// 员工工作经验
    /// </summary>
    public class EmployeeWorkExperience : BaseTable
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
        /// 公司类型。如：国企、外资、民营等
        /// </summary>
        [StringLength(40)]
        [Display(Name = "公司类型。如：国企、外资、民营等")]
        public string WorkType { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        [StringLength(40)]
        [Display(Name = "公司名称")]
        public string CompanyName { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        [Display(Name = "开始日期")]
        public DateTimeOffset FromDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        [Display(Name = "结束日期")]
        public DateTimeOffset? ToDate { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        [StringLength(40)]
        [Display(Name = "职位")]
        public string Position { get; set; }
        /// <summary>
        /// 薪资
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "薪资")]
        public decimal Salary { get; set; }
        /// <summary>
        /// 计薪方式。如：含税月薪、年薪、计件等
        /// </summary>
        [StringLength(40)]
        [Display(Name = "计薪方式。如：含税月薪、年薪、计件等")]
        public string SalaryType { get; set; }
        /// <summary>
        /// 其它奖金
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "其它奖金")]
        public decimal AwardMoney { get; set; }

    }
}
