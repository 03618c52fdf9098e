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
    /// 员工联系方式
    /// </summary>
    public class EmployeeContact : BaseTable
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        [Required]
        [Display(Name = "员工ID")]
        public string EmployeeId { get; set; }

        /// <summary>
        /// 员工
        /// </summary>
        [JsonIgnore]
        public virtual Employee Employee { get; set; }
        /// <summary>
        /// 联系方式。Mobile：手机；Tel：固定电话；Email：电子邮箱；Weixin：微信；QQ：QQ
        /// </summary>
        [StringLength(10)]
        [Display(Name = "联系方式。Mobile：手机；Tel：固定电话；Email：电子邮箱；Weixin：微信；QQ：QQ")]
        public string ContactType { get; set; }

        /// <summary>
        /// 联系方式内容
        /// </summary>
        [StringLength(40)]
        [Display(Name = "联系方式内容")]
        public string ContactText { get; set; }
    }
}
