/*
 * One stored note row; an ID of 0 marks a note never saved.
 */
using SQLite;

namespace IxdeNo
{
    public class NotesItem
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public string Name { get; set; }

        public string Notes { get; set; }
    }
}
