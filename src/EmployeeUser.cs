/*
 * Links an employee id to a system user id. The class is generic over any user type implementing
 * IUser, so the same link works with whichever user class is supplied.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Evrerel.OA.HR
{
    public class EmployeeUser<TUser> : BaseTable
           where TUser : IUser
    {
        [Required]
        [StringLength(40)]
        public string EmployeeId { get; set; }
        [JsonIgnore]
        public virtual Employee Employee { get; set; }
        /// <summary>
        /// SystemUserId allows 450 characters, far more than the 40 used for employee ids.
        /// </summary>
        [Required]
        [StringLength(450)]
        public string SystemUserId { get; set; }
        public virtual TUser SystemUser { get; set; }
    }
}
