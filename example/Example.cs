/*
 * Rebuilds a SQLite file database and saves two assignments and one dashboard configuration. It
 * then reads every row back through a second context and prints each row as JSON, so the output
 * shows what was stored rather than the tracked instances.
 */
#:package Microsoft.EntityFrameworkCore.Sqlite@10.0.15
#:project ../src
#:property PublishAot=false
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Entities;

using (var db = new CampusDb())
{
    // Deleting first drops rows left by earlier runs.
    db.Database.EnsureDeleted();
    db.Database.EnsureCreated();
    db.Add(new Assignment { AssignmentName = "Read chapter 3" });
    db.Add(new Assignment { AssignmentName = "Essay", DueDate = new DateTime(2026, 12, 20), AudioGuid = Guid.NewGuid() });
    db.Add(new DashBoardConfiguration { PersonId = 7 });
    db.SaveChanges();
}
using var read = new CampusDb();
// Widening to object lets configurations be appended after the assignments.
foreach (var row in read.Assignments.ToList<object>().Concat(read.Configurations))
    Console.WriteLine(JsonSerializer.Serialize(row));

class CampusDb : DbContext
{
    public DbSet<Assignment> Assignments => Set<Assignment>();
    public DbSet<DashBoardConfiguration> Configurations => Set<DashBoardConfiguration>();
    protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseSqlite("Data Source=campus.db");
}
