using System;
using Android.App;

namespace Velrivel.Droid.Implementations.CustomActivities
{
    public static class ContainerActivity
    {
        /// <summary>
        /// The activity that hosts the app, and its type, for starting it again.
        /// </summary>
        public static Activity Instance { get; set; }
        public static Type ActivityType { get; set; }
    }
}
