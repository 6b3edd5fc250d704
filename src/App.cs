/*
 * Builds the root page and, on first access, opens one shared notes database file in the local
 * application-data folder.
 */
using System;
using System.IO;
using Xamarin.Forms;

namespace IxdeNo
{
    public class App : Application
    {
        static NotesItemDatabase database;

        public App()
        {
            MainPage = new MainPage();
        }

        public static NotesItemDatabase Database
        {
            get
            {
                if (database == null)
                {
                    // SpecialFolderOption.Create makes that folder if it is absent.
                    database = new NotesItemDatabase(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "NotesSQLite.db3"));
                }
                return database;
            }
        }
    }
}
