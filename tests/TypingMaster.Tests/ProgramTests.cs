/*
 * Checks with xUnit the Hindi key map, the settings handed to the core library, the lesson titles,
 * SQLite profile storage and the version XML read. The database and XML tests each use a fresh
 * temporary file named by a new Guid.
 */
using System;
using System.IO;
using Typing.Master.Core;
using TypingMaster.utility;
using Xunit;

// The tests share the program's static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TypingMaster.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void KeyMapGivesPlainShiftAndRightAltCharacters()
        {
            ExtensionMethods.LoadNativeLanguageCharacter();

            Assert.Equal("क", Constant.GetValueForKey("K"));
            Assert.Equal("ख", Constant.GetValueForKey("LeftShift|K"));
            Assert.Equal("१", Constant.GetValueForKey("RightAlt|D1"));
            // An empty string marks a key to swallow, as for Tab, Z and RightShift|V, while the
            // null checked for LeftShift|A means no entry, so that key types as usual.
            Assert.Equal("", Constant.GetValueForKey("Tab"));
            Assert.Equal("", Constant.GetValueForKey("Z"));
            Assert.Equal("", Constant.GetValueForKey("RightShift|V"));
            Assert.Null(Constant.GetValueForKey("LeftShift|A"));
            Assert.Equal(3, Constant.GetMaxLengthChar());
        }

        [Fact]
        public void LoadFormalConstantHandsTheSettingsToTheLibrary()
        {
            ExtensionMethods.LoadNativeLanguageCharacter();
            ExtensionMethods.LoadFormalConstant();

            // Same demands the one dictionary instance, so later edits to Constant.replacer show
            // in the library; NextCharValue is only checked for equal content.
            Assert.Same(Constant.replacer, FormalCons.replacer);
            Assert.Equal(Constant.NextCharValue, FormalCons.NextCharValue);
            Assert.Equal(3, FormalCons.MaxLengthChar);
            Assert.Equal(Constant.ConnectionString, FormalCons.ConnectionString);
            Assert.Equal(Cons.CONTENT_URL, FormalCons.CONTENT_URL);
        }

        [Fact]
        public void LessonTitlesJoinTheTabNameAndItsCharacters()
        {
            Assert.Equal("Lesson 1 : Character  प ,र ,पु और रि", Cons.TAB_GROUPBOX_TITLE1);
            Assert.Equal("Lesson 10: Numbers", Cons.TAB_GROUPBOX_TITLE10);
        }

        [Fact]
        public void ProfileIsStoredAndReplaced()
        {
            // Constant.ConnectionString serves as a format pattern; a fresh temp path gives a new
            // database whose table Open creates empty, so the first ReadData finds no row.
            string connectionString = string.Format(Constant.ConnectionString, Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));

            new GlobalDatabase(connectionString).ReadData();
            Assert.Null(GlobalDatabase.UserDetail);

            new GlobalDatabase(connectionString).SaveUserDetail("D'Souza");
            // Cleared so that the next assertion can pass only through ReadData, not through the
            // value SaveUserDetail left behind.
            GlobalDatabase.UserDetail = null;
            new GlobalDatabase(connectionString).ReadData();
            Assert.Equal("D'Souza", GlobalDatabase.UserDetail.Name);

            new GlobalDatabase(connectionString).SaveUserDetail("Asha");
            new GlobalDatabase(connectionString).ReadData();
            Assert.Equal("Asha", GlobalDatabase.UserDetail.Name);
        }

        [Fact]
        public void UpdateCheckReadsTheContentXml()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(path, "<Content><Language>Hindi</Language><Version>2.1.0.0</Version><VersionName>2.1</VersionName></Content>");
            FormalCons.CONTENT_URL = path;
            Assert.Equal(Tuple.Create("Hindi", "2.1.0.0", "2.1"), CommonMethod.ReadXML_V2());

            // A missing file makes XDocument.Load throw, and ReadXML_V2 catches it and returns
            // three empty strings.
            FormalCons.CONTENT_URL = path + ".missing";
            Assert.Equal(Tuple.Create("", "", ""), CommonMethod.ReadXML_V2());
        }
    }
}
