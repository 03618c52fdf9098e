using System;
using HrExample;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace Evrerel.OA.HR.Tests
{
    /// <summary>
    /// Gives each test its own in-memory database, open for the length of the test, mapped by the
    /// host's HrDbContext with lazy-loading proxies.
    /// </summary>
    public abstract class HrDatabaseTest : IDisposable
    {
        protected readonly SqliteConnection Connection = new SqliteConnection("Data Source=:memory:");

        protected HrDatabaseTest()
        {
            Connection.Open();
            using var db = NewContext();
            db.Database.EnsureCreated();
        }

        protected HrDbContext NewContext() =>
            new HrDbContext(new DbContextOptionsBuilder<HrDbContext>().UseSqlite(Connection).UseLazyLoadingProxies().Options);

        protected void Save(params object[] rows)
        {
            using var db = NewContext();
            db.AddRange(rows);
            db.SaveChanges();
        }

        public void Dispose() => Connection.Dispose();
    }
}
