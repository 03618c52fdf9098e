/*
 * Keeps an employee's leave balance per holiday type, year and month, with total, used and locked
 * quantities and the dates the balance is valid for. Its summary says the balance is drawn from
 * LeaveTransaction, read when leave is requested and reduced once a request is submitted.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
namespace Evrerel.OA.HR
{
    /// <summary>
    /// 剩余假期表
    /// * *从LeaveTransaction里查询所得
    /// * *表头项目
    /// * *请假时拉出，提交后即减扣
    /// * *用于验证此员工假期是否足
    /// 与上一版的不同处：1) 用LeaveTransaction产生具体流水，不采用压扣方式，提交时写入1笔以上的交易流水，审批不通过写入一笔对冲流水记录，公式：剩余假期=SUM（LeaveTransaction.Qty）
    /// 2) 计划年月：1) 取代时间。2）减轻数据维护计算的差异，各个假期类型都各自判断。
    /// </summary>
    public class RemainingLeave : BaseTable
    {
        /// <summary>
        /// Only chains to the BaseTable constructor.
        /// </summary>
        public RemainingLeave() : base()
        {
        }
        [Required]
        [StringLength(40)]
        public string EmployeeId { get; set; }
        [JsonIgnore]
        public virtual Employee Employee { get; set; }


        [Required]
        [StringLength(40)]
        public string HolidayType {  get; set; }
        [Required]
        public int Year { get; set; }
  
        /// <summary>
        /// Month is a plain int without Required, so a row that never sets it holds 0.
        /// </summary>
        public int Month {  get; set; }

        [Column(TypeName = "decimal(18, 3)")]
        public decimal Qty { get; set; }
        [Column(TypeName = "decimal(18, 3)")]
        public decimal UsedQty { get; set; }
        [Column(TypeName = "decimal(18, 3)")]
        public decimal LockQty { get; set; }


        /// <summary>
        /// FromDate and ToDate are both non-nullable, so every balance has a closed validity
        /// window, unlike EmployeeWelfare's optional end date.
        /// </summary>
        [Display(Name = "有效日期起")]

        public DateTime FromDate { get; set; }

        [Display(Name = "有效日期止")]

        public DateTime ToDate { get; set; }
    }
}
