// Stand-in for the Android half of Xamarin.Forms (Xamarin.Forms.Platform.Android): Forms.Init, the
// AppCompat activity that loads and runs the application, renderer registration, the navigation
// renderer and colour conversion. The core of Xamarin.Forms is the real package.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
        }
    }

    public static class Forms
    {
        static readonly object AlertSubscriber = new object();

        public static bool IsInitialized { get; internal set; }

        public static void SetFlags(params string[] flags) => Device.SetFlags(flags);

        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new AndroidPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            // The device shows every alert a page sends and the user answers with its accept button.
            MessagingCenter.Unsubscribe<Page, AlertArguments>(AlertSubscriber, Page.AlertSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(AlertSubscriber, Page.AlertSignalName, (page, alert) =>
            {
                StandIn.Phone.Alerts.Add(alert);
                alert.SetResult(true);
            });
            IsInitialized = true;
        }

        class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class AndroidPlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => false;
            /// <summary>
            /// The theme is always Light here, while Android reports the system's dark or light
            /// setting.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public string RuntimePlatform => Device.Android;

            // Everything runs on the caller's thread, which plays Android's main thread.
            public void BeginInvokeOnMainThread(Action action) => action();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            /// <summary>
            /// Every named size is 14 here, whereas Forms on Android gives each NamedSize its own
            /// font size.
            /// </summary>
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
            public Color GetNamedColor(string name) => Color.Default;
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
            public void QuitApplication()
            {
            }

            /// <summary>
            /// Timers, hashing, downloads, isolated storage and opening URIs all throw here, so
            /// Device.StartTimer or Device.OpenUri fails where on Android they work.
            /// </summary>
            public Ticker CreateTicker() => throw new NotSupportedException();
            public string GetHash(string input) => throw new NotSupportedException();
            public string GetMD5Hash(string input) => throw new NotSupportedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer
    {
        void SetElement(VisualElement element);
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self) =>
            new global::Android.Graphics.Color((byte)(255 * self.R), (byte)(255 * self.G), (byte)(255 * self.B), (byte)(255 * self.A));
    }

    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        Application _application;
        bool _started;

        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        /// <summary>Shows the main page through the renderer registered for its type.</summary>
        protected void LoadApplication(Application application)
        {
            _application = application;
            var rendererType = Registrar.Registered.GetHandlerType(application.MainPage.GetType());
            // A main page whose type has no exported renderer leaves the screen empty here,
            // whereas Forms falls back to its own built-in renderers.
            if (rendererType == null)
                return;
            var renderer = (IVisualElementRenderer)Activator.CreateInstance(rendererType, this);
            SetContentView((global::Android.Views.View)renderer);
            renderer.SetElement(application.MainPage);
        }

        protected internal override void OnStart()
        {
            base.OnStart();
            if (_started)
                _application?.SendResume();
            else
                _application?.SendStart();
            _started = true;
        }

        protected internal override void OnStop()
        {
            base.OnStop();
            _application?.SendSleep();
        }
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public class NavigationPageRenderer : ViewGroup, IVisualElementRenderer
    {
        public NavigationPageRenderer(Context context) : base(context)
        {
        }

        public NavigationPage Element { get; private set; }

        /// <summary>Inflates the activity's toolbar layout into itself, then tells the subclass of the new element.</summary>
        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            Element = (NavigationPage)element;
            Element.IsPlatformEnabled = true;
            LayoutInflater.From(Context).Inflate(FormsAppCompatActivity.ToolbarResource, this);
            OnElementChanged(new ElementChangedEventArgs<NavigationPage>(oldElement, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
        {
        }
    }
}
