using System;
using System.ComponentModel.DataAnnotations;

namespace Evrerel
{
    /// <summary>
    /// 实体基类：每张表共用的主键
    /// </summary>
    public abstract class BaseTable
    {
        /// <summary>
        /// A new row gets its key here, since no value is generated for a string key on insert.
        /// </summary>
        public BaseTable()
        {
            Id = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [StringLength(40)]
        public string Id { get; set; }
    }
}
