namespace pelnovel
{
    public static class Constants
    {
        /// <summary>
        /// The value that clears a string user attribute.
        /// </summary>
        public const string DEF_STR = "";

        /// <summary>
        /// The program's version text.
        /// </summary>
        public static string GetProtectedVersion()
        {
            return typeof(Constants).Assembly.GetName().Version.ToString();
        }
    }
}
