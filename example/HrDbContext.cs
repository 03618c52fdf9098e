using System.Linq;
using Evrerel;
using Evrerel.OA.HR;
using Microsoft.EntityFrameworkCore;

namespace HrExample
{
    /// <summary>
    /// The host's DbContext: maps every entity of the HR library; the attributes carry the mapping.
    /// </summary>
    public class HrDbContext : DbContext
    {
        public HrDbContext(DbContextOptions<HrDbContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            var entityTypes = typeof(BaseTable).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(BaseTable).IsAssignableFrom(t));
            foreach (var type in entityTypes)
            {
                modelBuilder.Entity(type);
            }
            modelBuilder.Entity<EmployeeUser<AppUser>>();
        }
    }
}
