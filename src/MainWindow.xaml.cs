/*
 * Runs the main shell window: it hosts every page in _mainFrame, starting with UsersInfo, and
 * swaps pages from the toolbar handlers. When the window loads, it reads user data from the
 * database, records the window size for ExtensionMethods, and compares the running assembly
 * version with the one returned by CommonMethod.ReadXML_V2. The update banner check runs only once
 * per process, guarded by the static GlobalVariable.IsLoad flag. The version label is rebuilt on
 * every load. Unloading the window shuts down the whole application.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Diagnostics;
using Typing.Master.Core;
using TypingMaster.utility;

namespace TypingMaster
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this reads
        /// Constant.ConnectionString at construction time; App.OnStartup must already have filled
        /// its {0} placeholder, which it does before calling new MainWindow().
        /// </summary>
        GlobalDatabase _globalDatabase = new GlobalDatabase(Constant.ConnectionString);

        public MainWindow()
        {
            // These are recomputed on every construction; each is GlobalCons.TAB_LESSON with its
            // number appended by string concatenation, so TAB_LESSON10 ends in the digits 10 with
            // no separator added.
            GlobalCons.TAB_LESSON1 = GlobalCons.TAB_LESSON + 1;
            GlobalCons.TAB_LESSON2 = GlobalCons.TAB_LESSON + 2;
            GlobalCons.TAB_LESSON3 = GlobalCons.TAB_LESSON + 3;
            GlobalCons.TAB_LESSON4 = GlobalCons.TAB_LESSON + 4;
            GlobalCons.TAB_LESSON5 = GlobalCons.TAB_LESSON + 5;
            GlobalCons.TAB_LESSON6 = GlobalCons.TAB_LESSON + 6;
            GlobalCons.TAB_LESSON7 = GlobalCons.TAB_LESSON + 7;
            GlobalCons.TAB_LESSON8 = GlobalCons.TAB_LESSON + 8;
            GlobalCons.TAB_LESSON9 = GlobalCons.TAB_LESSON + 9;
            GlobalCons.TAB_LESSON10 = GlobalCons.TAB_LESSON + 10;

            InitializeComponent();
            BtnSetting.Visibility = Visibility.Visible;
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            BtnSetting.IsEnabled = true;
            // ReadData runs before the label below reads GlobalDatabase.UserDetail; if no user
            // detail is loaded, the null-conditional yields an empty name rather than throwing.
            _globalDatabase.ReadData();

            RunLinkText.Text = GlobalCons.MW_CLICK_HERE;
            ExtensionMethods.Height = this.ActualHeight;
            ExtensionMethods.Width = this.ActualWidth;

            // IsLoad is static, so reloading this window or creating another MainWindow skips the
            // version banner logic after the first pass in the process.
            if (!GlobalVariable.IsLoad)
            {
                string currentVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                Tuple<string, string, string> VersionDetails = CommonMethod.ReadXML_V2();

                RunLinkDescription.Text = GlobalCons.MW_LATEST_VERSON + VersionDetails.Item3;
                // Only a non-null link is turned into a Uri, so GetUpdateLink keeps its XAML
                // target otherwise.
                if (GlobalCons.DOWNLOAD_LATEST != null)
                {
                    GetUpdateLink.NavigateUri = new Uri(GlobalCons.DOWNLOAD_LATEST);
                }

                if (!string.IsNullOrEmpty(VersionDetails.Item2) && currentVersion != VersionDetails.Item2)
                {
                    TbVersionInfo.Visibility = Visibility.Visible;
                }
                else
                {
                    TbVersionInfo.Visibility = Visibility.Collapsed;
                }

                GlobalVariable.IsLoad = true;

            }

            if (GlobalVariable.HasPermission)
            {
                BtnBuy.Visibility = Visibility.Collapsed;
            }

            LblActiveUser.Content = GlobalCons.SIN_STB_ACTIVEUSER + GlobalDatabase.UserDetail?.Name;
            _mainFrame.Navigate(new UsersInfo());
            // The XML is read a second time here, independently of the once-only block above. A
            // remote version without a dot, such as "2", makes the [1] index throw, and the empty
            // catch then leaves LblActiveVersion unchanged.
            try
            {
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                Tuple<string, string, string> VersionDetails = CommonMethod.ReadXML_V2();
                if (string.IsNullOrEmpty(VersionDetails.Item2))
                {
                    LblActiveVersion.Content = string.Format("Version: {0}.{1}", version.Major, version.Minor);
                }
                else
                {
                    LblActiveVersion.Content = string.Format("Your: {0}.{1} || Latest: {2}.{3}", version.Major, version.Minor, VersionDetails.Item2.Split(new char[] { '.' })[0], VersionDetails.Item2.Split(new char[] { '.' })[1]);
                }
            }
            catch (Exception)
            { }
        }

        //clearing the frame data and add the page from the frame
        public void ClearFrame()
        {
            // Emptying the frame first means the previous page is detached before the next
            // Navigate call.
            _mainFrame.Content = null;
        }
        //page navigator for about page
        private void About_Click(object sender, RoutedEventArgs e)
        {
            ClearFrame();
            _mainFrame.Navigate(new About());
        }
        //page navigator for help page
        private void Help_Click(object sender, RoutedEventArgs e)
        {
            ClearFrame();
            _mainFrame.Navigate(new Help());
        }

        //page navigator for report page
        private void BtnReport_Click(object sender, RoutedEventArgs e)
        {
            ClearFrame();
            _mainFrame.Navigate(new ReportIssue());
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(e.Uri.ToString());
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            // Any unload of the main window ends the application, not just this window.
            System.Windows.Application.Current.Shutdown();
        }

        private void BtnSetting_Click(object sender, RoutedEventArgs e)
        {
            ClearFrame();
            _mainFrame.Navigate(new Setting());
        }

        //Navigate to Registration window
        private void BtnBuy_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the other page handlers, this navigates without calling ClearFrame first.
            _mainFrame.Navigate(new Registration());
        }
    }
}
