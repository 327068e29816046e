using System.IO;
using MobileCMS_DTO.Objects;
using Velrivel.Core.PCL.Serializer;

namespace Velrivel.Core.Droid
{
    /// <summary>
    /// Loads the config bundled in the app's assets: AppConfig.xml, or AppConfig.beta.xml when IsBeta.
    /// </summary>
    public class ConfigLoader
    {
        public bool IsBeta { get; set; }

        public string GetAppConfigString()
        {
            using (var reader = new StreamReader(Android.App.Application.Context.Assets.Open(IsBeta ? "AppConfig.beta.xml" : "AppConfig.xml")))
                return reader.ReadToEnd();
        }

        public AppConfig LoadAppConfig()
        {
            return new ObjectSerializer(typeof(AppConfig)).DeserializeObjectNoDecompress<AppConfig>(GetAppConfigString());
        }
    }
}
