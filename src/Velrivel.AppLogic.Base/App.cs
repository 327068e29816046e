using MobileCMS_DTO.Objects;
using Velrivel.Core.Droid;

namespace Velrivel.AppLogic.Base
{
    /// <summary>
    /// The app's shared state: the loaded config, and the helpers that read it and the user's data.
    /// </summary>
    public class App
    {
        public static App I { get; } = new App();

        public static Logic Logic { get; } = new Logic();

        public static Settings Settings { get; } = new Settings();

        /// <summary>
        /// The same store that UserDataImplementation writes.
        /// </summary>
        public static UserDataImplementation LocalData { get; } = new UserDataImplementation();

        public AppConfig Config { get; set; }

        /// <summary>
        /// Reads the bundled config; it needs no activity, so a push can use it in a fresh process.
        /// </summary>
        public ConfigLoader AppConfigInterface { get; set; } = new ConfigLoader();
    }
}
