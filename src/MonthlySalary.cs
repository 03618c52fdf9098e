/*
 * Holds one salary line per row: an employee's amount for one salary item in one salary month.
 * Each row also carries the company, department and employee identity. It copies the item's name,
 * grid group, type, payslip visibility, display order and summarizing flag onto the line. One
 * employee's monthly pay is therefore spread across many rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 月度薪资
    /// </summary>
    public class MonthlySalary:BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "公司代码")]
        public string CompanyCode { get; set; }


        [StringLength(40)]
        [Display(Name = "部门ID")]
        public string DepartmentId { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "员工Id")]
        public string EmployeeId { get; set; }

        [StringLength(40)]
        [Display(Name = "工号")]
        public string EmployeeNo { get; set; }
        [StringLength(40)]
        [Display(Name = "员工姓名")]
        public string EmployeeName { get; set; }

        [Display(Name = "薪资所属年月")]
        public string YearMonth { get; set; }



        /// <summary>
        /// Name, GridCatalog, SalaryCatalog, DisplayInSheet and DisplayOrder mirror SalaryStructure
        /// fields, stored directly on the line with no SalaryStructureId reference.
        /// </summary>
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



        [Display(Name = "显示排序")]
        public int DisplayOrder { get; set; }

     

        [Display(Name = "需要汇总")]
        public bool NeedToSummarize { get; set; }


        /// <summary>
        /// Separates kinds of pay; its label gives 0 for regular salary and 1 for the year-end
        /// bonus.
        /// </summary>
        [Display(Name = "其它标记。如：0：正常工资；1：年终奖")]
        public int ExtraFlag { get; set; }


        /// <summary>
        /// Two decimal places, the same as the other salary amounts.
        /// </summary>
        [Column(TypeName="decimal(18, 2)")]
        [Display(Name = "金额")]
        public decimal Amount { get; set; }

        [Display(Name = "备注")]
        public string Memo { get; set; }
    }
}
