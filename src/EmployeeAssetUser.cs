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
    /// 员工资产关联表
    /// </summary>
    public class EmployeeAssetUser : BaseTable
    {
        /// <summary>
        /// 资产ID
        /// </summary>
        [StringLength(40)]
        public string EmployeeAssetId { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        [StringLength(40)]
        public string UserId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
    }
}
