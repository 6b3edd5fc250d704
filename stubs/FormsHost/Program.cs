// Starts the camp app on the stand-in device (Platform.cs): each argument taps the menu entry of
// that title, then the screen is printed as text.
using System;
using System.Linq;
using FormsHost;
using IxdeNo;
using Xamarin.Forms;

Host.Init();
var app = new App();
Host.LoadApplication(app);
var main = (MasterDetailPage)app.MainPage;
var menu = ((MasterPage)main.Master).ListView;
var items = menu.ItemsSource.Cast<MasterPageItem>().ToList();
foreach (var title in args)
    menu.NotifyRowTapped(items.FindIndex(item => item.Title == title), null);

Console.WriteLine("Menu: " + string.Join(" | ", items.Select(item => item.Title)) + (main.IsPresented ? " (open)" : ""));
Console.WriteLine("Page: " + Host.Shown.Title);
Page page = Host.Shown;
if (page is TabbedPage tabs)
{
    Console.WriteLine("Tabs: " + string.Join(" ", tabs.Children.Select(tab => tab == tabs.CurrentPage ? $"[{tab.Title}]" : tab.Title)));
    page = tabs.CurrentPage;
}
foreach (var text in Host.Labels(page))
    Console.WriteLine("  " + text);
