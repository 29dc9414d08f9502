using System.Windows;
using TypingMaster.utility;

namespace TypingMaster
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The wait below counts only the time spent building MainWindow. If that took 500 ms, the
        /// splash stays about 1500 ms more.
        /// </summary>
        private const int MINIMUM_SPLASH_TIME = 2000; // Minimum display time for splash (in milliseconds)
        protected override void OnStartup(StartupEventArgs e)
        {
            // Show splash screen at first
            Splash splash = new Splash();
            splash.Show();

            // Load the Hindi key map, the database's connection string and the language settings
            ExtensionMethods.LoadNativeLanguageCharacter();
            Constant.ConnectionString = string.Format(Constant.ConnectionString, Cons.DB_FILE_NAME);
            ExtensionMethods.LoadFormalConstant();

            // Start the stop watch for minimum display time
            System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
            stopWatch.Start();

            base.OnStartup(e);

            // Initialize the main window
            MainWindow mainWindow = new MainWindow();

            // Stop the stop watch
            stopWatch.Stop();

            // Wait for the minimum display time
            int timeDifference = MINIMUM_SPLASH_TIME - (int)stopWatch.ElapsedMilliseconds;
            // Zero or negative means construction already used the full 2000 ms, so there is no
            // sleep.
            if (timeDifference > 0)
            {
                System.Threading.Thread.Sleep(timeDifference);
            }

            // Close the Splash screen
            splash.Close();
        }
    }
}
