/*
 * Fills the About page with the running assembly's simple name and version, read by reflection
 * once, when the page is constructed.
 */
using System.Reflection;
using System.Windows.Controls;

namespace TypingMaster
{
    /// <summary>
    /// Interaction logic for About.xaml
    /// </summary>
    public partial class About : Page
    {
        public About()
        {
            InitializeComponent();
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            TxtName.Text = assembly.Name;
            TxtVersion.Text = "Version " + assembly.Version;
        }
    }
}
