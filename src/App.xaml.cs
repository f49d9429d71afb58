using System.Windows;

namespace ELLEDEX.Toolkit.Tester
{
    public partial class App : Application
    {
        /// <summary>
        /// The single model that every MainPage uses, created on the UI thread at start-up.
        /// </summary>
        public static MainPageModel MainPageModel { get; private set; }

        private void App_Startup(object sender, StartupEventArgs e)
        {
            MainPageModel = new MainPageModel();
            new Window() { Content = new MainPage() }.Show();
        }
    }
}
