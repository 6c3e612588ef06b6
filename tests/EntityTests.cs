/*
 * Checks how the entities map to SQLite by saving one instance on an in-memory connection and
 * reading it back through a new context. The connection stays open across contexts, so the
 * in-memory database and its rows survive between them. A third test inspects the model for which
 * properties may be null.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Solvemex.CampusErp.Ef.YearWise.Infrastructure.Entities;
using Xunit;

class Db(SqliteConnection connection) : DbContext
{
    public DbSet<Assignment> Assignments => Set<Assignment>();
    public DbSet<DashBoardConfiguration> Configurations => Set<DashBoardConfiguration>();
    protected override void OnConfiguring(DbContextOptionsBuilder options) => options.UseSqlite(connection);
}

public class EntityTests
{
    /// <summary>
    /// xUnit creates a new instance per test, so each test gets its own empty in-memory database.
    /// </summary>
    readonly SqliteConnection connection = new("Data Source=:memory:");

    Db SaveAndReopen(object entity)
    {
        connection.Open();
        using (var db = new Db(connection))
        {
            db.Database.EnsureCreated();
            db.Add(entity);
            db.SaveChanges();
        }
        // A fresh context makes reads come from the database, not the first context's tracked
        // copy.
        return new Db(connection);
    }

    [Fact]
    public void AssignmentKeepsSetFieldsAndReadsUnsetOnesAsNull()
    {
        var due = new DateTime(2026, 12, 20, 9, 30, 0);
        var audio = Guid.NewGuid();
        var read = SaveAndReopen(new Assignment { AssignmentName = "Essay", DueDate = due, AudioGuid = audio }).Assignments.Single();
        // The key is 1 because this is the only insert into an empty table.
        Assert.Equal((1, "Essay", due, audio), (read.AssignmentId, read.AssignmentName, read.DueDate, read.AudioGuid));
        Assert.All(new object?[] { read.UploadDateTime, read.Status, read.FileName }, Assert.Null);
    }

    [Fact]
    public void DashBoardConfigurationSavesWithoutInstitute()
    {
        var read = SaveAndReopen(new DashBoardConfiguration { PersonId = 7 }).Configurations.Single();
        Assert.Equal((1, null, 7), (read.DashBoardConfigurationId, read.InstituteUniqueId, read.PersonId));
    }

    [Fact]
    public void OnlyTheKeyIsRequired()
    {
        // Only model metadata is read here, so no schema is created.
        foreach (var property in new Db(connection).Model.GetEntityTypes().SelectMany(e => e.GetProperties()))
            Assert.Equal(property.IsPrimaryKey(), !property.IsNullable);
    }
}
