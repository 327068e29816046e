using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using StandIn;
using Velrivel.App.Droid;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Velrivel.Tests
{
    /// <summary>
    /// Sets up the stand-in phone for a test: a new device with the app installed and no process.
    /// </summary>
    internal static class TestPhone
    {
        public static void Install(int sdk = 33, string assets = null, string files = null)
        {
            // A new process has no config loaded yet.
            Velrivel.AppLogic.Base.App.I.Config = null;
            Phone.Install(typeof(MainActivity).Assembly, sdk, assets, files);
        }

        /// <summary>
        /// An assets folder with the bundled configs, each changed by <paramref name="change"/>.
        /// </summary>
        public static string Assets(Func<string, string> change)
        {
            var folder = Directory.CreateTempSubdirectory("velrivel-assets").FullName;
            foreach (var name in new[] { "AppConfig.xml", "AppConfig.beta.xml" })
                File.WriteAllText(Path.Combine(folder, name), change(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Assets", name))));
            return folder;
        }

        public static string Config(string appType = "Velrivel", bool container = false, bool testEnvironment = true, string appId = "velrivel") => Assets(c => c
            .Replace("<AppType>Velrivel<", $"<AppType>{appType}<")
            .Replace("<AppId>velrivel<", $"<AppId>{appId}<")
            .Replace("\"IsContainer\" Value=\"false\"", $"\"IsContainer\" Value=\"{container}\"")
            .Replace("\"AppUseTestEnvironment\" Value=\"true\"", $"\"AppUseTestEnvironment\" Value=\"{testEnvironment}\""));

        /// <summary>
        /// A files folder holding the app's container logo: the blank 20×10 PNG of the test data.
        /// </summary>
        public static string FilesWithLogo(string appId = "velrivel")
        {
            var folder = Directory.CreateTempSubdirectory("velrivel-files").FullName;
            File.Copy(Path.Combine(AppContext.BaseDirectory, "Data", "logo20x10.png"), Path.Combine(folder, appId + "_navbar_logo.png"));
            return folder;
        }

        public static IReadOnlyList<Page> Pages => Application.Current.MainPage.Navigation.NavigationStack;
    }
}
