/*
 * Command that puts the shared page data into new-note mode; it can always run, so
 * FireCanExecuteChanged only makes listeners re-query.
 */
using System;

namespace Assignment2
{
    public class AddCommand : System.Windows.Input.ICommand
    {
        public event EventHandler CanExecuteChanged;
        private MainPageData mpd;

        public AddCommand(MainPageData mpd)
        {
            this.mpd = mpd;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // Clears the selection, flags the note as new and enables the editor, the state
            // SaveCommand reads to prompt for a title.
            mpd.SelectedNote = null;
            mpd.NewNote = true;
            mpd.DisableEditor = false; 
        }

        public void FireCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
