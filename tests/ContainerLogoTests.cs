/*
 * Checks that a container build, whose app id names the logo file in the files folder, puts that
 * 20×10 logo into the toolbar's titleview and sizes the view at four times the logo, 80×40.
 */
using Android.Graphics.Drawables;
using Android.Widget;
using StandIn;
using Velrivel.App.Droid;
using Xunit;

namespace Velrivel.Tests
{
    public class ContainerLogoTests
    {
        [Fact]
        public void AContainerShowsItsNavbarLogoInTheToolbarAtFourTimesItsSize()
        {
            TestPhone.Install(assets: TestPhone.Config(container: true, appId: "acme"), files: TestPhone.FilesWithLogo("acme"));

            Phone.Launch();

            var titleView = Phone.Activity.FindViewById<ImageView>(Resource.Id.titleview);
            var logo = Assert.IsType<BitmapDrawable>(titleView.Drawable);
            Assert.Equal((20, 10), (logo.MinimumWidth, logo.MinimumHeight));
            Assert.Equal((80, 40), (titleView.MinimumWidth, titleView.MinimumHeight));
            // The status bar color is the theme color darkened: 0x1E×0.7 gives 0x15, 0x64×0.7
            // gives 0x46 and 0xB4×0.7 gives 0x7E.
            Assert.Equal("#FF15467E", Phone.Activity.Window.StatusBarColor.ToString());
        }
    }
}
