// Stand-in for Android.Views and Android.Widget: views found by id, the window's status bar and a
// layout inflater that builds views from the app's Resources/layout/*.axml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;

namespace Android.Views
{
    public class View
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        public int Id { get; set; }
        public int MinimumWidth { get; private set; }
        public int MinimumHeight { get; private set; }

        public void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;

        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;

        public virtual View FindViewById(int id) => Id == id ? this : null;

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
    }

    public class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context)
        {
        }

        public List<View> Children { get; } = new List<View>();

        public void AddView(View child) => Children.Add(child);

        public override View FindViewById(int id) => base.FindViewById(id) ?? Children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v != null);
    }

    public class Window
    {
        public Android.Graphics.Color? StatusBarColor { get; private set; }

        public void SetStatusBarColor(Android.Graphics.Color color) => StatusBarColor = color;
    }

    public class LayoutInflater
    {
        static readonly Dictionary<string, Func<Context, View>> Widgets = new Dictionary<string, Func<Context, View>>
        {
            ["ImageView"] = c => new Android.Widget.ImageView(c),
            ["androidx.appcompat.widget.Toolbar"] = c => new AndroidX.AppCompat.Widget.Toolbar(c),
        };

        readonly Context _context;

        LayoutInflater(Context context)
        {
            _context = context;
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        /// <summary>Builds the layout whose Resource.Layout constant is <paramref name="resource"/>, ids taken by name from Resource.Id.</summary>
        public View Inflate(int resource, ViewGroup root)
        {
            var name = StandIn.Phone.ResourceName("Layout", resource);
            // The layout is read from the .axml source in the resources folder, not from compiled
            // resources as on Android.
            var view = Build(XElement.Load(Path.Combine(StandIn.Phone.ResourcesFolder, "layout", name + ".axml")));
            root?.AddView(view);
            return root ?? view;
        }

        View Build(XElement element)
        {
            var children = element.Elements().Select(Build).ToList();
            // Only these two tags get their own class and every other tag becomes a plain View or
            // ViewGroup with only its id applied, whereas Android creates the class each tag names
            // and applies all its attributes.
            var view = Widgets.TryGetValue(element.Name.LocalName, out var create) ? create(_context) : children.Any() ? new ViewGroup(_context) : new View(_context);
            var id = (string)element.Attribute(XName.Get("id", "http://schemas.android.com/apk/res/android"));
            if (id != null)
                view.Id = StandIn.Phone.ResourceId("Id", id.Substring(id.IndexOf('/') + 1));
            if (view is ViewGroup group)
                children.ForEach(group.AddView);
            return view;
        }
    }
}

namespace Android.Widget
{
    public class ImageView : Android.Views.View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public Android.Graphics.Drawables.Drawable Drawable { get; private set; }

        public void SetImageDrawable(Android.Graphics.Drawables.Drawable drawable) => Drawable = drawable;
    }
}
