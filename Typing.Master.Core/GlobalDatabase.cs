using System.Data.SQLite;

namespace Typing.Master.Core
{
    /// <summary>
    /// The stored user profile.
    /// </summary>
    public class UserDetail
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Reads and saves the user profile in the SQLite database.
    /// </summary>
    public class GlobalDatabase
    {
        private readonly string _connectionString;

        /// <summary>
        /// The profile that ReadData or SaveUserDetail last loaded; null when there is none.
        /// </summary>
        public static UserDetail UserDetail { get; set; }

        public GlobalDatabase(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Loads the stored profile into UserDetail.
        /// </summary>
        public void ReadData()
        {
            using (SQLiteConnection connection = Open())
            using (SQLiteCommand command = new SQLiteCommand("SELECT Name FROM UserDetail LIMIT 1", connection))
            {
                object name = command.ExecuteScalar();
                UserDetail = name == null ? null : new UserDetail { Name = (string)name };
            }
        }

        /// <summary>
        /// Stores name as the only profile, replacing the stored one, and loads it into UserDetail.
        /// </summary>
        public void SaveUserDetail(string name)
        {
            using (SQLiteConnection connection = Open())
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            using (SQLiteCommand command = new SQLiteCommand("DELETE FROM UserDetail; INSERT INTO UserDetail (Name) VALUES (@name)", connection, transaction))
            {
                command.Parameters.AddWithValue("@name", name);
                command.ExecuteNonQuery();
                transaction.Commit();
            }
            UserDetail = new UserDetail { Name = name };
        }

        private SQLiteConnection Open()
        {
            SQLiteConnection connection = new SQLiteConnection(_connectionString);
            connection.Open();
            using (SQLiteCommand command = new SQLiteCommand("CREATE TABLE IF NOT EXISTS UserDetail (Name TEXT NOT NULL)", connection))
            {
                command.ExecuteNonQuery();
            }
            return connection;
        }
    }
}
