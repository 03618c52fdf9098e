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
    /// 员工
    /// </summary>
    public class Employee : BaseTable, IAuditWithLog
    {
        /// <summary>
        /// 工号
        /// </summary>
        [StringLength(40)]
        public string JobNo { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [Required]
        [StringLength(200)]
        public string UserName { get; set; }

        /// <summary>
        /// 英文名
        /// </summary>
        [StringLength(200)]
        public string EnglishName { get; set; }

        /// <summary>
        /// 系统帐号
        /// </summary>
        [StringLength(200)]
        public string AccountName { get; set; }

        /// <summary>
        /// Given name. Kept alongside UserName rather than derived from it, so the two can
        /// disagree; code that builds a display name must pick one source. Limited to 200
        /// characters like the other name fields.
        /// </summary>
        [StringLength(200)]
        public string FirstName { get; set; }

        /// <summary>
        /// Family name, stored independently of UserName and FirstName. Nothing here keeps the
        /// three in step, so an update to one does not change the others. The 200-character limit
        /// matches UserName, letting a full name copied into either field fit without truncation.
        /// </summary>
        [StringLength(200)]
        public string LastName { get; set; }


        /// <summary>
        /// 用户ID
        /// </summary>
        [StringLength(40)]
        public string UserId { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        [StringLength(40)]
        public string Nation { get; set; }
        /// <summary>
        /// 政治面貌
        /// </summary>
        [StringLength(40)]
        public string PoliticalStatus { get; set; }
        /// <summary>
        /// 生日
        /// </summary>
        public DateTime? BornDate { get; set; }
        /// <summary>
        /// 入职日期
        /// </summary>
        public DateTime? DateOfBoard { get; set; }
        /// <summary>
        /// 参加工作日期
        /// </summary>
        public DateTime? StartWorkingDate { get; set; }
        /// <summary>
        /// 离职日期
        /// </summary>
        public DateTime? DimissionDate { get; set; }
        /// <summary>
        /// 头像文件路径
        /// </summary>
        [StringLength(400)]
        public string PictureFilePath { get; set; }
        /// <summary>
        /// 在职0代表离职 1在职 2实习 3试用 4 5低代码人员
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public string UserPosition { get; set; }

        /// <summary>
        /// 公司编码
        /// </summary>
        [StringLength(40)]
        public string CompanyCode { get; set; }
        /// <summary>
        /// 所属区域
        /// </summary>
        [StringLength(40)]
        public string Site { get; set; }
        /// <summary>
        /// 所属部门
        /// </summary>
        [StringLength(40)]
        public string DepartmentId { get; set; }
        /// <summary>
        /// 所属部门
        /// </summary>
        [JsonIgnore]
        public virtual Department Department { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public int Gender { get; set; }
        /// <summary>
        /// 年假余额
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal AnnualLeaveQty { get; set; }
        /// <summary>
        /// 考勤方式
        /// </summary>
        public AttendanceMethod AttendanceMethod { get; set; }
        /// <summary>
        /// AD域账户
        /// </summary>
        [StringLength(40)]
        public string ADAccount { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        [Display(Name = "身份证号")]
        [StringLength(40)]
        public string IdCard { get; set; }

        /// <summary>
        /// 社保缴费地
        /// </summary>
        [Display(Name = "社保缴费地")]
        [StringLength(40)]
        public string SocialSecurityPlaceId { get; set; }

        /// <summary>
        /// 银行卡号
        /// </summary>
        [Display(Name = "银行卡号")]
        [StringLength(40)]
        public string BankCardNo { get; set; }

        /// <summary>
        /// 银行名称
        /// </summary>
        [Display(Name = "银行名称")]
        [StringLength(40)]
        public string BankName { get; set; }

        /// <summary>
        /// 计薪起算日
        /// </summary>
        [Display(Name = "计薪起算日")]
        public DateTime? CalculateSalaryBegin { get; set; }

        /// <summary>
        /// 计薪终止日
        /// </summary>
        [Display(Name = "计薪终止日")]
        public DateTime? CalculateSalaryEnd { get; set; }

        /// <summary>
        /// 计薪类型
        /// </summary>
        public SalaryCalculateType SalaryCalculateType { get; set; }
    }
}
