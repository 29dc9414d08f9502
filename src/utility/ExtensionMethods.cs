/*
 * Static helpers for navigation and for loading shared values. MoveToRequiredPage calls NavigateTo
 * to find the Frame that holds an element. It then opens UsersInfo when GlobalDatabase.UserDetail
 * is null and Lessons otherwise. LoadNativeLanguageCharacter and LoadFormalConstant take no input
 * and return nothing; they only write static members of other classes for later reads.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Typing.Master.Core;

namespace TypingMaster.utility
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Static auto-properties, so a single Width and Height pair is shared across the whole
        /// process rather than held per object.
        /// </summary>
        public static double Width { get; set; }
        public static double Height { get; set; }

        /// <summary>
        /// Precondition: item must be a DependencyObject placed below a Frame in a MainWindow,
        /// since the casts here and in NavigateTo throw otherwise.
        /// </summary>
        public static void MoveToRequiredPage(this object item)
        {
            if (GlobalDatabase.UserDetail==null)
            {
                Frame frame = NavigateTo((DependencyObject)item);

                frame.Navigate(new UsersInfo());
            }
            else
            {
                Frame frame = NavigateTo((DependencyObject)item);

                frame.Navigate(new Lessons());

            }
        }

        /// <summary>
        /// Returns the nearest Frame above currentThis in the visual tree, with its back history
        /// emptied, or null when no ancestor is a Frame.
        /// </summary>
        public static Frame NavigateTo(DependencyObject currentThis)
        {
            MainWindow mainWindow=(MainWindow)Window.GetWindow(currentThis);
            // ClearFrame runs before the search, so it happens even when no Frame is found.
            mainWindow.ClearFrame();

            Frame frame = null;
            // The walk starts at the parent, so currentThis itself is never returned even if it is
            // a Frame. It stops at the first Frame or at the root, where GetParent gives null.
            for (DependencyObject parent = VisualTreeHelper.GetParent(currentThis); parent != null && frame == null; parent = VisualTreeHelper.GetParent(parent))
            {
                frame = parent as Frame;
            }

            if (frame != null)
            {
                // RemoveBackEntry returns null once the journal is empty, so this loop drains
                // every back entry and the next page cannot go Back to earlier ones.
                while (frame.NavigationService.RemoveBackEntry() != null){ }
                return frame;
            }

            return null;
        }

        /// <summary>
        /// Assigns fixed strings to the _1 to _4 members of each named class. Each letter class
        /// gets its own letter in _2, and each digit class gets its digit in _4. Classes whose
        /// names start with Oem set only _1 and _3, except OemOpenBrackets, which also sets _4.
        /// </summary>
        public static void LoadNativeLanguageCharacter()
        {
            A._1 = "ओ";
            // Last() keeps only the second character of the two-character literal, so _4 gets the
            // combining sign without the leading 'u'.
            A._4 = "uो".Last().ToString();
            A._3 = "";
            A._2 = "A";

            B._1 = "";
            B._4 = "व";
            B._3 = "";
            B._2 = "B";

            C._1 = "ण";
            C._4 = "म";
            C._3 = "";
            C._2 = "C";

            D._1 = "अ";
            D._4 = "u्".Last().ToString();
            D._3 = "";
            D._2 = "D";

            E._1 = "आ";
            E._4 = "uा".Last().ToString();
            E._3 = "";
            E._2 = "E";

            F._1 = "इ";
            F._4 = "uि".Last().ToString();
            F._3 = "";
            F._2 = "F";

            G._1 = "उ";
            G._4 = "uु".Last().ToString();
            G._3 = "";
            G._2 = "G";

            H._1 = "फ";
            H._4 = "प";
            H._3 = "";
            H._2 = "H";

            I._1 = "घ";
            I._4 = "ग";
            I._3 = "";
            I._2 = "I";

            J._1 = "ऱ";
            J._4 = "र";
            J._3 = "";
            J._2 = "J";

            K._1 = "ख";
            K._4 = "क";
            K._3 = "";
            K._2 = "K";

            L._1 = "थ";
            L._4 = "त";
            L._3 = "";
            L._2 = "L";

            M._1 = "श";
            M._4 = "स";
            M._3 = "";
            M._2 = "M";

            N._1 = "ळ";
            N._4 = "ल";
            N._3 = "";
            N._2 = "N";

            O._1 = "ध";
            O._4 = "द";
            O._3 = "";
            O._2 = "O";

            P._1 = "झ";
            P._4 = "ज";
            P._3 = "";
            P._2 = "P";

            Q._1 = "औ";
            Q._4 = "uौ".Last().ToString();
            Q._3 = "";
            Q._2 = "Q";

            R._1 = "ई";
            R._4 = "uी".Last().ToString();
            R._3 = "";
            R._2 = "R";

            S._1 = "ए";
            S._4 = "uे".Last().ToString();
            S._3 = "";
            S._2 = "S";

            T._1 = "ऊ";
            T._4 = "uू".Last().ToString();
            T._3 = "";
            T._2 = "T";

            U._1 = "ङ";
            U._4 = "ह";
            U._3 = "";
            U._2 = "U";

            V._1 = "";
            V._4 = "न";
            V._3 = "";
            V._2 = "V";

            W._1 = "ऐ";
            W._4 = "uै".Last().ToString();
            W._3 = "";
            W._2 = "W";

            X._1 = "uँ".Last().ToString();
            X._4 = "uं".Last().ToString();
            X._3 = "";
            X._2 = "X";

            Y._1 = "भ";
            Y._4 = "ब";
            Y._3 = "";
            Y._2 = "Y";

            Z._1 = "";
            Z._4 = "";
            Z._3 = "";
            Z._2 = "Z";

            Oem3._1 = "";
            Oem3._3 = "";

            D1._1 = "ऍ";
            D1._3 = "१";
            D1._4 = "1";

            // The char 'u' plus the string gives a string, and Replace then strips the 'u',
            // leaving just the sign string.
            D2._1 = ('u' + "ॅ").Replace("u", "");
            D2._3 = "२";
            D2._4 = "2";

            // After the 'u' is stripped, this value keeps two characters, the virama and the
            // following consonant.
            D3._1 = ('u' + "्र").Replace("u", "");
            D3._3 = "३";
            D3._4 = "3";

            D4._1 = ('र' + "्").Replace("u", "");
            D4._3 = "४";
            D4._4 = "4";

            // These values are multi-character sequences, which is why the members are strings and
            // not chars.
            D5._1 = "ज्ञ";
            D5._3 = "५";
            D5._4 = "5";

            D6._1 = "त्र";
            D6._3 = "६";
            D6._4 = "6";

            D7._1 = "क्ष";
            D7._3 = "७";
            D7._4 = "7";

            D8._1 = "श्र";
            D8._3 = "८";
            D8._4 = "8";

            D9._1 = "";
            D9._3 = "९";
            D9._4 = "9";

            D0._1 = "";
            D0._3 = "०";
            D0._4 = "0";

            OemMinus._1 = ('u' + "ः").Replace("u", "");
            OemMinus._3 = "-";

            OemPlus._1 = "ऋ";
            OemPlus._3 = ('u' + "ृ").Replace("u", "");

            OemOpenBrackets._1 = "ढ";
            OemOpenBrackets._3 = "ड";
            OemOpenBrackets._4 = "{";

            Oem6._1 = "ञ";
            Oem6._3 = ('u' + "़").Replace("u", "");


            Oem1._1 = "छ";
            Oem1._3 = "च";

            OemQuotes._1 = "ठ";
            OemQuotes._3 = "ट";


            OemComma._1 = "ष";
            OemComma._3 = ",";

            OemPeriod._1 = "।";
            OemPeriod._3 = ".";


            OemQuestion._1 = "य़";
            OemQuestion._3 = "य";


            Oem5._1 = "ऑ";
            Oem5._3 = ('u' + "ॉ").Replace("u", "");
        }

        /// <summary>
        /// Copies settings from Constant and Cons into FormalCons. MaxLengthChar is the only value
        /// computed here: GetMaxLengthChar is called once, at the time of this call.
        /// </summary>
        public static void LoadFormalConstant()
        {
            FormalCons.replacer = Constant.replacer;
            FormalCons.NextCharValue = Constant.NextCharValue;
            FormalCons.CULTURE = Cons.CULTURE;
            FormalCons.API_LANGUAGE = Cons.API_LANGUAGE;
            FormalCons.LESSON_ACCESS_UPTO = Cons.LESSON_ACCESS_UPTO;
            FormalCons.ESSAY_LESSON_COUNT = Cons.ESSAY_LESSON_COUNT;
            FormalCons.TWO_LETTER_ISO_LANGUAGE_NAME = Cons.TWO_LETTER_ISO_LANGUAGE_NAME;
            FormalCons.ConnectionString = Constant.ConnectionString;
            FormalCons.MaxLengthChar = Constant.GetMaxLengthChar();
            FormalCons.CONTENT_URL = Cons.CONTENT_URL;
        }
    }
}
