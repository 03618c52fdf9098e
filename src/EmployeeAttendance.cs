using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;
using Evrerel;
using Evrerel.Extensions;
using Elsano.UserManage;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 员工考勤
    /// </summary>
    public class EmployeeAttendance : BaseTable
    {
        /// <summary>
        /// 公司编码
        /// </summary>
        [Required]
        [StringLength(40)]
        public string CompanyCode { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        [Required]
        [StringLength(40)]
        public string EmployeeId { get; set; }

        /// <summary>
        /// 员工
        /// </summary>
        public virtual Employee Employee { get; set; }
        /// <summary>
        /// 考勤日期
        /// </summary>
        public DateTime AttendanceDate { get; set; }
        /// <summary>
        /// 年份
        /// </summary>
        public Int32 Year { get; set; }
        /// <summary>
        /// 月份
        /// </summary>
        public Int32 Month { get; set; }
        /// <summary>
        /// 日份
        /// </summary>
        public Int32 Day { get; set; }
        /// <summary>
        /// 排班ID
        /// </summary>
        [Required]
        [StringLength(40)]
        public string ScheduleId { get; set; }
        /// <summary>
        /// 假日类型
        /// </summary>
        public HolidayType HolidayType { get; set; }
        /// <summary>
        /// 考勤方式
        /// </summary>
        public AttendanceMethod AttendanceMethod { get; set; }
        /// <summary>
        /// 上班时间
        /// </summary>
        public DateTime? CheckInTime { get; set; }
        /// <summary>
        /// 下班时间
        /// </summary>
        public DateTime? CheckOutTime { get; set; }
        /// <summary>
        /// 实际考勤工时（法定应出勤减请假，外出，加班和不休息）
        /// 旷工 - （请假 + 外出），请假或外出在实际考勤中不产生缺勤，相当于拨动了请假或外出时间，也就相当于是出勤
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        public decimal WorkHours { get; set; }

        /// <summary>
        /// 实际出勤天数
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal WorkDays { get; set; }
        /// <summary>
        /// 迟到
        /// </summary>
        public bool IsLate { get; set; }
        /// <summary>
        /// 迟到工时
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal LateHours { get; set; }
        /// <summary>
        /// 早退
        /// </summary>
        public bool IsEarly { get; set; }
        /// <summary>
        /// 早退工时
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal EarlyHours { get; set; }
        /// <summary>
        /// 请假
        /// </summary>
        public bool IsLeave { get; set; }
        /// <summary>
        /// 请假工时
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        public decimal LeaveHours { get; set; }
        /// <summary>
        /// 出差工时
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        public decimal BusinessTripHours { get; set; }
        /// <summary>
        /// 事假工时
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        public decimal PrivateLeaveHours { get; set; }
        /// <summary>
        /// 病假工时
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        public decimal SickLeaveHours { get; set; }
        /// <summary>
        /// 请假天数
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal LeaveDay { get; set; }
        /// <summary>
        /// 出差天数
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal BusinessTripDay { get; set; }
        /// <summary>
        /// 事假天数
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal PrivateLeaveDay { get; set; }
        /// <summary>
        /// 病假天数
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal SickLeaveDay { get; set; }
        /// <summary>
        /// 加班工时（折算小时保留一位小数）
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        public decimal OvertimeHours { get; set; }
        /// <summary>
        /// 加班天数
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal OvertimeDays { get; set; }
        /// <summary>
        /// 扣缺工时（当全天旷工扣除工作时间，不计旷工）
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        public decimal DeductHours { get; set; }
        /// <summary>
        /// 扣缺天数
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal DeductDays { get; set; }
        /// <summary>
        /// 考勤描述
        /// </summary>
        public string Description { get; set; }


        /// <summary>
        /// 单据上班打卡
        /// </summary>
        public bool FormCheckIn { get; set; }
        /// <summary>
        /// 单据下班打卡
        /// </summary>
        public bool FormCheckOut { get; set; }

        /// <summary>
        /// 迟到分钟数
        /// </summary>
        public Int32 LateMinutes { get; set; }
        /// <summary>
        /// 早退分钟数
        /// </summary>
        public Int32 EarlyMinutes { get; set; }
        /// <summary>
        /// 最终是否早退
        /// </summary>
        public bool FinalIsEarly { get; set; }
        /// <summary>
        /// 最终是否迟到
        /// </summary>
        public bool FinalIsLate { get; set; }
        /// <summary>
        /// 最终是否旷工
        /// </summary>
        public bool FinalIsAbsenteeism { get; set; }
        /// <summary>
        /// 最终迟到分钟数
        /// </summary>
        public Int32 FinalLateMinutes { get; set; }
        /// <summary>
        /// 最终早退分钟数
        /// </summary>
        public Int32 FinalEarlyMinutes { get; set; }
        /// <summary>
        /// 允许早退分钟数
        /// </summary>
        public Int32 AllowEarlyMinutes { get; set; }
        /// <summary>
        /// 允许迟到分钟数
        /// </summary>
        public Int32 AllowLateMinutes { get; set; }
        /// <summary>
        /// 最终旷工天数
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        public decimal FinalAbsenteeismDays { get; set; }
        /// <summary>
        /// 累计迟到分钟数
        /// </summary>
        public Int32 CumulativeLateMinutes { get; set; }
        /// <summary>
        /// 累计早退分钟数
        /// </summary>
        public Int32 CumulativeEarlyMinutes { get; set; }
        /// <summary>
        /// 累计迟到次数
        /// </summary>
        public Int32 CumulativeLateTimes { get; set; }
        /// <summary>
        /// 累计早退次数
        /// </summary>
        public Int32 CumulativeEarlyTimes { get; set; }
        /// <summary>
        /// 迟到次数
        /// </summary>
        public Int32 LateTimes { get; set; }
        /// <summary>
        /// 早退次数
        /// </summary>
        public Int32 EarlyTimes { get; set; }
        /// <summary>
        /// 是否迟到转请假
        /// </summary>
        public bool LeaveFromLate { get; set; }
        /// <summary>
        /// 是否早退转请假
        /// </summary>
        public bool LeaveFromEarly { get; set; }
    }
}
