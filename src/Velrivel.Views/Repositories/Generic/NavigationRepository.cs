using System.Linq;
using System.Threading.Tasks;
using Velrivel.Views.Repositories.Interfaces;
using Xamarin.Forms;

namespace Velrivel.Views.Repositories.Generic
{
    public class NavigationRepository : INavigationRepository
    {
        private static readonly string[] StoredIds = { "notification_sectionid", "notification_contentid", "notification_groupid" };

        /// <summary>
        /// Opens the stored section's page, titled with its title, and clears the stored section,
        /// content and group ids. Nothing is stored: nothing opens.
        /// </summary>
        public async Task DoDeeplinkLogic()
        {
            var localData = Velrivel.AppLogic.Base.App.LocalData;
            var sectionId = localData.GetStringWithoutPrefix("notification_sectionid", null);
            if (string.IsNullOrEmpty(sectionId))
                return;

            foreach (var key in StoredIds)
                localData.PutStringWithoutPrefix(key, null);

            var section = Velrivel.AppLogic.Base.App.I.Config?.Sections.FirstOrDefault(s => s.Id == sectionId);
            if (section != null)
                await Application.Current.MainPage.Navigation.PushAsync(new ContentPage { Title = section.Title });
        }
    }
}
