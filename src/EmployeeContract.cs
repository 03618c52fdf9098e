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
    /// 员工合同
    /// </summary>
    public class EmployeeContract : BaseTable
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
        /// 合同号
        /// </summary>
        [StringLength(40)]
        [Display(Name = "合同号")]
        public string Code { get; set; }
        /// <summary>
        /// 公司名称，默认为本公司，可能为劳务公司
        /// </summary>
        [StringLength(200)]
        [Display(Name = "公司名称，默认为本公司，可能为劳务公司")]
        public string CompanyName { get; set; }
        /// <summary>
        /// 有效日期起
        /// </summary>
        [Display(Name = "有效日期起")]
        public DateTimeOffset FromDate { get; set; }
        /// <summary>
        /// 有效日期止
        /// </summary>
        [Display(Name = "有效日期止")]
        public DateTimeOffset? ToDate { get; set; }
        /// <summary>
        /// 试用期日期起
        /// </summary>
        [Display(Name = "试用期日期起")]
        public DateTimeOffset? ProbationFromDate { get; set; }
        /// <summary>
        /// 试用期日期止
        /// </summary>
        [Display(Name = "试用期日期止")]
        public DateTimeOffset? ProbationToDate { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        [StringLength(100)]
        [Display(Name = "职位")]
        public string Position { get; set; }
        /// <summary>
        /// 薪资
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "薪资")]
        public decimal Salary { get; set; }
        /// <summary>
        /// 试用期薪资
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "试用期薪资")]
        public decimal? ProbationSalary { get; set; }
        /// <summary>
        /// 计薪方式。如：含税月薪、年薪、计件等
        /// </summary>
        [StringLength(20)]
        [Display(Name = "计薪方式。如：含税月薪、年薪、计件等")]
        public string SalaryType { get; set; }
        /// <summary>
        /// 其它奖金
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "其它奖金")]
        public decimal AwardMoney { get; set; }
        /// <summary>
        /// 试用期奖金
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "试用期奖金")]
        public decimal? ProbationAwardMoney { get; set; }
        /// <summary>
        /// 社保。五险或其它
        /// </summary>
        [StringLength(40)]
        [Display(Name = "社保。五险或其它")]
        public string SocialSecurity { get; set; }
        /// <summary>
        /// 公积金
        /// </summary>
        [StringLength(40)]
        [Display(Name = "公积金")]
        public string ProvidentFund { get; set; }

    }
}
