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
    /// 员工教育经历
    /// </summary>
    public class EmployeeEducation : BaseTable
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
        /// 教育类型。如：本科、大专、中专等
        /// </summary>
        [StringLength(40)]
        [Display(Name = "教育类型。如：本科、大专、中专等")]
        public string EducationType { get; set; }
        /// <summary>
        /// 学校/培训机构名称
        /// </summary>
        [StringLength(100)]
        [Display(Name = "学校/培训机构名称")]
        public string EducationName { get; set; }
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
        /// 获得的证书
        /// </summary>
        [StringLength(100)]
        [Display(Name = "获得的证书")]
        public string GainCertificate { get; set; }

    }
}
