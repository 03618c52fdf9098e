/*
 * Acts as a ledger of leave quantities. Each row is one movement for an employee, leave year and
 * leave type, with its quantity, locked quantity and used quantity, an optional date span, the
 * source document behind it, a timestamp and an in/out flag. RemainingLeave's notes give the
 * balance as the sum of Qty over these rows. Under those notes, a rejected request adds an
 * offsetting row rather than changing earlier rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
namespace Evrerel.OA.HR
{
    /// <summary>
    /// 假期数：
    /// * *用于公司数据管理人员准备
    /// * *资料库日志表
    /// ** 假单申请扣除假期数将会写入此表 /调休 / 加班 / 销假产生的假期数将会逐笔
    /// ** 销假的流水记录最后生成；销假信息在销假单里。
    /// </summary>
    public class LeaveTransaction : BaseTable
    {
        [Required]
        [StringLength(40)]
        public string CompanyCode { get; set; }
        [StringLength(40)]
        public string DepartmentId { get; set; }
        [Required]
        [StringLength(40)] 
        public string EmployeeId { get; set; }
     
        public int LeaveYear { get; set; }
        [StringLength(40)]
        public string LeaveType { get; set; }
        /// <summary>
        /// Qty, LockQty and UsedQty all use decimal(18, 3), so fractional days such as 0.125 are
        /// stored exactly.
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal Qty { get; set; }

        [Column(TypeName = "decimal(18, 3)")]
        public decimal LockQty { get; set; }
        [Column(TypeName = "decimal(18, 3)")]
        public decimal UsedQty { get; set; }


        public DateTime? LeaveFrom { get; set; }

        public DateTime? LeaveTo { get; set; }

        public string Memo { get; set; }


        [StringLength(40)]
        public string SourceType { get; set; }


        [StringLength(40)]
        public string SourceCode { get; set; }


        [Required]
        [StringLength(40)]
        public string SourceId { get; set; }


        [StringLength(40)]
        public string SourceDetailId { get; set; }


        /// <summary>
        /// Stamps each movement; the summary notes that cancellation rows are written last for a
        /// request.
        /// </summary>
        public DateTime TransactionTime { get; set; }


        /// <summary>
        /// Records the direction of the movement alongside the quantity fields.
        /// </summary>
        public InOutFlag InOutFlag { get; set; } 

    }
}
