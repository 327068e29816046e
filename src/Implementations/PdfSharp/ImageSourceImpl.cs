namespace Velrivel.App.Droid.Implementations.PdfSharp
{
    public static class ImageSourceImpl
    {
        public static bool IsInit { get; private set; }

        /// <summary>
        /// Once a process, after PdfSharp's platform Init.
        /// </summary>
        public static void Init()
        {
            IsInit = true;
        }
    }
}
