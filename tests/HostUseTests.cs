/*
 * Covers what a host does with the entities beyond storage. It checks data-annotation validation
 * of a loaded employee, the JSON of a contact whose employee is loaded, and lazy loading of
 * navigations left out of a query. Each test saves rows first and works on what a new context
 * returns.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Evrerel.OA.HR.Tests
{
    public class HostUseTests : HrDatabaseTest
    {
        /// <summary>
        /// Runs every attribute check with validateAllProperties, so length limits are reported as
        /// well as Required. It returns all failures so the tests can count them.
        /// </summary>
        private static List<ValidationResult> Validate(object record)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(record, new ValidationContext(record), results, validateAllProperties: true);
            return results;
        }

        [Fact]
        public void ValidationReportsMissingAndOverlongFieldsByTheirDisplayName()
        {
            Save(new Employee { UserName = "张三", IdCard = "110101199001011234" });
            using var db = NewContext();
            var employee = db.Set<Employee>().Single();
            // A stored employee with a name and an 18-character IdCard passes with no errors,
            // which is the baseline for the two failures below.
            Assert.Empty(Validate(employee));

            employee.UserName = "";
            // An empty UserName must give exactly one failure, tied to the UserName member;
            // Assert.Single fails on zero or several.
            var missing = Assert.Single(Validate(employee));
            Assert.Equal(new[] { nameof(Employee.UserName) }, missing.MemberNames);

            employee.UserName = "张三";
            employee.IdCard = new string('1', 41);
            var overlong = Assert.Single(Validate(employee));
            Assert.Equal(new[] { nameof(Employee.IdCard) }, overlong.MemberNames);
            // The message must use the property's display name rather than IdCard.
            Assert.Contains("身份证号", overlong.ErrorMessage);
        }

        [Fact]
        public void JsonLeavesOutIgnoredNavigationsAndKeepsIds()
        {
            var employee = new Employee { UserName = "张三" };
            var contact = new EmployeeContact { EmployeeId = employee.Id, ContactType = "Email", ContactText = "a@b.cn" };
            Save(employee, contact);
            using var db = NewContext();
            // Employee is included, so it is loaded. Its absence from the JSON therefore comes
            // from the property being ignored, not from it being unloaded.
            var stored = db.Set<EmployeeContact>().Include(c => c.Employee).Single();

            using var json = JsonDocument.Parse(JsonSerializer.Serialize(stored));
            Assert.False(json.RootElement.TryGetProperty(nameof(EmployeeContact.Employee), out _));
            Assert.Equal(contact.Id, json.RootElement.GetProperty("Id").GetString());
            Assert.Equal(employee.Id, json.RootElement.GetProperty("EmployeeId").GetString());
            Assert.Equal("a@b.cn", json.RootElement.GetProperty("ContactText").GetString());
        }

        [Fact]
        public void NavigationsNotIncludedLoadOnFirstAccess()
        {
            var place = new SocialSecurityPlace { CompanyCode = "C01", Place = "上海" };
            var asset = new EmployeeAsset { Name = "工牌" };
            Save(place, asset,
                new SocialSecurityPlaceDetail { SocialSecurityPlaceId = place.Id, Catalog = "养老" },
                new EmployeeAssetUser { EmployeeAssetId = asset.Id, UserId = "U01" });

            using var db = NewContext();
            var detail = db.Set<SocialSecurityPlaceDetail>().Single();
            var storedAsset = db.Set<EmployeeAsset>().Single();
            // Neither navigation is loaded yet, because no Include was used.
            Assert.False(db.Entry(detail).Reference(d => d.SocialSecurityPlace).IsLoaded);
            Assert.False(db.Entry(storedAsset).Collection(a => a.EmployeeAssetUsers).IsLoaded);

            // First access loads the place through the proxy, which needs the context db to still
            // be open.
            Assert.Equal("上海", detail.SocialSecurityPlace.Place);
            Assert.Equal("U01", Assert.Single(storedAsset.EmployeeAssetUsers).UserId);
            Assert.True(db.Entry(detail).Reference(d => d.SocialSecurityPlace).IsLoaded);
        }
    }
}
