using System.Linq;
using Velrivel.Views.Base;
using Velrivel.Views.Interfaces;
using Velrivel.Views.Repositories.Generic;
using Velrivel.Views.Repositories.Interfaces;
using Xamarin.Forms;

namespace Velrivel.Views
{
    /// <summary>
    /// The Forms application: the menu in a navigation page. On start it opens the section that a
    /// push, a tapped notification or an app link stored.
    /// </summary>
    public class AppStart : Application, IAppLink
    {
        private static readonly string[] LinkKeys = { "SectionId", "ContentId", "GroupId" };

        public AppStart()
        {
            DependencyService.RegisterSingleton<INavigationRepository>(new NavigationRepository());
            DependencyService.RegisterSingleton<IAppLink>(this);
            MainPage = new NavigationPage(new BaseMenuPage());
        }

        /// <summary>
        /// True from start or resume until sleep.
        /// </summary>
        public bool ActiveState { get; private set; }

        protected override void OnStart()
        {
            ActiveState = true;
            DependencyService.Get<INavigationRepository>().DoDeeplinkLogic();
        }

        protected override void OnResume()
        {
            ActiveState = true;
        }

        protected override void OnSleep()
        {
            ActiveState = false;
        }

        /// <summary>
        /// Stores the query's SectionId, ContentId and GroupId as a push's are, then opens the section.
        /// </summary>
        public void AppLinkReceived(string path, string query)
        {
            foreach (var pair in (query ?? string.Empty).Split('&').Select(p => p.Split('=')))
            {
                if (pair.Length == 2 && LinkKeys.Contains(pair[0]))
                    Velrivel.AppLogic.Base.App.LocalData.PutStringWithoutPrefix("notification_" + pair[0].ToLowerInvariant(), pair[1]);
            }
            DependencyService.Get<INavigationRepository>().DoDeeplinkLogic();
        }
    }
}
