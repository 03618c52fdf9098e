/*
 * Checks rules at the database level: a row missing a required column is refused, and enum columns
 * hold their numbers, read straight from SQLite.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Evrerel.OA.HR.Tests
{
    public class StorageRuleTests : HrDatabaseTest
    {
        [Fact]
        public void RowWithANullRequiredColumnIsRefused()
        {
            // No UserName is given, so SaveChanges fails and Save throws; the query below shows
            // that no row was left behind.
            Assert.Throws<DbUpdateException>(() => Save(new Employee { JobNo = "E001" }));

            using var db = NewContext();
            Assert.Empty(db.Set<Employee>());
        }

        [Fact]
        public void EnumsAreStoredAsTheNumbersTheirFilesPin()
        {
            var place = new SocialSecurityPlace { CompanyCode = "C01", Place = "上海" };
            Save(new Employee { UserName = "张三", AttendanceMethod = AttendanceMethod.Agile }, place,
                new SocialSecurityPlaceDetail { SocialSecurityPlaceId = place.Id, Catalog = "公积金", CalculateType = SocialCalculateType.UseSocialAmount });

            // The raw query bypasses EF Core. SQLite returns integers as long, hence 4L and 6L.
            Assert.Equal(4L, RawValue("SELECT \"AttendanceMethod\" FROM \"Employee\""));
            Assert.Equal(6L, RawValue("SELECT \"CalculateType\" FROM \"SocialSecurityPlaceDetail\""));
        }

        /// <summary>
        /// Uses the shared open connection that holds the in-memory database.
        /// </summary>
        private object RawValue(string sql)
        {
            using var command = Connection.CreateCommand();
            command.CommandText = sql;
            return command.ExecuteScalar();
        }
    }
}
