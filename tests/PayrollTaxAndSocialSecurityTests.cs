/*
 * Checks the payroll, tax and social-security tables by saving one set of related rows per test
 * and reading them back in a new context. The first test covers a salary structure, an employee
 * salary, a monthly salary line, a salary lock tied to a company and a salary password. The second
 * covers tax ladders, a threshold and an accumulation row. The third covers a social-security
 * place with two details and an employee's contributions. Unset nullable and bool columns must
 * come back as null or false.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Evrerel.OA.HR.Tests
{
    public class PayrollTaxAndSocialSecurityTests : HrDatabaseTest
    {
        [Fact]
        public void PayrollRowsReferToTheirStructureAndCompany()
        {
            var employee = new Employee { UserName = "张三" };
            var structure = new SalaryStructure { Name = "基本工资", GridCatalog = "固定", SalaryCatalog = SalaryCatalog.In, SalaryCalculateType = SalaryCalculateType.MonthlySalary, DisplayOrder = 1 };
            var company = new Company();
            // The company is inserted only through SalaryLock.Company. MonthlySalary is given the
            // structure's Name and GridCatalog values, not its id.
            Save(employee, structure,
                new EmployeeSalary { EmployeeId = employee.Id, SourceId = "DX01", SalaryStructureId = structure.Id, Amount = 8000.25m, ValidFromDate = new DateTime(2026, 1, 1) },
                new MonthlySalary { CompanyCode = "C01", EmployeeId = employee.Id, YearMonth = "202603", Name = structure.Name, GridCatalog = structure.GridCatalog, SalaryCatalog = SalaryCatalog.In, Amount = 8000.25m },
                new SalaryLock { Company = company, Year = 2026, Month = 3, YearMonth = "202603", FromDate = new DateTime(2026, 2, 26), EndDate = new DateTime(2026, 3, 25), AttendanceLocked = true },
                new SalaryPassword { UserId = "U01", Password = "hash", LastSuccessLogin = new DateTime(2026, 3, 1, 8, 0, 0) });

            using var db = NewContext();
            var storedStructure = db.Set<SalaryStructure>().Single();
            Assert.Equal(("基本工资", SalaryCatalog.In, SalaryCalculateType.MonthlySalary), (storedStructure.Name, storedStructure.SalaryCatalog, storedStructure.SalaryCalculateType));
            var salary = db.Set<EmployeeSalary>().Single();
            // ValidToDate is not set, so it must read back as null.
            Assert.Equal((storedStructure.Id, employee.Id, 8000.25m, null), (salary.SalaryStructureId, salary.EmployeeId, salary.Amount, salary.ValidToDate));
            var monthly = db.Set<MonthlySalary>().Single();
            Assert.Equal(("202603", "基本工资", 8000.25m), (monthly.YearMonth, monthly.Name, monthly.Amount));
            var salaryLock = db.Set<SalaryLock>().Single();
            Assert.Equal(company.Id, salaryLock.Company.Id);
            // SalaryLocked is not set and reads back false while AttendanceLocked is true, so the
            // two flags are stored independently.
            Assert.Equal((true, false, new DateTime(2026, 3, 25)), (salaryLock.AttendanceLocked, salaryLock.SalaryLocked, salaryLock.EndDate));
            var password = db.Set<SalaryPassword>().Single();
            Assert.Equal(("U01", new DateTime(2026, 3, 1, 8, 0, 0), null), (password.UserId, password.LastSuccessLogin, password.LastFailedLogin));
        }

        [Fact]
        public void TaxLaddersThresholdsAndAccumulationsAreStored()
        {
            var employee = new Employee { UserName = "张三" };
            // The two ladder bands meet at 36000. The second band's 2520 deduction equals 36000 ×
            // (0.1 − 0.03), so both bands give 1080 at the boundary. The accumulation row is
            // consistent too: 30000 − 15000 gives 15000 taxable, 15000 × 0.03 gives 450, and 450 −
            // 300 leaves 150 payable. The test only stores these values and computes none of them.
            Save(employee,
                new TaxLadder { Year = 2026, Month = 1, YearMonth = "202601", LowThreshold = 0m, HighThreshold = 36000m, Rate = 0.03m, DeductionAmount = 0m },
                new TaxLadder { Year = 2026, Month = 1, YearMonth = "202601", LowThreshold = 36000m, HighThreshold = 144000m, Rate = 0.1m, DeductionAmount = 2520m },
                new TaxMonthlyLadder { Year = 2026, Month = 1, YearMonth = "202601", LowThreshold = 0m, HighThreshold = 3000m, Rate = 0.03m },
                new TaxThreshold { Year = 2026, Month = 1, YearMonth = "202601", Amount = 5000m },
                new EmployeeAccumulative { EmployeeId = employee.Id, Year = 2026, Month = 3, SalaryAmount = 30000m, DeductionAmount = 15000m, TaxableIncome = 15000m, TaxRate = 0.03m, TotalTax = 450m, TaxPaid = 300m, PayableTax = 150m });

            using var db = NewContext();
            // The rows are ordered in memory after ToList because the SQLite provider cannot
            // translate an ORDER BY over a decimal column.
            var ladders = db.Set<TaxLadder>().ToList().OrderBy(l => l.LowThreshold).ToList();
            Assert.Equal(new[] { 0.03m, 0.1m }, ladders.Select(l => l.Rate));
            Assert.Equal((36000m, 144000m, 2520m), (ladders[1].LowThreshold, ladders[1].HighThreshold, ladders[1].DeductionAmount));
            var monthly = db.Set<TaxMonthlyLadder>().Single();
            Assert.Equal(("202601", 3000m), (monthly.YearMonth, monthly.HighThreshold));
            Assert.Equal(5000m, db.Set<TaxThreshold>().Single().Amount);
            var accumulative = db.Set<EmployeeAccumulative>().Single();
            Assert.Equal((30000m, 450m, 300m, 150m), (accumulative.SalaryAmount, accumulative.TotalTax, accumulative.TaxPaid, accumulative.PayableTax));
            Assert.Equal("张三", accumulative.Employee.UserName);
        }

        [Fact]
        public void SocialSecurityDetailsBelongToTheirPlace()
        {
            var employee = new Employee { UserName = "张三" };
            var place = new SocialSecurityPlace { CompanyCode = "C01", Place = "上海", PaymentCompany = "某公司" };
            Save(employee, place,
                new SocialSecurityPlaceDetail { SocialSecurityPlaceId = place.Id, Catalog = "养老", ValidFrom = new DateTime(2026, 1, 1), BaseMin = 7310m, BaseMax = 36549m, CompanyRate = 0.16m, PersonalRate = 0.08m, CalculateByRate = true, CalculateType = SocialCalculateType.BasicSalary },
                new SocialSecurityPlaceDetail { SocialSecurityPlaceId = place.Id, Catalog = "公积金", ValidFrom = new DateTime(2026, 1, 1), CompanyAmount = 500m, PersonalAmount = 500m, CalculateType = SocialCalculateType.UseSocialAmount },
                new EmployeeSocial { EmployeeId = employee.Id, ValidFrom = new DateTime(2026, 1, 1), SocailPension = 10000.125m, ProvidentFund = 10000m, CompanySocailPension = 12000m, CompanyProvidentFund = 12000m });

            using var db = NewContext();
            var storedPlace = db.Set<SocialSecurityPlace>().Single();
            // Include loads each detail's place. Ordering by the enum must put BasicSalary before
            // UseSocialAmount, as the next assertion expects.
            var details = db.Set<SocialSecurityPlaceDetail>().Include(d => d.SocialSecurityPlace).OrderBy(d => d.CalculateType).ToList();
            Assert.Equal(new[] { SocialCalculateType.BasicSalary, SocialCalculateType.UseSocialAmount }, details.Select(d => d.CalculateType));
            // Both details must hold the same instance as storedPlace, which the context already
            // tracks when Include resolves the navigation.
            Assert.All(details, d => Assert.Same(storedPlace, d.SocialSecurityPlace));
            Assert.Equal((7310m, 36549m, 0.16m, true), (details[0].BaseMin, details[0].BaseMax, details[0].CompanyRate, details[0].CalculateByRate));
            // The second detail never sets CalculateByRate, so it reads back false; it uses fixed
            // amounts instead of rates.
            Assert.Equal((500m, false), (details[1].PersonalAmount, details[1].CalculateByRate));
            var social = db.Set<EmployeeSocial>().Single();
            // 10000.125m checks that three decimal places survive the round trip.
            Assert.Equal((10000.125m, 12000m), (social.SocailPension, social.CompanyProvidentFund));
            Assert.Equal("张三", social.Employee.UserName);
        }
    }
}
