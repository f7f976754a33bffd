namespace Core
{
    /// <summary>
    /// Stores the user-scoped RobloxTopMost flag in .NET application settings, reached through one
    /// shared instance.
    /// </summary>
    public sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialized.
        /// </summary>
        private static Core.Settings defaultInstance = ((Core.Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Core.Settings())));

        public static Core.Settings Default
        {
            get
            {
                return Core.Settings.defaultInstance;
            }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool RobloxTopMost
        {
            get
            {
                // The indexer returns an object, so it is cast to bool; a new user reads False.
                return ((bool)(this["RobloxTopMost"]));
            }
            set
            {
                this["RobloxTopMost"] = value;
            }
        }
    }
}
