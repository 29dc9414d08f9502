using System.Collections.Generic;

namespace Typing.Master.Core
{
    /// <summary>
    /// The language settings that the program hands to this library at start
    /// (ExtensionMethods.LoadFormalConstant).
    /// </summary>
    public static class FormalCons
    {
        public static Dictionary<char, char> replacer;
        public static Dictionary<string, string> NextCharValue;
        public static string CULTURE;
        public static string API_LANGUAGE;
        public static int LESSON_ACCESS_UPTO;
        public static int ESSAY_LESSON_COUNT;
        public static string TWO_LETTER_ISO_LANGUAGE_NAME;
        public static string ConnectionString;
        public static int MaxLengthChar;

        /// <summary>
        /// The address of the XML that CommonMethod.ReadXML_V2 reads the latest version from.
        /// </summary>
        public static string CONTENT_URL;
    }
}
