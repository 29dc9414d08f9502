using System;
using System.Xml.Linq;

namespace Typing.Master.Core
{
    public static class CommonMethod
    {
        /// <summary>
        /// Reads the language, the latest version number and its short name from the XML at
        /// FormalCons.CONTENT_URL. Gives empty strings when the XML can't be read.
        /// </summary>
        public static Tuple<string, string, string> ReadXML_V2()
        {
            try
            {
                XElement root = XDocument.Load(FormalCons.CONTENT_URL).Root;
                return Tuple.Create((string)root.Element("Language") ?? "", (string)root.Element("Version") ?? "", (string)root.Element("VersionName") ?? "");
            }
            catch (Exception)
            {
                return Tuple.Create("", "", "");
            }
        }
    }
}
