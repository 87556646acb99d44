// Stand-in for Xamarin.Forms' Android platform: it starts Xamarin.Forms without a device and shows
// the app's screen as text on standard output.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Activity activity, Bundle bundle)
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
        }

        private sealed class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        private sealed class PlatformServices : IPlatformServices
        {
            public string RuntimePlatform => Device.Android;

            public bool IsInvokeRequired => throw new NotSupportedException();

            /// <summary>
            /// In this stub the action runs at once on the calling thread, whereas Xamarin.Forms on
            /// Android posts it to the main looper to run later.
            /// </summary>
            public void BeginInvokeOnMainThread(Action action) => action();

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            /// <summary>
            /// Always Light in this stub, whereas Android reports the device's current light or
            /// dark setting.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            // Sizes in sp, as Android's default text appearances have them.
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) =>
                size switch { NamedSize.Micro => 10, NamedSize.Medium => 17, NamedSize.Large => 22, _ => 14 };

            public Ticker CreateTicker() => throw new NotSupportedException();

            public string GetHash(string input) => throw new NotSupportedException();

            public string GetMD5Hash(string input) => throw new NotSupportedException();

            public Color GetNamedColor(string name) => throw new NotSupportedException();

            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

            public void OpenUriAction(Uri uri) => throw new NotSupportedException();

            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();

            public void QuitApplication() => throw new NotSupportedException();

            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// The stand-in screen: it writes the application's main page and the views in it.
    /// </summary>
    public class FormsAppCompatActivity : Activity
    {
        /// <summary>
        /// In this stub this only writes the main page's type and title, then one line for each
        /// view in it, to standard output; Xamarin.Forms on Android renders the page natively
        /// instead.
        /// </summary>
        protected void LoadApplication(Application application)
        {
            var page = application.MainPage;
            Console.WriteLine($"{page.GetType().Name}: {page.Title}");
            foreach (var view in page.Descendants().OfType<View>())
            {
                Console.WriteLine($"  {view.GetType().Name}: {(view as Image)?.Source} {view.WidthRequest}x{view.HeightRequest}");
            }
        }
    }
}
