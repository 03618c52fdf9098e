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
    /// 家庭成员
    /// </summary>
    public class EmployeeFamily : BaseTable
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
        /// 关系
        /// </summary>
        [StringLength(40)]
        [Display(Name = "关系")]
        public string Relationship { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        [StringLength(40)]
        [Display(Name = "姓名")]
        public string Name { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        [StringLength(40)]
        [Display(Name = "身份证号")]
        public string IdCard { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        [Display(Name = "出生日期")]
        public DateTime? BornDate { get; set; }
        /// <summary>
        /// 单位/学校
        /// </summary>
        [StringLength(40)]
        [Display(Name = "单位/学校")]
        public string Organization { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        public string Memo { get; set; }

    }
}
