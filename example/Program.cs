/*
 * Builds a fresh SQLite database through the host's HrDbContext and writes one employee with a new
 * department, two contacts and a salary row. It reads them back in a second context, where
 * lazy-loading proxies fetch the navigations, then validates an unsaved employee and prints one
 * contact as JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Text.Json;
using Elsano.UserManage;
using Evrerel.OA.HR;
using HrExample;
using Microsoft.EntityFrameworkCore;

// EnsureCreated leaves an existing database as it is, so the old file is removed to get the
// current schema and no rows from an earlier run.
File.Delete("hr.db");
var options = new DbContextOptionsBuilder<HrDbContext>()
    .UseSqlite("Data Source=hr.db")
    .UseLazyLoadingProxies()
    .Options;

string employeeId;
using (var db = new HrDbContext(options))
{
    db.Database.EnsureCreated();
    var employee = new Employee { JobNo = "E001", UserName = "张三", Department = new Department() };
    db.Add(employee);
    // employee.Id is already set here because the BaseTable constructor assigns a new Guid string
    // before any save.
    db.Add(new EmployeeContact { EmployeeId = employee.Id, ContactType = "Mobile", ContactText = "13800000000" });
    db.Add(new EmployeeContact { EmployeeId = employee.Id, ContactType = "Email", ContactText = "zhangsan@example.com" });
    db.Add(new EmployeeSalary { EmployeeId = employee.Id, SourceId = "S001", SalaryStructureId = "BASE", Amount = 8000m, ValidFromDate = new DateTime(2026, 1, 1) });
    db.SaveChanges();
    employeeId = employee.Id;
}

// A new context tracks nothing yet, so every read below comes from the database.
using (var db = new HrDbContext(options))
{
    var employee = db.Set<Employee>().Single(e => e.Id == employeeId);
    Console.WriteLine($"Employee {employee.JobNo} {employee.UserName}, department {employee.Department.Id}");
    foreach (var contact in db.Set<EmployeeContact>().Where(c => c.EmployeeId == employeeId).OrderBy(c => c.ContactType))
    {
        Console.WriteLine($"  {contact.ContactType}: {contact.ContactText} (of {contact.Employee.UserName})");
    }
    var salary = db.Set<EmployeeSalary>().Single(s => s.EmployeeId == employeeId);
    Console.WriteLine($"  Salary {salary.SalaryStructureId}: {salary.Amount}");

    var invalid = new Employee { UserName = "", IdCard = new string('1', 41) };
    var results = new List<ValidationResult>();
    // Without validateAllProperties only Required attributes are checked; with it the IdCard
    // length limit is reported too.
    Validator.TryValidateObject(invalid, new ValidationContext(invalid), results, validateAllProperties: true);
    foreach (var result in results)
    {
        Console.WriteLine($"Invalid: {result.ErrorMessage}");
    }

    var first = db.Set<EmployeeContact>().First(c => c.EmployeeId == employeeId);
    Console.WriteLine(JsonSerializer.Serialize(first));
}
