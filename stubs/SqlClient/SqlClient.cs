// Stand-in for System.Data.SqlClient, with only the members that the app calls: the school's SQL
// Server is not here, so the connection and the SQL with its parameters go to PostgreSQL through
// Npgsql. SQL Server's names are case-insensitive, so the database name goes in lower case.
using System;
using System.Data;
using Npgsql;

namespace System.Data.SqlClient
{
    public class SqlConnectionStringBuilder
    {
        public string UserID { get; set; }
        public string Password { get; set; }
        public string DataSource { get; set; }
        public string InitialCatalog { get; set; }

        public string ConnectionString => new NpgsqlConnectionStringBuilder
        {
            Host = DataSource,
            Username = UserID,
            Password = Password,
            Database = InitialCatalog?.ToLowerInvariant(),
        }.ConnectionString;
    }

    public sealed class SqlConnection : IDisposable
    {
        readonly NpgsqlConnection connection;

        public SqlConnection(string connectionString) => connection = new NpgsqlConnection(connectionString);

        public void Open() => connection.Open();

        public SqlCommand CreateCommand() => new SqlCommand(connection.CreateCommand());

        public void Dispose() => connection.Dispose();
    }

    public sealed class SqlCommand : IDisposable
    {
        internal readonly NpgsqlCommand Command;

        internal SqlCommand(NpgsqlCommand command) => Command = command;

        public CommandType CommandType { get => Command.CommandType; set => Command.CommandType = value; }

        public string CommandText { get => Command.CommandText; set => Command.CommandText = value; }

        public NpgsqlParameterCollection Parameters => Command.Parameters;

        public void Dispose() => Command.Dispose();
    }

    public sealed class SqlDataAdapter : IDisposable
    {
        readonly NpgsqlDataAdapter adapter;

        public SqlDataAdapter(SqlCommand selectCommand) => adapter = new NpgsqlDataAdapter(selectCommand.Command);

        public int Fill(DataSet dataSet) => adapter.Fill(dataSet);

        public void Dispose() => adapter.Dispose();
    }
}
