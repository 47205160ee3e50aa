/*
 * Connects Entity Framework Core to the SQLite file Alradex.db and exposes the Ban records as
 * Bans.
 */
using Microsoft.EntityFrameworkCore;
using Project_Template_SM22_Csharp.DomainClass;

namespace Project_Template_SM22_Csharp.Context
{
    public class AlradexDBContext : DbContext
    {
        public DbSet<Ban> Bans { get; set; }
        public AlradexDBContext()
        {
            // Creates the database and its table when they are absent, each time a context is
            // constructed.
            Database.EnsureCreated();
        }
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite("Data Source=Alradex.db");
        }
    }
}
