/*
 * Shows the about page: the constructor appends the package version to the version text, and
 * arriving at the page shows the title-bar back button and subscribes to the system back request.
 * When back is requested and the frame has history, the button is hidden again and the frame
 * returns to the previous page.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.ApplicationModel;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

// The Blank Page item template is documented at https://go.microsoft.com/fwlink/?LinkId=402352&clcid=0x409

namespace Assignment2
{
    public sealed partial class AboutPage : Page
    {
        public AboutPage()
        {
            this.InitializeComponent();

            // Package.Current.Id.Version is the installed package's four-part version.
            var version = Package.Current.Id.Version;
            tBversion.Text = tBversion.Text + String.Format(" \"Silver Copper Warhol\" {0}.{1}.{2}.{3}", version.Major, version.Minor, version.Revision, version.Build);
        }

        protected override void OnNavigatedTo(NavigationEventArgs e) // Override to make sure the back button appears on startup
        {
            SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility = AppViewBackButtonVisibility.Visible;
            SystemNavigationManager.GetForCurrentView().BackRequested += OnBackRequested;

            base.OnNavigatedTo(e);
        }

        private void OnBackRequested(object sender, BackRequestedEventArgs e) //Custom function for the back button
        {
            if (Frame.CanGoBack)
            {
                SystemNavigationManager.GetForCurrentView().AppViewBackButtonVisibility = AppViewBackButtonVisibility.Collapsed;

                Frame.GoBack();
            }

            // Marked handled even when there is no page to go back to, so the system does not act
            // on the request itself.
            e.Handled = true;
        }
    }
}
