/*
 * Command that switches a selected, read-only note into editing by updating the shared page data.
 */
using System;

namespace Assignment2
{
    public class EditCommand : System.Windows.Input.ICommand
    {
        public event EventHandler CanExecuteChanged;
        private MainPageData mpd;

        public EditCommand(MainPageData mpd)
        {
            this.mpd = mpd;
        }

        public bool CanExecute(object parameter)
        {
            // Only offered while the editor is disabled and a note is selected.
            return mpd.DisableEditor && mpd.SelectedNote != null;
        }

        public void Execute(object parameter)
        {
            mpd.DisableEditor = false;
            mpd.EditorIsReadOnly = false;  //set textbox to writable so edits can be made
            // DisableEditor is now false, so this command now reports itself unavailable and
            // SaveCommand, which checks !DisableEditor, becomes available; both must be
            // re-queried.
            FireCanExecuteChanged();
            mpd.SaveCommand.FireCanExecuteChanged();
        }

        public void FireCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
