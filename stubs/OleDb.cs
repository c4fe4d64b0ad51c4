// Stand-in for the Access database engine's OLE DB provider (System.Data.OleDb with
// Microsoft.ACE.OLEDB.12.0), which does not exist here. It hands on to SQLite through
// Mono.Data.Sqlite: the file named by "data source", relative to the working directory, is an
// SQLite database. As in OLE DB, ? marks bind by position and parameter names are ignored.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string dataSource;
        internal SqliteConnection connection;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            dataSource = (string)builder["data source"];
        }

        public void Open()
        {
            connection = new SqliteConnection("Data Source=" + dataSource);
            connection.Open();
        }

        public void Close()
        {
            connection.Close();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(this);
        }
    }

    public class OleDbCommand
    {
        private readonly OleDbConnection connection;

        internal OleDbCommand(OleDbConnection connection)
        {
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        /// <summary>
        /// Reads every row at once, so no SQLite lock stays held while the program leaves the
        /// reader open and another connection writes.
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                return new OleDbDataReader(reader);
            }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                return command.ExecuteNonQuery();
            }
        }

        private SqliteCommand CreateSqliteCommand()
        {
            SqliteCommand command = connection.connection.CreateCommand();
            command.CommandText = CommandText;
            foreach (object value in Parameters.values)
            {
                command.Parameters.Add(new SqliteParameter { Value = value });
            }
            return command;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> values = new List<object>();

        public void Clear()
        {
            values.Clear();
        }

        public void AddWithValue(string parameterName, object value)
        {
            values.Add(value);
        }
    }

    public class OleDbDataReader
    {
        private readonly List<object[]> rows = new List<object[]>();
        private int current = -1;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
        }

        public bool HasRows
        {
            get { return rows.Count > 0; }
        }

        public bool Read()
        {
            current++;
            return current < rows.Count;
        }

        public int GetInt32(int ordinal)
        {
            return Convert.ToInt32(rows[current][ordinal]);
        }

        public string GetString(int ordinal)
        {
            return (string)rows[current][ordinal];
        }

        public void Close()
        {
            rows.Clear();
        }
    }
}
