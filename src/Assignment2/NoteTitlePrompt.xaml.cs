using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

// The Content Dialog item template is documented at https://go.microsoft.com/fwlink/?LinkId=234238

namespace Assignment2
{
    public sealed partial class NoteTitlePrompt : ContentDialog
    {
        /// <summary>
        /// Stays null unless the primary button is clicked; SaveCommand reads it only after a
        /// Primary result. It may be an empty string.
        /// </summary>
        public string NewTitle { get; set; }

        public NoteTitlePrompt()
        {
            this.InitializeComponent();
        }

        private void ContentDialog_PrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
        {
            // Copied in the click handler, before the dialog closes, so the value is already set
            // when ShowAsync returns to the caller.
            NewTitle = NewNoteTitle.Text; // Sets the title to the value in the new note textbox, if the primary option is selected
        }

        private void ContentDialog_SecondaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
        {
            //Nothing should be done here, just for when the cancel button is selected
        }
    }
}
