/*
 * Assigns an employee to a work schedule for a date range, keeping both the foreign-key strings
 * and the navigation properties they back.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 排班
    /// </summary>
    public class EmployeeSchedule : BaseTable
    {
        [Required]
        [StringLength(40)]
        public string EmployeeId { get; set; }

        public virtual Employee Employee { get; set; }

        [Required]
        [StringLength(40)]
        public string WorkScheduleId { get; set; }
      
        public virtual WorkSchedule WorkSchedule { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so every assignment carries an explicit start and end date.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
