using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using TypingMaster.utility;

namespace TypingMaster
{
    /// <summary>
    /// Interaction logic for Lessons.xaml
    /// </summary>
    public partial class Lessons : Page
    {
        public Lessons()
        {
            InitializeComponent();
            // Open on the lesson last chosen, then follow the user's choice.
            TabLessons.SelectedIndex = Constant.SelectedLesson;
            TabLessons.SelectionChanged += TabLessons_SelectionChanged;
        }

        private string PracticeLine
        {
            get { return ((TextBlock)((GroupBox)((TabItem)TabLessons.SelectedItem).Content).Content).Text; }
        }

        private void TabLessons_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Constant.SelectedLesson = TabLessons.SelectedIndex;
            TxtTyping.Clear();
        }

        /// <summary>
        /// Types the Hindi character of the pressed key, named as Constant.NextCharValue names it.
        /// A key with no entry keeps its usual behaviour; one mapped to "" is swallowed.
        /// </summary>
        private void TxtTyping_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            string prefix = "";
            if (Keyboard.IsKeyDown(Key.LeftShift))
            {
                prefix = "LeftShift|";
            }
            else if (Keyboard.IsKeyDown(Key.RightShift))
            {
                prefix = "RightShift|";
            }
            else if (Keyboard.IsKeyDown(Key.RightAlt))
            {
                prefix = "RightAlt|";
            }

            string value = Constant.GetValueForKey(prefix + (e.Key == Key.System ? e.SystemKey : e.Key));
            if (value == null)
            {
                return;
            }
            e.Handled = true;
            int caret = TxtTyping.SelectionStart;
            TxtTyping.SelectedText = value;
            TxtTyping.CaretIndex = caret + value.Length;
        }

        //counting the typed characters that differ from the practice line at the same place
        private void TxtTyping_TextChanged(object sender, TextChangedEventArgs e)
        {
            string practice = PracticeLine;
            string typed = TxtTyping.Text;
            if (typed == practice)
            {
                TxtResult.Text = "Lesson complete.";
            }
            else
            {
                int mistakes = typed.Where((c, i) => i >= practice.Length || c != practice[i]).Count();
                TxtResult.Text = "Mistakes: " + mistakes;
            }
        }
    }
}
