using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using TypingMaster.utility;

namespace TypingMaster
{
    /// <summary>
    /// Interaction logic for ReportIssue.xaml
    /// </summary>
    public partial class ReportIssue : Page
    {
        public ReportIssue()
        {
            InitializeComponent();
        }

        //opening the mail program on a message to support with the problem as its body
        private void BtnSend_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(TxtProblem.Text))
            {
                MessageBox.Show("Please describe the problem.");
                return;
            }
            Process.Start("mailto:" + Cons.SUPPORT_EMAIL + "?body=" + Uri.EscapeDataString(TxtProblem.Text));
        }
    }
}
