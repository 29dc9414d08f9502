/*
 * Holds process-wide lookup tables and settings used by the typing screens. NextCharValue maps a
 * pressed key name, optionally qualified by a Shift or RightAlt side, to the string that key
 * produces; GetValueForKey and GetMaxLengthChar both read it, so each call to either rebuilds it.
 * A separate char-to-char table, replacer, is built only once, when the class is initialized.
 * SelectedLesson and ConnectionString are mutable static state shared by every caller.
 * ConnectionString starts as a format template that App.OnStartup fills with Cons.DB_FILE_NAME
 * before MainWindow is constructed, because MainWindow's database field reads it during
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TypingMaster.utility
{
    /// <summary>
    /// Being static, the class has no instances, and its setters are public with no locking. Any
    /// code in the process can change SelectedLesson or ConnectionString, and every reader then
    /// sees the new value. A failure in any static initializer here, such as a duplicate key in
    /// replacer, surfaces as a TypeInitializationException on first use of any member. That would
    /// also break reading ConnectionString during startup.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// This is expression-bodied, so each access builds a new dictionary. Edits to a returned
        /// instance are lost, and every lookup pays for the full build. A duplicate key would make
        /// Add throw ArgumentException on every access. Keys follow System.Windows.Input.Key member
        /// names, optionally prefixed with "LeftShift|", "RightShift|" or "RightAlt|", and spelling
        /// and case must match exactly. Plain letter and digit keys take member _4, Shift takes _1
        /// and RightAlt takes _3; plain Oem keys take _3. A shifted entry exists only for the Shift
        /// on the opposite hand: "RightShift|A" and "LeftShift|H" are present, "LeftShift|A" is
        /// not. Keys with no Hindi character, such as Z, "RightShift|V", Tab and Capital, map to an
        /// empty string, which is distinct from a missing key.
        /// </summary>
        public static Dictionary<string, string> NextCharValue => new Dictionary<string, string>()
                                                                                        {
                                                                                { "A", Typing.Master.Core.A._4 },
                                                                                { "B", Typing.Master.Core.B._4 },
                                                                                { "C", Typing.Master.Core.C._4 },
                                                                                { "D", Typing.Master.Core.D._4 },
                                                                                { "E", Typing.Master.Core.E._4 },
                                                                                { "F", Typing.Master.Core.F._4 },
                                                                                { "G", Typing.Master.Core.G._4 },
                                                                                { "H", Typing.Master.Core.H._4 },
                                                                                { "I", Typing.Master.Core.I._4 },
                                                                                { "J", Typing.Master.Core.J._4 },
                                                                                { "K", Typing.Master.Core.K._4 },
                                                                                { "L", Typing.Master.Core.L._4 },
                                                                                { "M", Typing.Master.Core.M._4 },
                                                                                { "N", Typing.Master.Core.N._4 },
                                                                                { "O", Typing.Master.Core.O._4 },
                                                                                { "P", Typing.Master.Core.P._4 },
                                                                                { "Q", Typing.Master.Core.Q._4 },
                                                                                { "R", Typing.Master.Core.R._4 },
                                                                                { "S", Typing.Master.Core.S._4 },
                                                                                { "T", Typing.Master.Core.T._4 },
                                                                                { "U", Typing.Master.Core.U._4 },
                                                                                { "V", Typing.Master.Core.V._4 },
                                                                                { "W", Typing.Master.Core.W._4 },
                                                                                { "X", Typing.Master.Core.X._4 },
                                                                                { "Y", Typing.Master.Core.Y._4 },
                                                                                { "Z", Typing.Master.Core.Z._4 },
                                                                                { "RightShift|A", Typing.Master.Core.A._1 },
                                                                                { "RightShift|B", Typing.Master.Core.B._1 },
                                                                                { "RightShift|C", Typing.Master.Core.C._1 },
                                                                                { "RightShift|D", Typing.Master.Core.D._1 },
                                                                                { "RightShift|E", Typing.Master.Core.E._1 },
                                                                                { "RightShift|F", Typing.Master.Core.F._1 },
                                                                                { "RightShift|G", Typing.Master.Core.G._1 },
                                                                                { "LeftShift|H", Typing.Master.Core.H._1 },
                                                                                { "LeftShift|I", Typing.Master.Core.I._1 },
                                                                                { "LeftShift|J", Typing.Master.Core.J._1 },
                                                                                { "LeftShift|K", Typing.Master.Core.K._1 },
                                                                                { "LeftShift|L", Typing.Master.Core.L._1 },
                                                                                { "LeftShift|M", Typing.Master.Core.M._1 },
                                                                                { "LeftShift|N", Typing.Master.Core.N._1 },
                                                                                { "LeftShift|O", Typing.Master.Core.O._1 },
                                                                                { "LeftShift|P", Typing.Master.Core.P._1 },
                                                                                { "RightShift|Q", Typing.Master.Core.Q._1 },
                                                                                { "RightShift|R", Typing.Master.Core.R._1 },
                                                                                { "RightShift|S", Typing.Master.Core.S._1 },
                                                                                { "RightShift|T", Typing.Master.Core.T._1 },
                                                                                { "LeftShift|U", Typing.Master.Core.U._1 },
                                                                                { "RightShift|V", Typing.Master.Core.V._1 },
                                                                                { "RightShift|W", Typing.Master.Core.W._1 },
                                                                                { "RightShift|X", Typing.Master.Core.X._1 },
                                                                                { "LeftShift|Y", Typing.Master.Core.Y._1 },
                                                                                { "RightShift|Z", Typing.Master.Core.Z._1 },
                                                                                { "OemOpenBrackets", Typing.Master.Core.OemOpenBrackets._3 },
                                                                                { "LeftShift|OemOpenBrackets", Typing.Master.Core.OemOpenBrackets._1 },
                                                                                { "LeftShift|Oem6", Typing.Master.Core.Oem6._1 },
                                                                                { "Oem6",Typing.Master.Core.Oem6._3 },
                                                                                { "LeftShift|OemQuestion",Typing.Master.Core.OemQuestion._1 },
                                                                                { "OemQuestion",Typing.Master.Core.OemQuestion._3 },
                                                                                { "LeftShift|Oem1",Typing.Master.Core.Oem1._1 },
                                                                                { "Oem1",Typing.Master.Core.Oem1._3 },
                                                                                { "OemQuotes",Typing.Master.Core.OemQuotes._3 },
                                                                                { "LeftShift|OemQuotes",Typing.Master.Core.OemQuotes._1 },
                                                                                { "LeftShift|OemPeriod",Typing.Master.Core.OemPeriod._1 },
                                                                                { "LeftShift|Oem5",Typing.Master.Core.Oem5._1 },
                                                                                { "Oem5",Typing.Master.Core.Oem5._3 },
                                                                                { "OemPeriod",Typing.Master.Core.OemPeriod._3 },
                                                                                { "LeftShift|OemComma",Typing.Master.Core.OemComma._1 },
                                                                                { "OemComma",Typing.Master.Core.OemComma._3 },
                                                                                { "Space", " " },
                                                                                { "Enter", "\n" },
                                                                                { "RightAlt|P", Typing.Master.Core.P._3 },
                                                                                { "RightShift|Oem3", Typing.Master.Core.Oem3._1 },
                                                                                { "LeftShift|OemMinus",Typing.Master.Core.OemMinus._1 },
                                                                                { "OemMinus",Typing.Master.Core.OemMinus._3 },
                                                                                { "LeftShift|OemPlus",Typing.Master.Core.OemPlus._1 },
                                                                                { "OemPlus",Typing.Master.Core.OemPlus._3 },
                                                                                { "RightShift|D1", Typing.Master.Core.D1._1 },
                                                                                { "RightAlt|D1", Typing.Master.Core.D1._3 },
                                                                                { "D1", Typing.Master.Core.D1._4 },
                                                                                { "RightShift|D2", Typing.Master.Core.D2._1 },
                                                                                { "RightAlt|D2", Typing.Master.Core.D2._3 },
                                                                                { "D2", Typing.Master.Core.D2._4 },
                                                                                { "RightShift|D3", Typing.Master.Core.D3._1 },
                                                                                { "RightAlt|D3", Typing.Master.Core.D3._3 },
                                                                                { "D3", Typing.Master.Core.D3._4 },
                                                                                { "RightShift|D4", Typing.Master.Core.D4._1 },
                                                                                { "RightAlt|D4", Typing.Master.Core.D4._3 },
                                                                                { "D4", Typing.Master.Core.D4._4 },
                                                                                { "RightShift|D5", Typing.Master.Core.D5._1 },
                                                                                { "RightAlt|D5", Typing.Master.Core.D5._3 },
                                                                                { "D5", Typing.Master.Core.D5._4 },
                                                                                { "LeftShift|D6", Typing.Master.Core.D6._1 },
                                                                                { "RightAlt|D6", Typing.Master.Core.D6._3 },
                                                                                { "D6", Typing.Master.Core.D6._4 },
                                                                                { "LeftShift|D7", Typing.Master.Core.D7._1 },
                                                                                { "RightAlt|D7", Typing.Master.Core.D7._3 },
                                                                                { "D7", Typing.Master.Core.D7._4 },
                                                                                { "LeftShift|D8", Typing.Master.Core.D8._1 },
                                                                                { "RightAlt|D8", Typing.Master.Core.D8._3 },
                                                                                { "D8", Typing.Master.Core.D8._4 },
                                                                                { "LeftShift|D9", Typing.Master.Core.D9._1 },
                                                                                { "RightAlt|D9", Typing.Master.Core.D9._3 },
                                                                                { "D9", Typing.Master.Core.D9._4 },
                                                                                { "LeftShift|D0", Typing.Master.Core.D0._1 },
                                                                                { "RightAlt|D0", Typing.Master.Core.D0._3 },
                                                                                { "D0", Typing.Master.Core.D0._4 },
                                                                                { "Tab", ""},
                                                                                { "Capital", ""},
                                                                            };

        /// <summary>
        /// This starts at 0 until something assigns it. Nothing here range-checks it, so any int,
        /// including zero or negative values, is stored as given and seen by every later reader.
        /// </summary>
        public static int SelectedLesson { get; set; }

        /// <summary>
        /// This is a template, not a usable string, until its {0} is filled. After App.OnStartup it
        /// becomes "Data Source = 4001MHI_ini; Version = 3; Pooling=true;". Formatting it again
        /// would return it unchanged, because string.Format ignores extra arguments when the text
        /// has no placeholders left. Code that constructs MainWindow or GlobalDatabase before that
        /// startup step would read the raw template with the literal {0} still in it.
        /// </summary>
        public static string ConnectionString { get; set; } = "Data Source = {0}; Version = 3; Pooling=true;";

        /// <summary>
        /// Unlike NextCharValue, this dictionary is created once, during static initialization, and
        /// shared. The readonly modifier only stops the field from being reassigned, so Add, Remove
        /// or indexer writes on it change the table for every later caller. Lookups use the default
        /// char comparer and are case-sensitive, so 'a' and 'A' are separate entries. Reading a
        /// character that is not listed through the indexer throws KeyNotFoundException, while
        /// TryGetValue returns false instead.
        /// </summary>
        public static readonly Dictionary<char, char> replacer = new Dictionary<char, char>()
        {
            { 'T', 'R' },
            { 'L', 'c' },
            { 'a', 'k' },
            { 'y', 'y' },
            { 'h', 'M' },
            { '5', 'C' },
            { 's', 'b' },
            { 'G', 'W' },
            { '4', '6' },
            { 'v', 'H' },
            { 'D', 'l' },
            { 'I', 'w' },
            { '1', 'a' },
            { 'S', 'Q' },
            { 'o', 'z' },
            { 'O', 'V' },
            { 'p', 'n' },
            { '0', 'P' },
            { 'e', 'm' },
            { 'B', 'Y' },
            { 'V', 'v' },
            { 'A', 't' },
            { 'k', 'Z' },
            { 'P', 's' },
            { 'x', 'r' },
            { 'l', 'q' },
            { 'b', 'D' },
            { 'K', 'B' },
            { 'C', 'A' },
            { '7', 'i' },
            { 'q', 'e' },
            { 'z', 'u' },
            { 'r', '5' },
            { 'U', 'L' },
            { 'm', '2' },
            { 'N', 'X' },
            { '9', '1' },
            { 'Z', 'j' },
            { 'g', 'G' },
            { 't', 'K' },
            { 'R', 'd' },
            { 'Q', '8' },
            { 'u', 'h' },
            { 'i', 'p' },
            { 'c', 'T' },
            { 'X', 'N' },
            { 'f', '9' },
            { 'w', 'x' },
            { '8', 'g' },
            { 'Y', 'S' },
            { '3', 'U' },
            { 'F', 'o' },
            { 'H', 'f' },
            { 'j', 'F' },
            { 'E', '7' },
            { '2', 'I' },
            { '6', 'E' },
            { 'n', 'O' },
            { 'd', '4' },
            { 'M', '3' },
            { 'W', '0' },
            { 'J', 'J'  },
        };

        /// <summary>
        /// Get value from dictionary corresponding to the key
        /// </summary>
        public static string GetValueForKey(string key)
        {
            // TryGetValue uses the dictionary's default ordinal, case-sensitive comparer, so
            // "space" or "rightshift|a" miss even though "Space" and "RightShift|A" exist. Tracing
            // examples: "RightShift|A" yields A._1, "Space" yields a single blank, and
            // "LeftShift|A" finds no entry. A fresh dictionary is built for this single lookup, so
            // calling this per keystroke repeats the full construction each time.
            if (NextCharValue.TryGetValue(key, out string value))
            {
                // A found key can still return an empty string, for example "Tab" or "Capital", so
                // callers that need a printable character must check the length as well as null.
                return value;
            }
            else
            {
                // Null is the only signal for an unknown key name, so callers must test for it
                // before using Length or concatenating the result as a character.
                return null;
            }
        }

        /// <summary>
        /// Get max length of the whole dictionary Value
        /// </summary>
        public static int GetMaxLengthChar()
        {
            // This builds the dictionary, projects each value to its Length in UTF-16 code units,
            // and takes the largest one. Because "Space" and "Enter" each map to a one-character
            // string, the result is at least 1, and Max never sees an empty sequence. A
            // multi-code-point value, such as a conjunct built from several Devanagari characters,
            // counts each code unit. The result therefore reflects string length, not the number
            // of visible glyphs.
            return NextCharValue.Select(o => o.Value.Length).Max();
        }
    }
}
