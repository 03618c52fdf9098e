/*
 * Stores a special additional tax deduction form for an employee. It holds the company,
 * department, form code and title, a year with a from/to month range, the deductible amount, and
 * the form's status and sign-off result. JsonIgnore on Employee keeps the navigation out of JSON
 * output.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Evrerel;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 专项附加扣除
    /// </summary>
    public class EmployeeTax: BaseTable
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


        [StringLength(40)]
        [Display(Name = "分类")]
        public string Catalog { get; set; }
        [Required]
        [StringLength(40)]
        [Display(Name = "员工ID")]
        public string EmployeeId { get; set; }
        [JsonIgnore]
        public virtual Employee Employee { get; set; }
      

        [Display(Name = "年份")]
        public int Year { get; set; }


        /// <summary>
        /// Limited to six characters, enough for a four-digit year and a two-digit month such as
        /// 202401.
        /// </summary>
        [StringLength(6)]
        [Display(Name = "月份-起")]
        public string FromYearMonth { get; set; }


        [StringLength(6)]
        [Display(Name = "月份-止")]
        public string ToYearMonth { get; set; }


        /// <summary>
        /// The deductible amount keeps three decimal places as decimal(18, 3).
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        [Display(Name = "抵扣税额")]
        public decimal Amount { get; set; }

        [Display(Name = "备注")]
        public string Memo { get; set; }

        /// <summary>
        /// Status and FlowResult are separate fields, so the form's state and the outcome of its
        /// approval flow can be read independently.
        /// </summary>
        [Display(Name = "状态")]
        public FormStatus Status {  get; set; }

        [Display(Name = "单据签核结果")]
        public FlowResult FlowResult { get; set; }
    }
}
