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
    /// 日历表
    /// </summary>
    public class AnnualCalendar : BaseTable
    {
        /// <summary>
        /// 公司编码
        /// </summary>		
        [Required]
        [StringLength(40)]
        public string CompanyCode { get; set; }
        /// <summary>
        /// 年
        /// </summary>		
        public Int32 Year { get; set; }
        /// <summary>
        /// 日期
        /// </summary>		
        public DateTime CalendarDate { get; set; }
        /// <summary>
        /// 假日类型
        /// </summary>		
        public HolidayType HolidayType { get; set; }
        /// <summary>
        /// 说明
        /// </summary>		
        public string Memo { get; set; }



    }

}
