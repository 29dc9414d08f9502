/*
 * Holds the build-specific settings for the Hindi edition: culture and ISO language codes, lesson
 * limits, the database file name, content and support endpoints, and lesson tab labels with their
 * group box titles. The tab labels are built from GlobalCons.TAB_LESSON when Cons's static fields
 * are first initialized, so later changes to GlobalCons do not reach them.
 */
using Typing.Master.Core;

namespace TypingMaster.utility
{
    public static class Cons
    {
        public const string CULTURE = "hi-IN";
        public const string API_LANGUAGE = "Hindi";
        public const int LESSON_ACCESS_UPTO = 13;
        public const int ESSAY_LESSON_COUNT = 39;
        public const string TWO_LETTER_ISO_LANGUAGE_NAME = "hi";
        /// <summary>
        /// A const is inlined into each caller at compile time; App.OnStartup substitutes it into
        /// Constant.ConnectionString's placeholder.
        /// </summary>
        public const string DB_FILE_NAME = "4001MHI_ini";

        public static readonly string CONTENT_URL = "https://typedata.example/Hindi_Typing_Master/LanguageContent.xml";
        public static readonly string LESSONS_DATA_URL = "https://typedata.example/Hindi_Typing_Master/LessonContent.xml";
        public static readonly string SUPPORT_EMAIL = "support@typedata.example";
        public static readonly string PURCHASE_URL = "https://typedata.example/buy";


        //Lesson Tab 1-10
        public static readonly string TAB_LESSON1 = GlobalCons.TAB_LESSON + 1;
        /// <summary>
        /// Each label is GlobalCons.TAB_LESSON with the lesson number appended directly.
        /// </summary>
        public static readonly string TAB_LESSON2 = GlobalCons.TAB_LESSON + 2;
        public static readonly string TAB_LESSON3 = GlobalCons.TAB_LESSON + 3;
        public static readonly string TAB_LESSON4 = GlobalCons.TAB_LESSON + 4;
        public static readonly string TAB_LESSON5 = GlobalCons.TAB_LESSON + 5;
        public static readonly string TAB_LESSON6 = GlobalCons.TAB_LESSON + 6;
        public static readonly string TAB_LESSON7 = GlobalCons.TAB_LESSON + 7;
        public static readonly string TAB_LESSON8 = GlobalCons.TAB_LESSON + 8;
        public static readonly string TAB_LESSON9 = GlobalCons.TAB_LESSON + 9;
        public static readonly string TAB_LESSON10 = GlobalCons.TAB_LESSON + 10;

        /// <summary>
        /// Static initializers run in textual order; this must stay above the titles that use it,
        /// or it would still be null there and concatenate as empty text.
        /// </summary>
        private static readonly string TAB_GROUPBOX_TITLE = " : Character ";
        public static readonly string TAB_GROUPBOX_TITLE1 = TAB_LESSON1 + TAB_GROUPBOX_TITLE + " प ,र ,पु और रि";
        public static readonly string TAB_GROUPBOX_TITLE2 = TAB_LESSON2 + TAB_GROUPBOX_TITLE + "च ,ट ,चॉ और टो";
        public static readonly string TAB_GROUPBOX_TITLE3 = TAB_LESSON3 + TAB_GROUPBOX_TITLE + "ग ,द ,गा और दै";
        public static readonly string TAB_GROUPBOX_TITLE4 = TAB_LESSON4 + TAB_GROUPBOX_TITLE + "ल स व और न";
        public static readonly string TAB_GROUPBOX_TITLE5 = TAB_LESSON5 + TAB_GROUPBOX_TITLE + "फ ऱ उ और इ";
        public static readonly string TAB_GROUPBOX_TITLE6 = TAB_LESSON6 + TAB_GROUPBOX_TITLE + "छ ठ ऑ और ओ";
        public static readonly string TAB_GROUPBOX_TITLE7 = TAB_LESSON7 + TAB_GROUPBOX_TITLE + "घ ,ध ,आ और ऐ";
        public static readonly string TAB_GROUPBOX_TITLE8 = TAB_LESSON8 + TAB_GROUPBOX_TITLE + "ळ ,श ,ण और ळँ";
        public static readonly string TAB_GROUPBOX_TITLE9 = TAB_LESSON9 + TAB_GROUPBOX_TITLE + "क्ष श्र त्र और ज्ञ";
        /// <summary>
        /// Unlike titles 1 to 9, this one uses a bare ":" and takes its text from GlobalCons
        /// instead of TAB_GROUPBOX_TITLE.
        /// </summary>
        public static readonly string TAB_GROUPBOX_TITLE10 = TAB_LESSON10 + ":" + GlobalCons.TAB_GROUPBOX_TITLE10;

    }
}
