/*
 * Defines one onboarding asset item for a company: its name, type, sort number, whether it starts
 * preselected, and a memo. CompanyCode scopes the item, and OrderNumber sets where it sorts among
 * that company's items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;
using Evrerel;
using Evrerel.Extensions;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 入职资产项目
    /// </summary>
    public class EmployeeAsset : BaseTable
    {
        /// <summary>
        /// 公司编码
        /// </summary>
        [StringLength(40)]
        public string CompanyCode { get; set; }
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
        /// 默认选中
        /// </summary>
        public bool DefaultRequired { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        /// <summary>
        /// Assignment rows for this item. This list is not marked JsonIgnore, so when it is loaded
        /// it is serialized together with the item.
        /// </summary>
        public virtual List<EmployeeAssetUser> EmployeeAssetUsers { get; set; }

    }
}
