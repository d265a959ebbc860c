using System;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using TapsDataAccess.Model;

namespace TapsDataAccess.Tests
{
    /// <summary>An in-memory SQLite database, kept while the connection is open, with the model's schema.</summary>
    public sealed class Database : IDisposable
    {
        private readonly SqliteConnection connection = new SqliteConnection("Data Source=:memory:");

        public Database()
        {
            connection.Open();
            using var db = Open();
            db.Database.EnsureCreated();
        }

        public TapsEntities Open() => new TapsEntities(new DbContextOptionsBuilder<TapsEntities>().UseSqlite(connection).Options);

        /// <summary>Saves the entities, with all that they reach, through one context.</summary>
        public void Save(params object[] entities)
        {
            using var db = Open();
            db.AddRange(entities);
            db.SaveChanges();
        }

        public void Dispose() => connection.Dispose();
    }
}
