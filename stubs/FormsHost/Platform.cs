// Stand-in for the phone that runs the app: no Android or iOS platform and no Xamarin.Forms desktop
// platform can be had here, so this plays the device's part of Xamarin.Forms for the real App.
// Members that nothing calls throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    public class PlatformServices : IPlatformServices
    {
        // The device's browser: what it was last asked to open.
        public static Uri LastOpened { get; private set; }

        public void OpenUriAction(Uri uri)
        {
            Console.WriteLine($"open {uri}");
            LastOpened = uri;
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                default: return 14;
            }
        }

        public bool IsInvokeRequired => false;

        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string RuntimePlatform => "FormsHost";

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public Ticker CreateTicker() => throw new NotSupportedException();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public Color GetNamedColor(string name) => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
    }

    class HostDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    public static class Host
    {
        static Application app;

        // The page the device shows now.
        public static Page Shown { get; private set; }

        public static void Init()
        {
            Device.PlatformServices = new PlatformServices();
            Device.Info = new HostDeviceInfo();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
        }

        // Shows the application's main page, and tells pages when they come into view or leave it,
        // as the menu swaps the detail and navigation pages push or pop.
        public static void LoadApplication(Application application)
        {
            app = application;
            Shown = null;
            Show(null, null);
        }

        static void Show(object sender, PropertyChangedEventArgs e)
        {
            var page = app.MainPage;
            while (true)
            {
                page.PropertyChanged -= Show;
                page.PropertyChanged += Show;
                if (page is MasterDetailPage master)
                    page = master.Detail;
                else if (page is NavigationPage navigation)
                    page = navigation.CurrentPage;
                else
                    break;
            }
            if (page == Shown)
                return;
            Shown?.SendDisappearing();
            Shown = page;
            page.SendAppearing();
        }

        // The text of the labels on an element and all it holds, as the screen shows them.
        public static IEnumerable<string> Labels(Element element)
        {
            if (element is Label label)
                yield return label.Text;
            foreach (var child in ((IElementController)element).LogicalChildren)
                foreach (var text in Labels(child))
                    yield return text;
        }
    }
}
