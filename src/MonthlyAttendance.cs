/*
 * Holds one employee's attendance summary for a salary month. It stores the employee's id, number
 * and name, the month as both a YearMonth string and Year/Month integers, and the dates of the
 * counted period. It also totals attendance and paid days, leave by type, late arrivals, early
 * leaving, overtime by kind, unpaid overtime from the previous month, night shifts and
 * absenteeism. A full-attendance flag and an automatic-calculation flag complete the row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 月度考勤
    /// </summary>
    public class MonthlyAttendance: BaseTable
    {
        [Required]
        [StringLength(40)]
        [Display(Name = "员工Id")]
        public string EmployeeId { get; set; }
        /// <summary>
        /// EmployeeNo and EmployeeName are stored on the row itself, so the row keeps these values
        /// even if the employee record later changes.
        /// </summary>
        [StringLength(40)]
        [Display(Name = "工号")]
        public string EmployeeNo { get; set; }
        [StringLength(40)]
        [Display(Name = "员工姓名")]
        public string EmployeeName { get; set; }

        /// <summary>
        /// YearMonth repeats Year and Month in string form, so code that writes one must write the
        /// others to keep them consistent.
        /// </summary>
        [Display(Name = "薪资所属年月")]
        public string YearMonth { get; set; }

        [Display(Name = "年度")]
        public int Year { get; set; }
        [Display(Name = "月份")]
        public int Month { get; set; }
        /// <summary>
        /// PeriodFrom and PeriodTo give the actual date range counted, held apart from Year and
        /// Month.
        /// </summary>
        [Display(Name = "期间起")]
        public DateTime PeriodFrom {  get; set; }
        [Display(Name = "期间止")]
        public DateTime PeriodTo { get; set; }
        /// <summary>
        /// Day counts keep three decimal places and hour counts one, for example 1.5 sick days
        /// stored beside 12.0 sick hours.
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        [Display(Name = "出勤天数")]
        public decimal AttendanceDays { get; set; }

        [Column(TypeName = "decimal(18, 3)")]
        [Display(Name = "计薪天数")]
        public decimal SalaryDays { get; set; }

        [Column(TypeName = "decimal(18, 3)")]
        [Display(Name = "全薪假天数")]
        public decimal SalaryLeaveDays { get; set; }
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "全薪假时数")]
        public decimal SalaryLeaveHours {  get; set; }
        [Column(TypeName = "decimal(18, 3)")]
        [Display(Name = "事假天数")]
        public decimal PrivateAffairLeaveDays { get; set; }
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "事假时数")]
        public decimal PrivateAffairLeaveHours { get; set; }
        [Column(TypeName = "decimal(18, 3)")]
        [Display(Name = "病假天数")]
        public decimal SickLeaveDays { get; set; }
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "病假时数")]
        public decimal SickLeaveHours { get; set; }
        /// <summary>
        /// Late arrivals and early leaving are kept both as counts and as total hours, for example
        /// 3 late arrivals adding up to 1.5 hours.
        /// </summary>
        [Display(Name = "迟到次数")]
        public int LateTimes { get; set; }
        [Display(Name = "早退次数")]
        public int EarlyTimes { get; set; }

        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "迟到时数")]
        public decimal LateHours { get; set; }
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "早退时数")]
        public decimal EarlyHours { get; set; }
   
        /// <summary>
        /// Overtime is split into weekday, weekend and public holiday hours, each with one decimal
        /// place.
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "平时加班时数")]
        public decimal OvertimeWorkHours { get; set; }
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "周末加班时数")]
        public decimal WeekOvertimeWorkHours { get; set; }
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "国假加班时数")]
        public decimal HolidayOvertimeWorkHours { get; set; }
        /// <summary>
        /// The LastMonth fields hold the previous month's unpaid overtime, using the same weekday,
        /// weekend and holiday split.
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "上月平时未计薪加班")]
        public decimal LastMonthOTHours { get; set; }
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "上月周末未计薪加班")]
        public decimal LastMonthWeekOTHours { get; set; }
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "上月国假未计薪加班")]
        public decimal LastMonthHolidayOTHours { get; set; }

        /// <summary>
        /// Night shifts are whole-number counts, kept separately for small and large night shifts.
        /// </summary>
        [Display(Name = "小夜班次数")]
        public int SmallNightShiftTimes { get; set; }
        [Display(Name = "大夜班次数")]
        public int LargeNightShiftTimes { get; set; }
        /// <summary>
        /// A bool that records whether the full-attendance bonus applies, not its amount.
        /// </summary>
        [Display(Name = "全勤奖金")]
        public bool FullAttendanceBonus { get; set; }

        /// <summary>
        /// AbsenteeismDays keeps one decimal place, unlike the three used by the other day counts.
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        [Display(Name = "旷工天数")]
        public decimal AbsenteeismDays {  get; set; }
        [Display(Name = "自动计算")]
        public bool AutoCalculate { get; set; }






    }
    
}
