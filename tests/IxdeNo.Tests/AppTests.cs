/*
 * Drives the real app through Host, which shows the visible page and raises its appearing and
 * disappearing events, to check the menu, each page, the notes flow and the database. Each test
 * builds a fresh App in the constructor, so Host.Shown starts at the welcome page. Open taps a
 * menu entry as a user would, and Until polls because notes load asynchronously after a page
 * appears.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FormsHost;
using Xamarin.Forms;
using Xunit;

namespace IxdeNo.Tests
{
    public class AppTests
    {
        readonly MainPage main;
        readonly ListView menu;

        public AppTests()
        {
            Host.Init();
            var app = new App();
            Host.LoadApplication(app);
            main = (MainPage)app.MainPage;
            menu = ((MasterPage)main.Master).ListView;
        }

        /// <summary>
        /// Read anew from the menu's item source in row order, so an index here is a row index for
        /// NotifyRowTapped.
        /// </summary>
        MasterPageItem[] Entries => menu.ItemsSource.Cast<MasterPageItem>().ToArray();

        Page Open(string title)
        {
            // Opening the menu first lets each check see the selection handler close it.
            main.IsPresented = true;
            menu.NotifyRowTapped(Array.FindIndex(Entries, item => item.Title == title), null);
            return Host.Shown;
        }

        /// <summary>
        /// Throws unless the shown page's top layout holds exactly one Entry.
        /// </summary>
        static Entry NameEntry => ((StackLayout)((ContentPage)Host.Shown).Content).Children.OfType<Entry>().Single();

        static Button Button(string text) => ((StackLayout)((ContentPage)Host.Shown).Content).Children.OfType<Button>().Single(button => button.Text == text);

        /// <summary>
        /// Up to 500 polls of 10 ms, about five seconds, then the assert fails instead of the test
        /// hanging.
        /// </summary>
        static async Task Until(Func<bool> condition)
        {
            for (int i = 0; i < 500 && !condition(); i++)
                await Task.Delay(10);
            Assert.True(condition());
        }

        [Fact]
        public void StartShowsWelcomeBesideTheMenu()
        {
            Assert.Equal("Advanced Gold 2018", main.Master.Title);
            Assert.Contains("July 15-21", Host.Labels(main.Master));
            Assert.Equal(10, Entries.Length);
            Assert.IsType<WelcomePage>(Host.Shown);
            Assert.Contains("July 15-21", Host.Labels(Host.Shown));
        }

        [Fact]
        public void EachMenuEntryOpensItsPageAndClosesTheMenu()
        {
            foreach (var item in Entries)
            {
                // The page Host ends up showing must be exactly the entry's TargetType, with
                // MainPage having closed the menu and cleared the selection.
                Assert.IsType(item.TargetType, Open(item.Title));
                Assert.False(main.IsPresented);
                Assert.Null(menu.SelectedItem);
            }
        }

        [Fact]
        public void ScheduleOpensOnTodaysTab()
        {
            var schedule = (SchedulePage)Open("Schedule");
            Assert.Equal(new[] { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" }, schedule.Children.Select(tab => tab.Title));
            Assert.Contains("Saturday, July 21", Host.Labels(schedule.Children[6]));
            int day = DateTime.Now.Day;
            // Only the day of the month is read: day 18 selects index 3, Wednesday, and any day
            // outside 16 to 21 expects the first tab.
            Assert.Same(schedule.Children[day >= 16 && day <= 21 ? day - 15 : 0], schedule.CurrentPage);
        }

        [Fact]
        public async Task NotesAreAddedEditedDeletedAndCancelledByTheirButtons()
        {
            var notes = (NotesPage)Open("Notes");
            var list = notes.FindByName<ListView>("listView");
            // ItemsSource stays null until the first load finishes and counts as no names until
            // then.
            string[] Names() => list.ItemsSource?.Cast<NotesItem>().Select(item => item.Name).ToArray() ?? new string[0];
            // The database file persists between runs and all App instances share it, so a unique
            // name keeps older notes from matching.
            string name = Guid.NewGuid().ToString(), edited = name + " edited";
            await Until(() => list.ItemsSource != null);

            async Task Press(string button)
            {
                var shown = list.ItemsSource;
                Button(button).SendClicked();
                // Each button should pop back to the list, and OnAppearing then sets a new list,
                // so a changed reference shows the reload happened.
                await Until(() => Host.Shown == notes && list.ItemsSource != shown);
            }

            ((IMenuItemController)notes.ToolbarItems.Single(item => item.Text == "+")).Activate();
            NameEntry.Text = name;
            await Press("Save");
            Assert.Contains(name, Names());

            // Tapping the row pushes the editor bound to that note, which is why its name appears
            // in the entry.
            list.NotifyRowTapped(Array.IndexOf(Names(), name), null);
            Assert.Equal(name, NameEntry.Text);
            NameEntry.Text = edited;
            await Press("Save");
            Assert.Contains(edited, Names());
            Assert.DoesNotContain(name, Names());

            list.NotifyRowTapped(Array.IndexOf(Names(), edited), null);
            await Press("Delete");
            Assert.DoesNotContain(edited, Names());

            ((IMenuItemController)notes.ToolbarItems.Single(item => item.Text == "+")).Activate();
            NameEntry.Text = name;
            // Cancel must pop without saving, so the name stays absent from the reloaded list.
            await Press("Cancel");
            Assert.DoesNotContain(name, Names());
        }

        [Fact]
        public async Task NotesDatabaseInsertsUpdatesAndDeletes()
        {
            // A temporary file with a fresh name keeps this test apart from the app's shared
            // database.
            var database = new NotesItemDatabase(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db3"));
            var item = new NotesItem { Name = "Bus", Notes = "10 AM" };
            await database.SaveItemAsync(item);
            // Insert filled the ID, which turns the next save into an update.
            Assert.NotEqual(0, item.ID);
            item.Notes = "11 AM";
            await database.SaveItemAsync(item);
            // A single row with the new text shows the second save updated rather than inserted.
            Assert.Equal("11 AM", Assert.Single(await database.GetItemsAsync()).Notes);
            await database.DeleteItemAsync(item);
            Assert.Empty(await database.GetItemsAsync());
        }

        [Fact]
        public void StaffMapsEmergencyAndInfoShowTheirPages()
        {
            Assert.Contains("avery.lane@mail.example", Host.Labels(Open("Staff")));
            var map = (Image)((StackLayout)((ContentPage)Open("Maps")).Content).Children.Single();
            Assert.Equal("campusmap.jpg", ((FileImageSource)map.Source).File);
            Assert.Contains("800-222-1222", Host.Labels(Open("Emergency")));
            Assert.Contains("A: Pickup is Saturday, July 21st at 11:30 AM.", Host.Labels(Open("Info")));
        }

        [Fact]
        public void SocialPagesOpenTheirAccountsInTheBrowser()
        {
            Open("Twitter");
            // Each page opens its account from its constructor, and PlatformServices keeps the
            // last URI it was asked to open.
            Assert.Equal("https://twitter.com/example-account", PlatformServices.LastOpened.ToString());
            Open("Instagram");
            Assert.Equal("https://www.instagram.com/example-account/?hl=en", PlatformServices.LastOpened.ToString());
            Open("Facebook");
            Assert.Equal("https://www.facebook.com/example-account/", PlatformServices.LastOpened.ToString());
        }
    }
}
