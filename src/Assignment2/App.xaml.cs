using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Assignment2
{
    sealed partial class App : Application
    {
        public App()
        {
            this.InitializeComponent();

            using (var context = new NoteContext()) // Creates the database and its Notes table if they aren't there yet
            {
                context.Database.EnsureCreated();
            }
        }

        protected override void OnLaunched(LaunchActivatedEventArgs e)
        {
            Frame rootFrame = Window.Current.Content as Frame;

            if (rootFrame == null) // The Frame that MainPage and AboutPage navigate in
            {
                rootFrame = new Frame();
                Window.Current.Content = rootFrame;
            }

            // Navigate only when the frame is empty, so relaunching a running app keeps the
            // current page.
            if (rootFrame.Content == null)
            {
                rootFrame.Navigate(typeof(MainPage), e.Arguments);
            }

            // The window is not shown until activated, so this runs on every launch.
            Window.Current.Activate();
        }
    }
}
