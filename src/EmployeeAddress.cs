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
    /// 员工地址
    /// </summary>
    public class EmployeeAddress : BaseTable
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
        /// 地址类型。Home：家庭；Work：工作；Household：户籍
        /// </summary>
        [StringLength(40)]
        [Display(Name = "地址类型。Home：家庭；Work：工作；Household：户籍")]
        public string AddressType { get; set; }

        /// <summary>
        /// 国家
        /// </summary>
        [StringLength(40)]
        [Display(Name = "国家")]
        public string Country { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        [StringLength(40)]
        [Display(Name = "省")]
        public string Province { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        [StringLength(40)]
        [Display(Name = "市")]
        public string City { get; set; }

        /// <summary>
        /// 具体地址
        /// </summary>
        [Display(Name = "具体地址")]
        public string Address { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        [StringLength(10)]
        [Display(Name = "邮编")]
        public string ZipCode { get; set; }
    }
}
