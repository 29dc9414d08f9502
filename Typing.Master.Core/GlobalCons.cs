namespace Typing.Master.Core
{
    /// <summary>
    /// English texts and addresses shown by the program.
    /// </summary>
    public static class GlobalCons
    {
        public const string TAB_LESSON = "Lesson ";

        /// <summary>
        /// The lesson tabs' headers, set by MainWindow.
        /// </summary>
        public static string TAB_LESSON1, TAB_LESSON2, TAB_LESSON3, TAB_LESSON4, TAB_LESSON5,
            TAB_LESSON6, TAB_LESSON7, TAB_LESSON8, TAB_LESSON9, TAB_LESSON10;

        public const string TAB_GROUPBOX_TITLE10 = " Numbers";

        public const string MW_CLICK_HERE = "Click here to download it.";
        public const string MW_LATEST_VERSON = "A new version is out: ";
        public const string DOWNLOAD_LATEST = "https://typedata.example/download";
        public const string SIN_STB_ACTIVEUSER = "Active user: ";
    }
}
