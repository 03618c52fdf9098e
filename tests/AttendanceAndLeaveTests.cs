/*
 * Checks that attendance and leave rows survive a save and a reload. One test covers a holiday
 * calendar day, a schedule, a daily attendance row and a monthly summary; the other covers a leave
 * ledger, balances and per-type leave records. Each test builds all rows in memory and saves them
 * in one call. It then reads them back in a new context, where navigations load lazily and resolve
 * to one tracked employee.
 */
using System;
using System.Linq;
using Xunit;

namespace Evrerel.OA.HR.Tests
{
    public class AttendanceAndLeaveTests : HrDatabaseTest
    {
        [Fact]
        public void AttendanceRecordsKeepTheirScheduleAndEmployee()
        {
            var employee = new Employee { UserName = "张三" };
            // The work schedule is reachable only through EmployeeSchedule.WorkSchedule, so it is
            // inserted along with it. The BaseTable constructor has already set its Id, which is
            // why that Id can be copied into ScheduleId below.
            var workSchedule = new WorkSchedule();
            // Decimals with up to three places, such as 0.975, are used so the round trip would
            // show any rounding.
            Save(employee,
                new AnnualCalendar { CompanyCode = "C01", Year = 2026, CalendarDate = new DateTime(2026, 10, 1), HolidayType = HolidayType.National, Memo = "国庆" },
                new EmployeeSchedule { EmployeeId = employee.Id, WorkSchedule = workSchedule, StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31) },
                new EmployeeAttendance
                {
                    CompanyCode = "C01", EmployeeId = employee.Id, ScheduleId = workSchedule.Id, AttendanceDate = new DateTime(2026, 3, 2),
                    HolidayType = HolidayType.Normal, AttendanceMethod = AttendanceMethod.Normal, CheckInTime = new DateTime(2026, 3, 2, 9, 12, 0),
                    IsLate = true, LateMinutes = 12, WorkHours = 7.8m, WorkDays = 0.975m
                },
                new MonthlyAttendance { EmployeeId = employee.Id, YearMonth = "202603", Year = 2026, Month = 3, AttendanceDays = 21.5m, LateTimes = 1, FullAttendanceBonus = false });

            using var db = NewContext();
            var calendar = db.Set<AnnualCalendar>().Single();
            Assert.Equal((new DateTime(2026, 10, 1), HolidayType.National, "国庆"), (calendar.CalendarDate, calendar.HolidayType, calendar.Memo));
            var schedule = db.Set<EmployeeSchedule>().Single();
            Assert.Equal(workSchedule.Id, schedule.WorkSchedule.Id);
            Assert.Equal("张三", schedule.Employee.UserName);
            Assert.Equal(new DateTime(2026, 12, 31), schedule.EndDate);
            var attendance = db.Set<EmployeeAttendance>().Single();
            // WorkScheduleId was never set directly. EF Core filled it from the WorkSchedule
            // navigation on save, so it must match the id copied into ScheduleId.
            Assert.Equal(schedule.WorkScheduleId, attendance.ScheduleId);
            // Assert.Same holds because one context tracks a single Employee instance per key, and
            // both lazily loaded navigations resolve to it.
            Assert.Same(schedule.Employee, attendance.Employee);
            Assert.Equal((new DateTime(2026, 3, 2, 9, 12, 0), true, 12), (attendance.CheckInTime, attendance.IsLate, attendance.LateMinutes));
            Assert.Equal((7.8m, 0.975m), (attendance.WorkHours, attendance.WorkDays));
            var monthly = db.Set<MonthlyAttendance>().Single();
            Assert.Equal((employee.Id, "202603", 21.5m, 1), (monthly.EmployeeId, monthly.YearMonth, monthly.AttendanceDays, monthly.LateTimes));
        }

