/*
 * Replaces the renderer of every Xamarin.Forms NavigationPage, so each time its element changes
 * the status bar colour is refreshed. In container mode, the navigation bar title view also shows
 * an app-specific logo.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using AndroidX.AppCompat.Widget;
using Velrivel.AppLogic.Base;
using Velrivel.Views.Helper;
using Velrivel.Views.Interfaces;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(NavigationPage), typeof(Velrivel.App.Droid.Renderers.ContentPageRenderer))]

namespace Velrivel.App.Droid.Renderers
{
	public class ContentPageRenderer : NavigationPageRenderer
	{        
		public ContentPageRenderer(Context context) : base(context)
		{
		}

		//maintainer id has to be 2131296629
		private static global::AndroidX.AppCompat.Widget.Toolbar GetToolbar()
		{
			// Returns null when the current activity is not a MainActivity or has no view with the
			// maintoolbar id.
			var ma = Plugin.CurrentActivity.CrossCurrentActivity.Current?.Activity as MainActivity;

			return ma?.FindViewById<global::AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.maintoolbar);
		}

		protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
		{
			base.OnElementChanged(e);

			MainActivity.Instance.UpdateStatusBarColor();

			//view container logo
			if (Velrivel.AppLogic.Base.App.Logic.IsContainer)
			{
				//load image from navbar bg variable
				Drawable labelLogoDrawable = new BitmapDrawable(Interface.File.LoadFile(string.Format("{0}_navbar_logo.png", Velrivel.AppLogic.Base.App.I.Config.AppId)));

				//maintainer id has to be 2131296629
				var mtb1 = FindViewById(Resource.Id.maintoolbar);

				// The logo file is named from the config AppId, so AppId abc loads
				// abc_navbar_logo.png. The view gets four times the drawable's minimum size, so 40
				// by 20 becomes 160 by 80.
				var imageView = (Android.Widget.ImageView)FindViewById(Resource.Id.titleview);
				imageView.SetImageDrawable(labelLogoDrawable);
				imageView.SetMinimumWidth(labelLogoDrawable.MinimumWidth * 4);
				imageView.SetMinimumHeight(labelLogoDrawable.MinimumHeight *4 );
			}
		}
    }
}
