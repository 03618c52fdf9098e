/*
 * Stores leave, leave cancellation, overtime and shift-swap records as one row per employee per
 * day. Each row has a leave type, a holiday type, a day quantity and hours, and the source
 * document and detail it came from.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;


namespace Evrerel.OA.HR
{
    /// <summary>
    /// 已限假/销假/加班/调休排班表
    /// 请假记录按天来存储
    /// * * 为数据取值准备
    /// 每日明细
    /// </summary>
    public class LeaveDailyDetail : BaseTable
    {
        [Required]
        [StringLength(40)]
        public string EmployeeId { get; set; }
    

        public DateTime LeaveDate { get; set; }

        [Required]
        [StringLength(40)]
        public string LeaveType { get; set; }
        public HolidayType HolidayType { get; set; }
        /// <summary>
        /// Qty keeps three decimal places for fractions of a day, while Hours keeps one, for
        /// example 0.5 day beside 4.0 hours.
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal Qty { get; set; }

        [Column(TypeName = "decimal(18, 1)")]
        public decimal Hours { get; set; }

        [StringLength(40)]
        public string SourceType { get; set; }

        [Required]
        [StringLength(40)]
        public string SourceId { get; set; }
        [StringLength(40)]
        public string SourceDetailId { get; set; }

        public DateTime LastUpdateTime { get; set; }

        /// <summary>
        /// FromTime and ToTime are nullable, so a row can record a day without a time span while
        /// LeaveDate still fixes the date.
        /// </summary>
        public DateTime? FromTime {  get; set; }
        public DateTime? ToTime { get; set; }
    }
}
