/*
 * Stores a salary-viewing password per login user with the times of the last successful and last
 * failed attempt, both nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evrerel.OA.HR
{
    /// <summary>
    /// 薪资查看密码
    /// </summary>
    public class SalaryPassword: BaseTable, IDocumentAudit
    {
        [Display(Name = "登录用户Id")]
        [StringLength(40)]
        public string UserId { get; set; }

        public string Password { get; set; }

        public DateTime? LastSuccessLogin { get; set; }

        public DateTime? LastFailedLogin { get; set; }
    }
}
