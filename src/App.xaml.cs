/*
 * Launching puts a new Frame in the current window, navigates it to MainPage with the launch
 * arguments, then activates the window.
 */
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace TelerikDataGrid
{
    /// <summary>
    /// The app's start: opens the window on MainPage.
    /// </summary>
    public sealed partial class App : Application
    {
        public App()
        {
            this.InitializeComponent();
        }

        protected override void OnLaunched(LaunchActivatedEventArgs e)
        {
            // Every launch builds a new Frame and replaces whatever content the window already
            // had.
            Frame rootFrame = new Frame();
            Window.Current.Content = rootFrame;
            rootFrame.Navigate(typeof(MainPage), e.Arguments);
            Window.Current.Activate();
        }
    }
}
