namespace Typing.Master.Core
{
    /// <summary>
    /// State shared by every window and page.
    /// </summary>
    public static class GlobalVariable
    {
        /// <summary>
        /// True once MainWindow has run its update check.
        /// </summary>
        public static bool IsLoad;

        /// <summary>
        /// The licence flag: while false the program offers the full version for sale.
        /// </summary>
        public static bool HasPermission;
    }
}
