/*
 * Saves rows through the shared helper, then reads them in a fresh context and compares the stored
 * values. One test covers asset definitions with their user rows and an issued item; the other
 * covers approval forms with their FormStatus and FlowResult. Tuple comparisons check several
 * columns in one assertion.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Evrerel.OA.HR.Tests
{
    public class AssetAndFormTests : HrDatabaseTest
    {
        [Fact]
        public void OnboardingAssetsKeepTheirUsersAndIssuedItems()
        {
            var employee = new Employee { UserName = "张三" };
            // The user rows are attached only through the collection. EF Core fills their
            // EmployeeAssetId when the asset is saved, as the assertion on EmployeeAssetId below
            // confirms.
            var asset = new EmployeeAsset
            {
                CompanyCode = "C01", Name = "笔记本电脑", ItemType = "IT", OrderNumber = 1, DefaultRequired = true,
                EmployeeAssetUsers = new List<EmployeeAssetUser> { new EmployeeAssetUser { UserId = "U01" }, new EmployeeAssetUser { UserId = "U02", Memo = "备用" } }
            };
            Save(employee, asset,
                new EmployeeAssetList { EmployeeId = employee.Id, AssetId = asset.Id, Name = asset.Name, ItemType = "IT", Created = true, CreatedBy = "U01" });

            using var db = NewContext();
            var storedAsset = db.Set<EmployeeAsset>().Include(a => a.EmployeeAssetUsers).Single();
            Assert.Equal(("笔记本电脑", true), (storedAsset.Name, storedAsset.DefaultRequired));
            // Query row order is not fixed, so the user ids are sorted before they are compared
            // with U01, U02.
            Assert.Equal(new[] { "U01", "U02" }, storedAsset.EmployeeAssetUsers.Select(u => u.UserId).OrderBy(u => u));
            Assert.All(storedAsset.EmployeeAssetUsers, u => Assert.Equal(asset.Id, u.EmployeeAssetId));
            var issued = db.Set<EmployeeAssetList>().Single();
            // Removed is never set, so false is its default value after the round trip.
            Assert.Equal((employee.Id, storedAsset.Id, true, "U01", false), (issued.EmployeeId, issued.AssetId, issued.Created, issued.CreatedBy, issued.Removed));
        }

        [Fact]
        public void ApprovalFormsKeepTheirStatusAndFlowResult()
        {
            var employee = new Employee { UserName = "张三" };
            Save(employee,
                new FormMonthlySalary { CompanyCode = "C01", DepartmentId = "D01", Code = "MS-01", EmployeeId = employee.Id, YearMonth = "202603", Amount = 500.5m, Reason = "补发", Status = FormStatus.Finished, FlowResult = FlowResult.Approved },
                new FormOverTimeToChangeWork { CompanyCode = "C01", DepartmentId = "D01", Code = "OT-01", EmployeeId = employee.Id, FormOTDId = "OTD1", Status = FormStatus.Processing },
                new EmployeeTax { CompanyCode = "C01", DepartmentId = "D01", Code = "TX-01", EmployeeId = employee.Id, Year = 2026, FromYearMonth = "202601", ToYearMonth = "202612", Amount = 1000.125m, Status = FormStatus.Finished, FlowResult = FlowResult.Rejected });

            using var db = NewContext();
            var monthly = db.Set<FormMonthlySalary>().Single();
            Assert.Equal(("MS-01", 500.5m, FormStatus.Finished, FlowResult.Approved), (monthly.Code, monthly.Amount, monthly.Status, monthly.FlowResult));
            var overtime = db.Set<FormOverTimeToChangeWork>().Single();
            // The overtime form sets no FlowResult, so it reads back as None, the zero value.
            Assert.Equal(("OTD1", FormStatus.Processing, FlowResult.None), (overtime.FormOTDId, overtime.Status, overtime.FlowResult));
            var tax = db.Set<EmployeeTax>().Single();
            // 1000.125m keeps all three decimal places after the round trip.
            Assert.Equal(("202612", 1000.125m, FormStatus.Finished, FlowResult.Rejected), (tax.ToYearMonth, tax.Amount, tax.Status, tax.FlowResult));
            // tax.Employee is not part of the query; reading it loads the employee through the
            // lazy-loading proxy.
            Assert.Equal("张三", tax.Employee.UserName);
            Assert.Equal(employee.Id, monthly.EmployeeId);
        }
    }
}
