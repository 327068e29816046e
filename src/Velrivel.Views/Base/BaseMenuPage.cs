using System.Collections.ObjectModel;
using MobileCMS_DTO.Objects;
using Xamarin.Forms;

namespace Velrivel.Views.Base
{
    /// <summary>
    /// The menu: an entry for each section of the config.
    /// </summary>
    public class BaseMenuPage : ContentPage
    {
        public readonly MenuModel _menuModel = new MenuModel();

        public BaseMenuPage()
        {
            Title = "Menu";
            Content = new ListView
            {
                ItemsSource = _menuModel.Sections,
                ItemTemplate = new DataTemplate(typeof(TextCell)) { Bindings = { [TextCell.TextProperty] = new Binding(nameof(Section.Title)) } }
            };
        }
    }

    public class MenuModel
    {
        public MenuModel()
        {
            Sections = new ObservableCollection<Section>(Velrivel.AppLogic.Base.App.I.Config.Sections);
        }

        public ObservableCollection<Section> Sections { get; }

        /// <summary>
        /// Reads the config anew through AppConfigInterface, so that a section added since shows.
        /// </summary>
        public void ReloadConfig()
        {
            Sections.Clear();
            foreach (var section in Velrivel.AppLogic.Base.App.I.AppConfigInterface.LoadAppConfig().Sections)
                Sections.Add(section);
        }
    }
}
