/*
 * Shows the stored profile name, or an empty box when no profile is loaded, and saves edits
 * through UsersInfo.SaveName, which rejects blank names.
 */
using System.Windows;
using System.Windows.Controls;
using Typing.Master.Core;

namespace TypingMaster
{
    /// <summary>
    /// Interaction logic for Setting.xaml
    /// </summary>
    public partial class Setting : Page
    {
        public Setting()
        {
            InitializeComponent();
            TxtName.Text = GlobalDatabase.UserDetail?.Name;
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            UsersInfo.SaveName(this, TxtName.Text);
        }
    }
}
