using Android.App;

namespace Velrivel.App.Droid.Implementations.CustomActivities
{
    public static class MediaPickerActivity
    {
        /// <summary>
        /// The activity that starts the media picker and receives its result.
        /// </summary>
        public static Activity Instance { get; set; }
    }
}
