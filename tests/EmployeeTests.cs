/*
 * Saves one employee with master data, seven kinds of child record and a link to the host's user
 * type, then reloads them in a fresh context. The checks cover scalar and enum columns and a
 * DateTimeOffset offset. They also confirm that each child's Employee navigation lazily resolves
 * to the same tracked employee instance.
 */
using System;
using System.Linq;
using Elsano.UserManage;
using HrExample;
using Xunit;

namespace Evrerel.OA.HR.Tests
{
    public class EmployeeTests : HrDatabaseTest
    {
        [Fact]
        public void EmployeeMasterDataIsStoredWithItsRecords()
        {
            // The department is never passed to Save; it is stored only because the employee
            // refers to it.
            var department = new Department();
            var employee = new Employee
            {
                JobNo = "E001", UserName = "张三", IdCard = "110101199001011234", Department = department,
                AnnualLeaveQty = 5.5m, AttendanceMethod = AttendanceMethod.Flexible,
                SalaryCalculateType = SalaryCalculateType.HourlySalary, DateOfBoard = new DateTime(2024, 3, 1)
            };
            // All eight rows go to one context and one SaveChanges. The children take EmployeeId
            // from employee.Id, which exists before saving.
            Save(employee,
                new EmployeeAddress { EmployeeId = employee.Id, AddressType = "Home", City = "上海", ZipCode = "200000" },
                new EmployeeContact { EmployeeId = employee.Id, ContactType = "Mobile", ContactText = "13800000000" },
                new EmployeeContract { EmployeeId = employee.Id, Code = "HT-01", FromDate = new DateTimeOffset(2024, 3, 1, 0, 0, 0, TimeSpan.FromHours(8)), Salary = 9000.5m },
                new EmployeeEducation { EmployeeId = employee.Id, EducationType = "本科", EducationName = "复旦大学" },
                new EmployeeFamily { EmployeeId = employee.Id, Relationship = "父", Name = "张大" },
                new EmployeeHome { EmployeeId = employee.Id, Name = "李四", Mobile = "13900000000", UrgentContact = true },
                new EmployeeWorkExperience { EmployeeId = employee.Id, CompanyName = "某公司", Position = "工程师", Salary = 8000m });

            using var db = NewContext();
            var stored = db.Set<Employee>().Single();
            Assert.Equal(("E001", "张三", "110101199001011234"), (stored.JobNo, stored.UserName, stored.IdCard));
            // The proxy loads stored.Department on access; only its Id is compared.
            Assert.Equal(department.Id, stored.Department.Id);
            Assert.Equal(5.5m, stored.AnnualLeaveQty);
            Assert.Equal(AttendanceMethod.Flexible, stored.AttendanceMethod);
            Assert.Equal(SalaryCalculateType.HourlySalary, stored.SalaryCalculateType);
            Assert.Equal(new DateTime(2024, 3, 1), stored.DateOfBoard);
            Assert.Equal("上海", db.Set<EmployeeAddress>().Single().City);
            Assert.Equal("13800000000", db.Set<EmployeeContact>().Single().ContactText);
            var contract = db.Set<EmployeeContract>().Single();
            // The contract start must keep its +8 hour offset, and the 9000.5 salary must be
            // unchanged.
            Assert.Equal((TimeSpan.FromHours(8), 9000.5m), (contract.FromDate.Offset, contract.Salary));
            Assert.Equal("复旦大学", db.Set<EmployeeEducation>().Single().EducationName);
            Assert.Equal("张大", db.Set<EmployeeFamily>().Single().Name);
            Assert.True(db.Set<EmployeeHome>().Single().UrgentContact);
            Assert.Equal("工程师", db.Set<EmployeeWorkExperience>().Single().Position);
            // Each child's Employee must be the same object as stored, since the context resolves
            // every navigation to the one employee it already tracks.
            Assert.All(new[] { contract.Employee, db.Set<EmployeeAddress>().Single().Employee, db.Set<EmployeeContact>().Single().Employee,
                db.Set<EmployeeEducation>().Single().Employee, db.Set<EmployeeFamily>().Single().Employee,
                db.Set<EmployeeHome>().Single().Employee, db.Set<EmployeeWorkExperience>().Single().Employee },
                e => Assert.Same(stored, e));
        }

        [Fact]
        public void EmployeeUserLinksAnEmployeeToTheHostsUser()
        {
            var employee = new Employee { UserName = "张三" };
            var user = new AppUser { UserName = "zhangsan" };
            // The assembly scan in HrDbContext leaves out generic types, so this closed
            // EmployeeUser<AppUser> is stored only through its own modelBuilder.Entity call.
            Save(employee, user, new EmployeeUser<AppUser> { EmployeeId = employee.Id, SystemUserId = user.Id });

            using var db = NewContext();
            var link = db.Set<EmployeeUser<AppUser>>().Single();
            Assert.Equal("张三", link.Employee.UserName);
            // SystemUser loads the host's AppUser row lazily, using SystemUserId.
            Assert.Equal("zhangsan", link.SystemUser.UserName);
            Assert.Equal(user.Id, link.SystemUserId);
        }
    }
}
