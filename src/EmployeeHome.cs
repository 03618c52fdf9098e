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
    /// 员工家庭成员
    /// </summary>
    public class EmployeeHome : BaseTable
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
        /// 与本人关系。如：儿子、女儿、妻子、父、母等
        /// </summary>
        [StringLength(40)]
        [Display(Name = "与本人关系。如：儿子、女儿、妻子、父、母等")]
        public string Relationship { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [StringLength(40)]
        [Display(Name = "姓名")]
        public string Name { get; set; }

        /// <summary>
        /// 工作单位
        /// </summary>
        [StringLength(40)]
        [Display(Name = "工作单位")]
        public string WorkCompany { get; set; }

        /// <summary>
        /// 职务
        /// </summary>
        [StringLength(40)]
        [Display(Name = "职务")]
        public string WorkPositon { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        [Display(Name = "联系电话")]
        public string Telephone { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        [Display(Name = "手机")]
        public string Mobile { get; set; }

        /// <summary>
        /// 紧急联系人
        /// </summary>
        [Display(Name = "紧急联系人")]
        public bool UrgentContact { get; set; }


    }
}
