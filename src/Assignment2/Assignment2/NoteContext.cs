/*
 * Entity Framework Core context that stores NoteModel rows in the SQLite file database.db.
 */
using Microsoft.EntityFrameworkCore;

namespace Assignment2
{
  public class NoteContext : DbContext
  {
    public DbSet<NoteModel> Notes { get; set; }

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
      => optionsBuilder.UseSqlite("Data Source=database.db");
  }
}
