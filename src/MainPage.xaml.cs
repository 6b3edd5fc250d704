/*
 * Hosts a menu beside a detail area, and replaces the detail with a new page of the tapped entry's
 * type inside its own navigation stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : MasterDetailPage
    {
        public MainPage()
        {
            InitializeComponent();
            masterPage.ListView.ItemSelected += OnItemSelected;
        }

        void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is MasterPageItem item)
            {
                Detail = new NavigationPage((Page)Activator.CreateInstance(item.TargetType));
                // Clearing the selection re-raises this handler with null, which the type check
                // skips, and lets the same entry be tapped again.
                masterPage.ListView.SelectedItem = null;
                IsPresented = false;
            }
        }
    }
}
