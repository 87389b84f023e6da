/*
 * Reads one value over ODBC: the parameter string holds a connection string and a query separated
 * by '^', and ReadValues returns the first column of the first row as text, or an empty string
 * with no rows.
 */
using System;
using System.Data;
using VisualDAQ;

internal sealed class DatabaseReader : CDAQRead
{
	private DatabaseHelper dbHelper;

	private string query;

	public DatabaseReader(string daqParam)
	{
		base.DaqParam = daqParam;
		// Without a '^', parts[1] throws IndexOutOfRangeException.
		string[] parts = daqParam.Split(new char[] { '^' });
		this.query = parts[1];
		this.dbHelper = new DatabaseHelper(DatabaseKind.Odbc, parts[0], string.Empty, string.Empty);
	}

	public bool CheckConnection()
	{
		this.dbHelper.OpenConnection();
		return this.dbHelper.Connection.State == ConnectionState.Open;
	}

	public override string ReadValues()
	{
		string result = string.Empty;
		using (IDataReader dataReader = this.dbHelper.ExecuteReader(CommandType.Text, this.query))
		{
			if (dataReader.Read())
			{
				result = dataReader.GetValue(0).ToString();
			}
		}
		return result;
	}

	public override void Stop()
	{
		this.dbHelper.Dispose();
		this.dbHelper = null;
	}
}
