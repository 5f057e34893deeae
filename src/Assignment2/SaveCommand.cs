using System;
using Windows.UI.Xaml.Controls;

namespace Assignment2
{
    public class SaveCommand : System.Windows.Input.ICommand
    {
        public event EventHandler CanExecuteChanged;
        private MainPageData mpd;

        public SaveCommand(MainPageData mpd)
        {
            this.mpd = mpd;
        }

        public bool CanExecute(object parameter)
        {
            // Available whenever the editor is unlocked, for both new and existing notes.
            return !mpd.DisableEditor;
        }

        public async void Execute(object parameter)
        {
            if (mpd.NewNote) // If it's a new note being saved...
            {
                NoteTitlePrompt inputText = new NoteTitlePrompt();
                ContentDialogResult result = await inputText.ShowAsync(); // Prompts the user to name the note, and captures its output

                // A cancelled prompt and a duplicate title both end in the same failure dialog
                // below.
                if (result == ContentDialogResult.Primary && !mpd.NoteWithTitleExists(inputText.NewTitle)) // If the user hit "save" and there's no duplicate title, go go go!
                {
                    // Built from the editor contents as they are when the prompt closes.
                    NoteModel newNote = new NoteModel(inputText.NewTitle, mpd.Contents);
                    mpd.SaveNewNote(newNote);

                    mpd.SelectedNote = newNote; // If we didn't do this, it'd look like it fails to save
                    // Cleared so the next save takes the update path instead of prompting for a
                    // title again.
                    mpd.NewNote = false;
                }
                else // Otherwise, alert the user that the save failed. 
                {
                    ContentDialog dialog = new ContentDialog();
                    dialog.Title = "Note Not Saved";
                    dialog.Content = "An invalid title was specified for the note. Please try saving again using a unique title.";
                    dialog.PrimaryButtonText = "Ok";

                    result = await dialog.ShowAsync();
                }
            }
            else // Else, just save it in its current state to the database
            {
                // Existing notes keep their title; only the contents are copied onto the entity
                // before it is written back.
                mpd.SelectedNote.Contents = mpd.Contents;
                Repository.SaveExistingNote(mpd.SelectedNote);
            }
        }

        public void FireCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
