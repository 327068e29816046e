namespace Velrivel.Core.PCL
{
    public static class MainApp
    {
        /// <summary>
        /// Request code of the device unlock screen; its result completes IDeviceImpl.KeyguardUnlockTask.
        /// </summary>
        public const int KeyguardUnlockCode = 1001;
    }
}
