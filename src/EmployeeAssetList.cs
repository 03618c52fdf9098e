using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;
using Evrerel;
using Evrerel.Extensions;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 员工资产清单
    /// </summary>
    public class EmployeeAssetList : BaseTable
    {
        /// <summary>
        /// 员工Id
        /// </summary>
        [StringLength(40)]
        public string EmployeeId { get; set; }
        /// <summary>
        /// 资产Id
        /// </summary>
        [StringLength(40)]
        public string AssetId { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        [StringLength(100)]
        public string Name { get; set; }
        /// <summary>
        /// 项目类型
        /// </summary>
        [StringLength(40)]
        public string ItemType { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        public Int32 OrderNumber { get; set; }
        /// <summary>
        /// 已发放
        /// </summary>
        public bool Created { get; set; }
        /// <summary>
        /// 已发放人用户ID
        /// </summary>
        [StringLength(100)]
        public string CreatedBy { get; set; }
        /// <summary>
        /// 发放说明
        /// </summary>
        public string CreatedNote { get; set; }
        /// <summary>
        /// 已回收
        /// </summary>
        public bool Removed { get; set; }
        /// <summary>
        /// 已回收人用户ID
        /// </summary>
        [StringLength(100)]
        public string RemovedBy { get; set; }
        /// <summary>
        /// 回收说明
        /// </summary>
        public string RemovedNote { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }



    }
}
