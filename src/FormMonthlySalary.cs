/*
 * Models a monthly salary adjustment form for one employee and salary month. It carries the form's
 * company, department, code and title, one amount against an optional salary structure item, a
 * reason, and the form's status and approval result.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Evrerel;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 月度调薪
    /// </summary>
    public class FormMonthlySalary: BaseTable
    {

        [Required]
        [StringLength(40)]
        [Display(Name = "公司代码")]
        public string CompanyCode { get; set; }


        [Required]
        [StringLength(40)]
        [Display(Name = "部门ID")]
        public string DepartmentId { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "表单单号")]
        public string Code { get; set; }

        [StringLength(400)]
        [Display(Name = "标题")]
        public string Title { get; set; }

        [Required]
        [StringLength(40)]
        [Display(Name = "员工Id")]
        public string EmployeeId { get; set; }



        /// <summary>
        /// YearMonth has no length limit here, unlike the six-character YearMonth on SalaryLock.
        /// </summary>
        [Display(Name = "薪资所属年月")]
        public string  YearMonth { get; set; }

        /// <summary>
        /// SalaryStructureId is not Required, so a form can hold an amount without naming a salary
        /// structure item.
        /// </summary>
        [StringLength(40)]
        [Display(Name = "薪资结构Id")]
        public string SalaryStructureId { get; set; }

        /// <summary>
        /// Two decimal places, matching EmployeeSalary.Amount.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        [Display(Name = "金额")]
        public decimal Amount { get; set; }

        [Display(Name = "原因")]
        public string Reason { get; set; }

        [Display(Name = "备注")]
        public string Memo { get; set; }


        [Display(Name = "状态")]
        public FormStatus Status {  get; set; }

        [Display(Name = "单据签核结果")]
        public FlowResult FlowResult { get; set; }
    }
}
