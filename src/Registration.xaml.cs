using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using TypingMaster.utility;

namespace TypingMaster
{
    /// <summary>
    /// Interaction logic for Registration.xaml
    /// </summary>
    public partial class Registration : Page
    {
        public Registration()
        {
            InitializeComponent();
        }

        //opening the purchase page in the browser
        private void BtnBuyOnline_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(Cons.PURCHASE_URL);
        }
    }
}
