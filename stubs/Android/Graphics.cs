// Stand-in for Android.Graphics, Android.Graphics.Drawables and Android.Media: colours, bitmaps
// (their size read from the PNG header), drawables and the default notification sound.
using System.IO;

namespace Android.Graphics
{
    public readonly struct Color
    {
        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }

        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }

    public class Bitmap
    {
        internal Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }

        public class Config
        {
            public static readonly Config Argb8888 = new Config();
        }
    }

    public static class BitmapFactory
    {
        public class Options
        {
            public Bitmap.Config InPreferredConfig { get; set; }
        }

        /// <summary>
        /// The options are ignored and a missing file throws, whereas Android applies them and
        /// returns null for a file it can't decode.
        /// </summary>
        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            using (var stream = File.OpenRead(pathName))
                return DecodeStream(stream);
        }

        /// <summary>Reads a PNG's size from its IHDR chunk; null for no stream or anything that is not a PNG, as Android returns.</summary>
        public static Bitmap DecodeStream(Stream stream)
        {
            var header = new byte[24];
            // Only a PNG's size is read; other formats Android decodes, such as JPEG or WebP, give
            // null here.
            if (stream == null || stream.Read(header, 0, header.Length) < header.Length || header[1] != 'P' || header[2] != 'N' || header[3] != 'G')
                return null;
            return new Bitmap(BigEndian(header, 16), BigEndian(header, 20));
        }

        static int BigEndian(byte[] bytes, int offset) => bytes[offset] << 24 | bytes[offset + 1] << 16 | bytes[offset + 2] << 8 | bytes[offset + 3];
    }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable
    {
        public abstract int MinimumWidth { get; }
        public abstract int MinimumHeight { get; }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Stream stream)
        {
            Bitmap = BitmapFactory.DecodeStream(stream);
        }

        public Bitmap Bitmap { get; }
        public override int MinimumWidth => Bitmap?.Width ?? 0;
        public override int MinimumHeight => Bitmap?.Height ?? 0;
    }
}

namespace Android.Media
{
    public enum RingtoneType
    {
        Notification = 2
    }

    public static class RingtoneManager
    {
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) => Android.Net.Uri.Parse("content://settings/system/" + type.ToString().ToLowerInvariant() + "_sound");
    }
}
