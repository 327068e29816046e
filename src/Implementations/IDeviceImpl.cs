using System.Threading.Tasks;

namespace Velrivel.App.Droid.Implementations
{
    public static class IDeviceImpl
    {
        /// <summary>
        /// Set while the device unlock screen is shown; true when the user unlocked.
        /// </summary>
        public static TaskCompletionSource<bool> KeyguardUnlockTask { get; set; }
    }
}
