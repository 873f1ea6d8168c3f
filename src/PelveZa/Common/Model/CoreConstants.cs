namespace PelveZa.Common.Model
{
    public static class CoreConstants
    {
        /// <summary>
        /// The id of the "none" item in a list.
        /// </summary>
        public const string G_ZERO_STRING = "0";
    }
}
