/*
 * Lists the saved notes and pushes the note editor for a new or tapped note onto the navigation
 * stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotesPage : ContentPage
    {
        public NotesPage()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Reloads on each appearance, so changes made on the pushed editor show once it pops
            // back here.
            listView.ItemsSource = await App.Database.GetItemsAsync();
        }

        async void OnItemAdded(object sender, EventArgs e)
        {
            // A fresh note has ID 0, so saving it inserts a row.
            await Navigation.PushAsync(new NotesItemPage { BindingContext = new NotesItem() });
        }

        async void OnListItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // A null selection has no note to edit.
            if (e.SelectedItem != null)
            {
                await Navigation.PushAsync(new NotesItemPage { BindingContext = e.SelectedItem as NotesItem });
            }
        }
    }
}
