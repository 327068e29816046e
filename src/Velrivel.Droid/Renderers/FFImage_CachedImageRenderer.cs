using Android.Content;
using FFImageLoading.Forms.Platform;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Velrivel.Droid.Renderers
{
    public class FFImage_CachedImageRenderer : CachedImageRenderer
    {
        public FFImage_CachedImageRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Every Forms Image renders through FFImageLoading instead of the default fast renderer.
        /// </summary>
        public static void OverrideDefaultFastRenderer()
        {
            Registrar.Registered.Register(typeof(Image), typeof(FFImage_CachedImageRenderer));
        }
    }
}
