/*
 * Lets shared code switch the main activity between sensor-driven rotation and fixed portrait by
 * setting the requested orientation on its static instance.
 */
using Android.Content.PM;
using Velrivel.Core.PCL;
using Xamarin.Forms;
using Velrivel.Views.Helper.Interfaces;

namespace Velrivel.App.Droid.Services
{
    public class PhoneService : IPhoneService
    {
        public void EnableRotation()
        {
            (MainActivity.Instance as MainActivity).RequestedOrientation = ScreenOrientation.Sensor;
        }

        public void DisableRotation()
        {
            (MainActivity.Instance as MainActivity).RequestedOrientation = ScreenOrientation.Portrait;
        }
    }
}
