using System.Linq;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;

namespace Velrivel.AppLogic.Base
{
    /// <summary>
    /// Answers that the loaded config gives.
    /// </summary>
    public class Logic
    {
        public bool IsContainer => GetBoolValue("IsContainer");

        /// <summary>
        /// False when the config has no such value.
        /// </summary>
        public bool GetBoolValue(string key)
        {
            return bool.TryParse(App.I.Config?.Values.FirstOrDefault(v => v.Key == key)?.Value, out var value) && value;
        }

        /// <summary>
        /// The config's first section of that content type, or null.
        /// </summary>
        public Section GetSection(ContentType contentType)
        {
            return App.I.Config?.Sections.FirstOrDefault(s => s.ContentType == contentType);
        }
    }
}
