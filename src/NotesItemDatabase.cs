/*
 * Wraps an async SQLite connection that loads, saves and deletes notes, creating the notes table
 * before any query runs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;

namespace IxdeNo
{
    public class NotesItemDatabase
    {
        readonly SQLiteAsyncConnection database;

        public NotesItemDatabase(string dbPath)
        {
            database = new SQLiteAsyncConnection(dbPath);
            // Wait blocks the constructor until the table exists, so no later call can run before
            // it.
            database.CreateTableAsync<NotesItem>().Wait();
        }

        public Task<List<NotesItem>> GetItemsAsync()
        {
            return database.Table<NotesItem>().ToListAsync();
        }

        public Task<int> SaveItemAsync(NotesItem item)
        {
            // Insert fills the auto-increment key, so a nonzero ID means the row already exists.
            if (item.ID != 0)
            {
                return database.UpdateAsync(item);
            }
            return database.InsertAsync(item);
        }

        public Task<int> DeleteItemAsync(NotesItem item)
        {
            return database.DeleteAsync(item);
        }
    }
}
