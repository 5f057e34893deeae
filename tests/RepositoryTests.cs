/*
 * Checks that a note survives saving and editing, that a deleted note is gone, and that the demo
 * note is added. It first moves the working directory to a new temporary folder and creates the
 * schema.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Assignment2.Tests
{
    public class RepositoryTests
    {
        [Fact]
        public void NotesAreSavedEditedAndDeletedInTheDatabase()
        {
            var databaseFolder = Directory.CreateTempSubdirectory().FullName;
            Directory.SetCurrentDirectory(databaseFolder);
            using (var context = new NoteContext()) // As App creates the schema on start
            {
                context.Database.EnsureCreated();
            }

            var shopping = new NoteModel("Shopping", "milk");
            var todo = new NoteModel("To do", "call home");
            Repository.SaveNewNote(shopping);
            Repository.SaveNewNote(todo);
            shopping.Contents = "milk, bread";
            Repository.SaveExistingNote(shopping);
            Repository.DeleteExistingNote(todo);
            Repository.CreateDemoNote();

            var notes = Repository.GetAllNotes();
            Assert.Equal(new[] { "Shopping", "Hello World" }, notes.Select(n => n.Title));
            Assert.Equal(new[] { "milk, bread", "This note is in the DB! And should be deleteable!" }, notes.Select(n => n.Contents));
            Directory.Delete(databaseFolder, true);
        }
    }
}
