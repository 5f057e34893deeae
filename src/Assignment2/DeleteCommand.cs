/*
 * Command that deletes the selected note through the shared page data after the user confirms in a
 * dialog. It is offered while a note is selected or an unsaved new note is open, and for the new
 * note nothing is removed from the database.
 */
using System;
using System.Linq;
using Windows.UI.Xaml.Controls;

namespace Assignment2
{
    public class DeleteCommand : System.Windows.Input.ICommand
    {
        public event EventHandler CanExecuteChanged;
        private MainPageData mpd;

        public DeleteCommand(MainPageData mpd)
        {
            this.mpd = mpd;
        }

        public bool CanExecute(object parameter)
        {
            // False only when there is neither a selected note nor an unsaved new note.
            return mpd.SelectedNote != null || mpd.NewNote;
        }

        public async void Execute(object parameter)
        {
            ContentDialog dialog = new ContentDialog(); // Prompts the user to make sure they actually want to delete the note. 
            dialog.Title = "Delete Note";
            dialog.Content = "Are you sure you want to delete this note?";
            dialog.PrimaryButtonText = "Delete Note";
            dialog.SecondaryButtonText = "Cancel";

            ContentDialogResult result = await dialog.ShowAsync();

            // Choosing Cancel or dismissing the dialog leaves everything unchanged.
            if (result == ContentDialogResult.Primary)
            {
                if (mpd.NewNote)
                {
                    mpd.NewNote = true; // If a new note exists, don't actually try to delete it from the database
                }
                else
                {
                    mpd.DeleteNote(mpd.SelectedNote);
                    // Cleared after deleting so the removed note is no longer held as the
                    // selection.
                    mpd.SelectedNote = null;
                }
            }
        }

        public void FireCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

    }
}
