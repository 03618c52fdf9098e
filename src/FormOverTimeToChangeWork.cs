/*
 * Describes a form that turns an employee's overtime into time off in lieu. It carries the usual
 * company, department, code and title header, a reference to a detail id, a memo, and the form's
 * status and approval result.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Evrerel;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 加班调休单
    /// 加班转调休
    /// </summary>
    public class FormOverTimeToChangeWork: BaseTable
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
        /// FormOTDId is optional and, like the other ids, capped at 40 characters, so a form can be
        /// stored without pointing at a detail row.
        /// </summary>
        [StringLength(40)]
        [Display(Name = "请假单明细Id")]
        public string FormOTDId { get; set; }

        [Display(Name = "备注")]
        public string Memo { get; set; }
        /// <summary>
        /// Status records the form's state, while FlowResult holds its sign-off outcome.
        /// </summary>
        [Display(Name = "状态")]
        public FormStatus Status { get; set; }

        [Display(Name = "单据签核结果")]
        public FlowResult FlowResult { get; set; }
    }
}
