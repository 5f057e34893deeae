/*
 * Connects the note editor page to its MainPageData view model. Selecting a list item loads that
 * note's RTF into the rich text editor and makes it read-only, and clearing the selection empties
 * and re-enables the editor. Each text change copies the editor's RTF back into the view model's
 * Contents. The bold, italic and underline buttons change the character format of the current
 * selection.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage.Pickers;
using Windows.UI;
using Windows.UI.Popups;
using Windows.UI.Text;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace Assignment2 {
    public sealed partial class MainPage : Page
    {
        /// <summary>
        /// Read once in the constructor and used by every handler, so the page's DataContext must
        /// already be a MainPageData when the constructor runs.
        /// </summary>
        private MainPageData mpd;

        public MainPage()
        {
            this.InitializeComponent();
            this.mpd = (MainPageData)this.DataContext;
        }

        /// <summary>
        /// Exits the program.
        /// </summary>
        private void menuExitButton_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Exit();
        }

        /// <summary>
        /// Navigates to the AboutPage
        /// </summary>
        private void menuAboutButton_Click(object sender, RoutedEventArgs e)
        {
            this.Frame.Navigate(typeof(AboutPage));
        }

        private void listView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // By the time this runs, SelectedNote has already moved Title and Contents into the
            // view model, so only the editor's text and state change here.
            Windows.UI.Text.ITextDocument doc = this.Editor.Document;
            if (mpd.SelectedNote != null)
            {
                // Read-only is lifted before SetText and restored after it, so the note's RTF can
                // be written and the loaded note then stays uneditable.
                mpd.EditorIsReadOnly = false;
                doc.SetText(TextSetOptions.FormatRtf, mpd.SelectedNote.Contents);
                mpd.EditorIsReadOnly = true;
                mpd.EditorEnabled = false;
            }
            else
            {
                // An empty RTF string clears the editor for a new note, and the editor is left
                // writable and enabled.
                mpd.EditorIsReadOnly = false;
                doc.SetText(TextSetOptions.FormatRtf, "");
                mpd.EditorEnabled = true;
            }
        }

        private void BoldButton_Click(object sender, RoutedEventArgs e)
        {
            Windows.UI.Text.ITextSelection operationTarget = this.Editor.Document.Selection;

            if (operationTarget != null)
            {
                // Get the format of the current selection.
                Windows.UI.Text.ITextCharacterFormat charFormatting = operationTarget.CharacterFormat;

                // Switch the bold formatting.
                charFormatting.Bold = Windows.UI.Text.FormatEffect.Toggle;
                // The format is written back because changing the copy alone does not restyle the
                // selection.
                operationTarget.CharacterFormat = charFormatting;
            }
        }

        private void ItalicButton_Click(object sender, RoutedEventArgs e)
        {
            Windows.UI.Text.ITextSelection operationTarget = this.Editor.Document.Selection;

            if (operationTarget != null)
            {
                // Get the format of the current selection.
                Windows.UI.Text.ITextCharacterFormat charFormatting = operationTarget.CharacterFormat;

                // Switch the italic formatting.
                charFormatting.Italic = Windows.UI.Text.FormatEffect.Toggle;
                // Writing the format back applies the toggled italic to the selection.
                operationTarget.CharacterFormat = charFormatting;
            }
        }

        private void UnderlineButton_Click(object sender, RoutedEventArgs e)
        {
            Windows.UI.Text.ITextSelection operationTarget = this.Editor.Document.Selection;

            if (operationTarget != null)
            {
                // Get the format of the current selection.
                Windows.UI.Text.ITextCharacterFormat charFormatting = operationTarget.CharacterFormat;

                 // Switch the underline formatting.
                 if (charFormatting.Underline == Windows.UI.Text.UnderlineType.None)
                  {
                     charFormatting.Underline = Windows.UI.Text.UnderlineType.Single;
                  }

                  else
                  {
                       charFormatting.Underline = Windows.UI.Text.UnderlineType.None;
                  }

                operationTarget.CharacterFormat = charFormatting;
            }
        }

        private void Editor_TextChanging(RichEditBox sender, RichEditBoxTextChangingEventArgs args)
        {
            Windows.UI.Text.ITextDocument doc = this.Editor.Document;

            string tbtemp;
            // RTF is kept rather than plain text so bold, italic and underline survive when the
            // note is saved and reloaded.
            doc.GetText(TextGetOptions.FormatRtf, out tbtemp);

            // Contents raises no change notification, so this updates the stored text without
            // refreshing bindings on it.
            this.mpd.Contents = tbtemp;
        }
    }
}
