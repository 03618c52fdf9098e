/*
 * Tracks, per company and salary month, the date range over which salary is calculated and whether
 * attendance and salary for that month are locked. The month appears both as Year/Month integers
 * and as a six-character YearMonth string.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 薪资锁定
    /// </summary>
    public class SalaryLock: BaseTable, IDocumentAudit
    {
        [Display(Name = "公司Id")]
        [StringLength(40)]
        public string CompanyId { get; set; }
        public virtual Company Company { get; set; }


        [Display(Name = "薪资年")]

        public int Year { get; set; }

        [Display(Name = "薪资月")]

        public int Month { get; set; }

        [Display(Name = "薪资年月")]
        [StringLength(6)]
        public string YearMonth { get; set; }

        [Display(Name = "薪资计算区间-起")]

        public DateTime FromDate { get; set; }

        [Display(Name = "薪资计算区间-止")]

        public DateTime EndDate { get; set; }


        /// <summary>
        /// The two locks are independent flags, so attendance can be locked while salary stays
        /// open.
        /// </summary>
        [Display(Name = "考勤锁定")]

        public bool AttendanceLocked { get; set; }

        [Display(Name = "薪资锁定")]

        public bool SalaryLocked { get; set; }






    }
}
