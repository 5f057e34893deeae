using System.Collections.Generic;
using System.Linq;

namespace Assignment2
{
    public class Repository
    {
        /// <summary>
        /// Static, so one list is shared by every caller. It is filled on the first GetAllNotes and
        /// afterwards returned by reference; the save and delete methods here don't touch it.
        /// </summary>
        private static List<NoteModel> allNotesCache;

        public static List<NoteModel> GetAllNotes()
        {
            if (allNotesCache != null) //If the notes are cached, we don't want to access the DB. Instead return the cache.
            {
                return allNotesCache;
            }

            // Set before the query, so if ToList throws, the cache stays an empty non-null list
            // and later calls return it without querying again.
            allNotesCache = new List<NoteModel>(); // Otherwise initialize an empty list

            // Every method opens its own short-lived context, disposed when the using block ends.
            using (var context = new NoteContext()) // Prepare to retrieve the notes from the DB
            {
                allNotesCache = context.Notes.ToList(); // put it in the cache! yay!
            }

            return allNotesCache;
        }

        public static void SaveNewNote(NoteModel Note)
        {
            using (var context = new NoteContext()) // Prepare to add a new note to the DB
            {
                context.Notes.Add(Note); // Add it to the context
                context.SaveChanges(); // Then save it.
            }
        }

        public static void SaveExistingNote(NoteModel Note) // Similar to SaveNewNote, but updates rather than adds one.
        {
            using (var context = new NoteContext())
            {
                // Update attaches the entity and marks it modified, so all of its columns are
                // written, not only the changed ones.
                context.Notes.Update(Note);
                context.SaveChanges(); 
            }
        }

        public static void DeleteExistingNote(NoteModel Note) // Similar to SaveExistingNote, but removes rather than updates one
        {
            using (var context = new NoteContext())
            {
                context.Notes.Remove(Note);
                context.SaveChanges();
            }
        }

        public static void CreateDemoNote() // Adds a sample note to the DB to check that creating notes works.
        {
            NoteModel demo = new NoteModel("Hello World", "This note is in the DB! And should be deleteable!");

            using (var context = new NoteContext())
            {
                context.Notes.Add(demo);
                context.SaveChanges();
            }
        }
    }
}
