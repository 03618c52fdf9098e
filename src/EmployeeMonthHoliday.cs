/*
 * Stores one total per employee, holiday type, year and month. Qty holds days to three decimals
 * and Hours holds hours to one decimal, the same precisions EmployeeAttendance uses for its day
 * and hour columns. HolidayType here is a required string of up to 40 characters, not the
 * HolidayType enum used by AnnualCalendar and EmployeeAttendance.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Text.Json;
using Evrerel;
using Evrerel.Extensions;
using Elsano.UserManage;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 员工月假期类型统计表。当次作单查询最新作单时，再拆分明细插入
    /// </summary>
    public class EmployeeMonthHoliday : BaseTable
    {
        /// <summary>
        /// 员工ID
        /// </summary>
        [Required]
        [StringLength(40)]
        public string EmployeeId { get; set; }

        /// <summary>
        /// Navigation to the owning employee through EmployeeId. JsonIgnore keeps it out of
        /// serialized output, so a statistics row does not carry the full employee record.
        /// </summary>
        [JsonIgnore]
        public virtual Employee Employee { get; set; }

        /// <summary>
        /// 假期类型
        /// </summary>
        [Required]
        [StringLength(40)]
        public string HolidayType { get; set; }

        /// <summary>
        /// 折算年份
        /// </summary>
        [Required]
        public Int32 Year { get; set; }

        /// <summary>
        /// 折算月份
        /// </summary>
        [Required]
        public Int32 Month { get; set; }

        /// <summary>
        /// 假期类型统计天数
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal Qty { get; set; }
        /// <summary>
        /// 假期类型统计工时
        /// </summary>
        [Column(TypeName = "decimal(18, 1)")]
        public decimal Hours { get; set; }


    }
}
