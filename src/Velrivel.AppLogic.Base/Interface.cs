using System.IO;

namespace Velrivel.AppLogic.Base
{
    /// <summary>
    /// The platform's services as the shared code reaches them.
    /// </summary>
    public static class Interface
    {
        public static class File
        {
            /// <summary>
            /// A file from the app's own files folder.
            /// </summary>
            public static Stream LoadFile(string fileName)
            {
                return System.IO.File.OpenRead(Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, fileName));
            }
        }
    }
}
