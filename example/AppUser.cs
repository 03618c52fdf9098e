using System;
using System.ComponentModel.DataAnnotations;
using Evrerel;

namespace HrExample
{
    /// <summary>
    /// The host application's user type, linked to employees by EmployeeUser&lt;AppUser&gt;.
    /// </summary>
    public class AppUser : IUser
    {
        public AppUser()
        {
            Id = Guid.NewGuid().ToString();
        }

        [Key]
        [StringLength(450)]
        public string Id { get; set; }

        public string UserName { get; set; }
    }
}
