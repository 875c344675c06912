/*
 * Wraps one SQLite connection and runs queries over it. OpenDb opens the connection. ExecuteQuery
 * builds a SqliteQueryResult, which executes the command at once and exposes rows through
 * IQueryResult. Dispose closes the connection only if one is open.
 */
using System;
using Mono.Data.Sqlite;

public class SqLiteHelper : IDisposable
{
    private SqliteConnection dbConnection;

    public SqLiteHelper()
    { }

    public bool OpenDb(string connectionString)
    {
        // A second open is refused while a connection is held. On any failure the field is reset,
        // so a later call can retry.
        if (dbConnection != null)
            return false;
        try
        {
            dbConnection = new SqliteConnection(connectionString);
            dbConnection.Open();
        }
        catch (Exception)
        {
            dbConnection = null;
            return false;
        }
        return true;
    }

    // close connection to db
    public void Close()
    {
        // Needs an open connection. Dispose ends up here only when one is open.
        dbConnection.Close();
        SqliteConnection.ClearAllPools();
        dbConnection = null;
    }

    internal SqliteQueryResult ExecuteQuery(string queryString)
    {
        return new SqliteQueryResult(dbConnection, queryString);
    }

    public void ExecuteQuery(string queryString, System.Action<IQueryResult> readFunc)
    {
        // readFunc gets the same result object for each row and must read the columns before it
        // returns. The using block releases the command and reader even if readFunc throws.
        using (var result = ExecuteQuery(queryString))
        {
            while (result.Read())
                readFunc(result);
        }
    }

    public void Dispose()
    {
        if (dbConnection != null)
            Close();
    }
}

internal class SqliteQueryResult : IDisposable, IQueryResult
{
    private SqliteCommand command;
    private SqliteDataReader dataReader;

    internal SqliteQueryResult(SqliteConnection connect,string queryString)
    {
        command = connect.CreateCommand();
        command.CommandText = queryString;
        // If execution fails, the command is disposed here because no result object exists yet to
        // own it, and the exception is rethrown.
        try { dataReader = command.ExecuteReader(); }
        catch (Exception) { command.Dispose(); throw; }
    }

    public bool Read()
    { return dataReader.Read(); }

    public int GetInt(int index)
    {
        return dataReader.GetInt32(index);
    }

	public string GetString(int index)
	{
        return dataReader.GetString(index);
	}

    public int this[int index]
    {
        get
        {
            return GetInt(index);
        }
    }

    public void Dispose()
    {
        // Both fields are set to null after release, so a second Dispose does nothing.
        if(command!=null)
        {
            command.Cancel();
            command.Dispose();
        }
        command = null;
        if (dataReader != null)
        {
            dataReader.Close();
        }
        dataReader = null;
    }
}