        [Fact]
        public void LeaveLedgerAndBalancesAreStoredPerEmployee()
        {
            var employee = new Employee { UserName = "张三" };
            // A non-zero offset of eight hours shows that the DateTimeOffset columns keep the
            // offset, not only the instant.
            var offset = TimeSpan.FromHours(8);
            // The ledger has an In row of 5 and an Out row stored as -1.5, so the sign sits in Qty
            // as well as in InOutFlag. The remaining balance records 1.5 used and 0.5 locked.
            Save(employee,
                new LeaveTransaction { CompanyCode = "C01", EmployeeId = employee.Id, LeaveYear = 2026, LeaveType = "年假", Qty = 5m, SourceId = "F1", InOutFlag = InOutFlag.In },
                new LeaveTransaction { CompanyCode = "C01", EmployeeId = employee.Id, LeaveYear = 2026, LeaveType = "年假", Qty = -1.5m, SourceId = "F2", InOutFlag = InOutFlag.Out },
                new LeaveDailyDetail { EmployeeId = employee.Id, LeaveDate = new DateTime(2026, 4, 1), LeaveType = "年假", HolidayType = HolidayType.Normal, Qty = 0.5m, Hours = 4m, SourceId = "F2" },
                new RemainingLeave { EmployeeId = employee.Id, HolidayType = "年假", Year = 2026, Qty = 5m, UsedQty = 1.5m, LockQty = 0.5m, FromDate = new DateTime(2026, 1, 1), ToDate = new DateTime(2026, 12, 31) },
                new EmployeeMonthHoliday { EmployeeId = employee.Id, HolidayType = "病假", Year = 2026, Month = 4, Qty = 2m, Hours = 16m },
                new EmployeeAnnual { EmployeeId = employee.Id, Year = 2026, FromDate = new DateTimeOffset(2026, 1, 1, 0, 0, 0, offset), Qty = 10.5m },
                new EmployeeCovid { EmployeeId = employee.Id, Year = 2026, FromDate = new DateTime(2026, 1, 5), Qty = 7m },
                new EmployeeWelfare { EmployeeId = employee.Id, Year = 2026, FromDate = new DateTimeOffset(2026, 1, 1, 0, 0, 0, offset), Qty = 2.5m, Memo = "福利假" });

            using var db = NewContext();
            // Ordering by SourceId puts F1 before F2, which fixes the order In, then Out, for the
            // assertions below.
            var ledger = db.Set<LeaveTransaction>().OrderBy(t => t.SourceId).ToList();
            Assert.Equal(new[] { InOutFlag.In, InOutFlag.Out }, ledger.Select(t => t.InOutFlag));
            Assert.Equal(new[] { 5m, -1.5m }, ledger.Select(t => t.Qty));
            var remaining = db.Set<RemainingLeave>().Single();
            Assert.Equal((5m, 1.5m, 0.5m, new DateTime(2026, 12, 31)), (remaining.Qty, remaining.UsedQty, remaining.LockQty, remaining.ToDate));
            Assert.Equal("张三", remaining.Employee.UserName);
            var daily = db.Set<LeaveDailyDetail>().Single();
            Assert.Equal(("F2", 0.5m, 4m), (daily.SourceId, daily.Qty, daily.Hours));
            var monthHoliday = db.Set<EmployeeMonthHoliday>().Single();
            Assert.Equal(("病假", 4, 16m), (monthHoliday.HolidayType, monthHoliday.Month, monthHoliday.Hours));
            var annual = db.Set<EmployeeAnnual>().Single();
            Assert.Equal((offset, 10.5m), (annual.FromDate.Offset, annual.Qty));
            Assert.Equal(7m, db.Set<EmployeeCovid>().Single().Qty);
            var welfare = db.Set<EmployeeWelfare>().Single();
            Assert.Equal((2.5m, "福利假"), (welfare.Qty, welfare.Memo));
            // All four leave-type rows must point to the very instance that remaining.Employee
            // loaded, showing that they share the one employee key.
            Assert.All(new[] { monthHoliday.Employee, annual.Employee, db.Set<EmployeeCovid>().Single().Employee, welfare.Employee },
                e => Assert.Same(remaining.Employee, e));
        }
    }
}
