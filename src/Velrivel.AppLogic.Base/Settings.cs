using Xamarin.Forms;

namespace Velrivel.AppLogic.Base
{
    /// <summary>
    /// The look that the loaded config sets.
    /// </summary>
    public class Settings
    {
        public Color NavigationBarColor => Color.FromHex(App.I.Config.NavigationBarColor);
    }
}
