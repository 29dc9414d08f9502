using System.Windows;
using System.Windows.Controls;
using Typing.Master.Core;
using TypingMaster.utility;

namespace TypingMaster
{
    /// <summary>
    /// Interaction logic for UsersInfo.xaml
    /// </summary>
    public partial class UsersInfo : Page
    {
        public UsersInfo()
        {
            InitializeComponent();
        }

        //a stored profile goes straight on to the lessons
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (GlobalDatabase.UserDetail != null)
            {
                this.MoveToRequiredPage();
            }
        }

        private void BtnStart_Click(object sender, RoutedEventArgs e)
        {
            SaveName(this, TxtName.Text);
        }

        /// <summary>
        /// Saves name as the profile and opens the lessons; a blank name shows a message and stays.
        /// </summary>
        internal static void SaveName(Page page, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                MessageBox.Show("Please enter your name.");
                return;
            }
            new GlobalDatabase(Constant.ConnectionString).SaveUserDetail(name.Trim());
            page.MoveToRequiredPage();
        }
    }
}
