/*
 * Edits one note item held in the page's BindingContext; each handler then pops the page, with
 * save and delete first writing through App.Database.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxdeNo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotesItemPage : ContentPage
    {
        public NotesItemPage()
        {
            InitializeComponent();
        }

        async void OnSaveClicked(object sender, EventArgs e)
        {
            // BindingContext must already hold a NotesItem, or this cast throws.
            var aNotesItem = (NotesItem)BindingContext;
            await App.Database.SaveItemAsync(aNotesItem);
            // Popping only after the awaited save means the page closes once the write has
            // finished.
            await Navigation.PopAsync();
        }

        async void OnDeleteClicked(object sender, EventArgs e)
        {
            var aNotesItem = (NotesItem)BindingContext;
            await App.Database.DeleteItemAsync(aNotesItem);
            await Navigation.PopAsync();
        }

        async void OnCancelClicked(object sender, EventArgs e)
        {
            // Closes without any database call.
            await Navigation.PopAsync();
        }
    }
}
