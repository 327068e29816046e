using System.Collections.Generic;
using Xamarin.Forms;

namespace Velrivel.Views.Helper
{
    /// <summary>
    /// The app's texts by key.
    /// </summary>
    public static class TranslationDictionary
    {
        public static readonly Dictionary<string, string> Translation = new Dictionary<string, string>
        {
            ["push_received"] = "New message",
            ["generic_ok"] = "OK",
        };
    }

    public static class ColorHelper
    {
        /// <summary>
        /// Each colour channel lowered by the given per cent; alpha stays.
        /// </summary>
        public static Color DarkenColor(Color color, int percent)
        {
            var factor = 1 - percent / 100d;
            return new Color(color.R * factor, color.G * factor, color.B * factor, color.A);
        }
    }
}
