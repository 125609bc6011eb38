namespace Redcode.CreateMenuContext
{
    public static class Constants
    {
        /// <summary>
        /// Resource name of the Settings asset, under a Resources folder.
        /// </summary>
        public const string SettingsResource = "CreateMenuContextSettings";
    }
}
