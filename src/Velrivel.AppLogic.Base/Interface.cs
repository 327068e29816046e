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
            /// A file from the app's own files folder; null when there is no such file.
            /// </summary>
            public static Stream LoadFile(string fileName)
            {
                var path = Path.Combine(Android.App.Application.Context.FilesDir.AbsolutePath, fileName);
                return System.IO.File.Exists(path) ? System.IO.File.OpenRead(path) : null;
            }
        }
    }
}
