/*
 * Defines one salary item: its name, grid group and type, plus flags for showing it on the payslip
 * and salary-setting form and for counting it in totals. It also holds the item's calculation
 * type, import order and display order. MonthlySalary lines repeat several of these fields for
 * each employee and month.
 */
using System.ComponentModel.DataAnnotations;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 薪资结构
    /// </summary>
    public class SalaryStructure: BaseTable, IDocumentAudit
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "薪资项名称")]
        public string Name { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "表格显示分组")]
        public string GridCatalog { get; set; }

        [Display(Name = "薪资项类型")]
        public SalaryCatalog SalaryCatalog { get; set; }



        [Display(Name = "显示在薪资条")]
        public bool DisplayInSheet { get; set; }
        /// <summary>
        /// 合计是否计算
        /// </summary>
        [Display(Name = "合计是否计算")]
        public bool CalculateInTotal { get; set; }

        [Display(Name = "显示在定薪单")]
        public bool DisplayInSalaryApply { get; set; }

        /// <summary>
        /// 计算类型
        /// group by
        /// </summary>

        public SalaryCalculateType SalaryCalculateType { get; set; }


        /// <summary>
        /// Per its label, -1 leaves the item out of imports; other values set its import position.
        /// </summary>
        [Display(Name = "导入排序，-1时不导入")]
        public int ImportOrder { get; set; }

        /// <summary>
        /// 用于排序
        /// </summary>
        [Display(Name = "显示排序")]
        public int DisplayOrder { get; set; }


        [Display(Name = "备注")]
        public string Memo { get; set; }
    }
}
