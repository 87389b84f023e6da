/*
 * Runs SQL through an ADO.NET provider factory chosen by DatabaseKind, holding one lazily created
 * Connection and a cached Command that calls reuse. The plain Execute and Fill methods call
 * OpenConnection, then a PrepareCommand overload that reopens the connection if needed, sets the
 * text and type and binds parameters from a name/value array or ParameterSpec array. The
 * InTransaction and Transactional methods skip OpenConnection and attach dbTransaction when asked,
 * so they need ApplyTransaction(Begin) or an earlier open first. Readers are opened with
 * CommandBehavior.CloseConnection, so disposing one closes the shared connection until the next
 * call reopens it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SQLite;

internal sealed partial class DatabaseHelper : IDisposable
{
	public DatabaseHelper(DatabaseKind dbType, string connectionStr, string providerName = "", string password = "")
	{
		// A non-empty password makes OpenConnection cast the connection to SQLiteConnection and
		// set a password. Give it only together with DatabaseKind.SQLite. providerName is used only
		// by DatabaseKind.ExtendProvider, as the provider's invariant name.
		this.password = password;
		this.InitializeFactory(dbType, providerName);
		// Only the string is stored; CloseConnection finds nothing to close on a new instance, and
		// the connection is first created by OpenConnection.
		this.SetConnectionString(connectionStr);
	}

	public void InitializeFactory(DatabaseKind dbType, string providerName)
	{
		try
		{
			// For Unknown, or a kind with no case below, dbFactory stays null, and the first
			// OpenConnection then throws a NullReferenceException from CreateConnection.
			if (dbType != DatabaseKind.Unknown)
			{
				switch (dbType)
				{
					case DatabaseKind.SQLServer:
						this.dbFactory = SqlClientFactory.Instance;
						break;
					case DatabaseKind.Odbc:
						this.dbFactory = OdbcFactory.Instance;
						break;
					case DatabaseKind.OleDB:
						this.dbFactory = OleDbFactory.Instance;
						break;
					case DatabaseKind.SQLite:
						this.dbFactory = new SQLiteFactory();
						break;
					case DatabaseKind.ExtendProvider:
						// GetFactory looks the invariant name up among the registered providers
						// and throws ArgumentException when none matches.
						this.dbFactory = DbProviderFactories.GetFactory(providerName);
						break;
				}
			}
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	private void SetConnectionString(string connectionStr)
	{
		// Closing disposes any existing connection object, so the new string takes effect when
		// OpenConnection creates and opens the next one.
		this.CloseConnection();
		this.connectionStr = connectionStr;
	}

	public void Dispose()
	{
		this.CloseConnection();
		if (this.Connection != null)
		{
			this.Connection.Dispose();
			this.Connection = null;
		}
		// With dbFactory cleared, a later OpenConnection on this instance cannot create a
		// connection and throws.
		this.dbFactory = null;
	}

	~DatabaseHelper()
	{
		this.dbFactory = null;
	}

	public void OpenConnection()
	{
		try
		{
			// The connection object is made once and kept until CloseConnection or a failed open
			// disposes it; later calls only reopen it.
			if (this.Connection == null)
			{
				this.Connection = this.dbFactory.CreateConnection();
			}
			// Only a Closed connection is reopened, so calling this while open does nothing, which
			// lets each Execute method call it unconditionally.
			if (this.Connection.State == ConnectionState.Closed)
			{
				// The password is applied while the connection is still closed, on every reopen
				// and not only the first open.
				if (this.password != string.Empty)
				{
					(this.Connection as SQLiteConnection).SetPassword(StringTable.CryptoPW);
				}
				this.Connection.ConnectionString = this.connectionStr;
				this.Connection.Open();
				this.connectionState = ConnectionState.Open;
			}
		}
		catch (ArgumentException ex)
		{
			throw ex;
		}
		catch (Exception ex)
		{
			if (this.Connection != null)
			{
				if (this.Connection.State == ConnectionState.Open)
				{
					this.Connection.Close();
				}
				this.Connection.Dispose();
				this.Connection = null;
			}
			throw ex;
		}
	}

	public void CloseConnection()
	{
		try
		{
			if (this.Connection != null && this.Connection.State == ConnectionState.Open)
			{
				this.Connection.Close();
				this.connectionState = ConnectionState.Closed;
			}
		}
		catch (DbException ex)
		{
			throw new Exception(ex.Message);
		}
		catch (NullReferenceException ex)
		{
			throw new Exception(ex.Message);
		}
		finally
		{
			// The finally block disposes and drops the connection whether or not it was open and
			// whether or not Close threw, so after this call Connection is null and the next
			// OpenConnection builds a new one from the factory.
			if (this.Connection != null)
			{
				this.Connection.Dispose();
				this.Connection = null;
			}
		}
	}

	public void ApplyTransaction(TransactionAction transactionStatus)
	{
		// The connection is opened for every action; on Commit or Rollback it is normally open
		// already and this does nothing. Any action other than Begin, Commit or Rollback just
		// returns here.
		this.OpenConnection();
		if (transactionStatus != TransactionAction.Begin)
		{
			if (transactionStatus != TransactionAction.Commit)
			{
				if (transactionStatus != TransactionAction.Rollback)
				{
					return;
				}
				try
				{
					// Rollback is skipped when no transaction was begun, and the flag is cleared
					// either way.
					if (this.isTransaction)
					{
						this.dbTransaction.Rollback();
					}
					this.isTransaction = false;
					return;
				}
				catch (InvalidOperationException ex)
				{
					throw new Exception(StringTable.TransactionErrorMsg + ex.Message);
				}
			}
			// Commit happens only while the transaction still reports a connection; otherwise the
			// method returns without committing and isTransaction keeps its value.
			if (this.dbTransaction.Connection != null)
			{
				try
				{
					this.dbTransaction.Commit();
					this.isTransaction = false;
				}
				catch (InvalidOperationException ex)
				{
					throw new Exception(StringTable.TransactionErrorMsg + ex.Message);
				}
				return;
			}
		}
		else
		{
			try
			{
				// The transaction belongs to the current Connection object, so between Begin and
				// Commit or Rollback nothing may run that closes it, such as CloseConnection or
				// disposing a reader from this helper.
				this.dbTransaction = this.Connection.BeginTransaction();
				this.isTransaction = true;
				return;
			}
			catch (InvalidOperationException ex)
			{
				throw new Exception(StringTable.TransactionErrorMsg + ex.Message);
			}
		}
	}

	/// <summary>
	/// Connection must already exist; callers create it through OpenConnection or ApplyTransaction.
	/// The connection is reopened here if a reader opened with CloseConnection has closed it. The
	/// cached Command is reused across calls, without the parameters of an earlier call.
	/// </summary>
	private void PrepareCommand(bool isTransaction, CommandType cmdType, string cmdText)
	{
		if (this.Connection.State != ConnectionState.Open)
		{
			this.Connection.ConnectionString = this.connectionStr;
			this.Connection.Open();
			this.connectionState = ConnectionState.Open;
		}
		if (this.Command == null)
		{
			this.Command = this.dbFactory.CreateCommand();
		}
		this.Command.Connection = this.Connection;
		this.Command.CommandText = cmdText;
		this.Command.CommandType = cmdType;
		this.Command.Parameters.Clear();
		if (isTransaction)
		{
			// When isTransaction is false the Transaction property is left as it was, so the
			// cached Command can still carry a transaction set by an earlier call.
			this.Command.Transaction = this.dbTransaction;
		}
	}

	private void PrepareCommand(bool isTransaction, CommandType cmdType, string cmdText, object[,] parameters)
	{
		if (this.Connection.State != ConnectionState.Open)
		{
			this.Connection.ConnectionString = this.connectionStr;
			this.Connection.Open();
			this.connectionState = ConnectionState.Open;
		}
		if (this.Command == null)
		{
			this.Command = this.dbFactory.CreateCommand();
		}
		this.Command.Connection = this.Connection;
		this.Command.CommandText = cmdText;
		this.Command.CommandType = cmdType;
		if (isTransaction)
		{
			this.Command.Transaction = this.dbTransaction;
		}
		// A non-null array replaces the old parameters through AttachParameters, which clears them
		// first; null just clears them, so no values from a previous call remain either way.
		if (parameters != null)
		{
			this.AttachParameters(parameters);
			return;
		}
		this.Command.Parameters.Clear();
	}

	private void PrepareCommand(bool isTransaction, CommandType cmdType, string cmdText, DatabaseHelper.ParameterSpec[] parameters)
	{
		if (this.Connection.State != ConnectionState.Open)
		{
			this.Connection.ConnectionString = this.connectionStr;
			this.Connection.Open();
			this.connectionState = ConnectionState.Open;
		}
		// This overload always builds a new Command in place of the cached one, so it starts with
		// no parameters and no transaction.
		this.Command = this.dbFactory.CreateCommand();
		this.Command.Connection = this.Connection;
		this.Command.CommandText = cmdText;
		this.Command.CommandType = cmdType;
		if (isTransaction)
		{
			this.Command.Transaction = this.dbTransaction;
		}
		if (parameters != null)
		{
			this.AttachParameters(parameters);
			return;
		}
	}

	private void AttachParameters(object[,] parameters)
	{
		this.Command.Parameters.Clear();
		// parameters.Length counts every cell of the two-column array, so halving it gives the row
		// count: the four-row array in SaveFileData has Length 8 and yields four parameters.
		// Column 0 supplies the name and column 1 the value.
		for (int i = 0; i < parameters.Length / 2; i++)
		{
			this.dbParameter = this.Command.CreateParameter();
			this.dbParameter.ParameterName = parameters[i, 0].ToString();
			this.dbParameter.Value = parameters[i, 1];
			this.Command.Parameters.Add(this.dbParameter);
		}
	}

	private void AttachParameters(DatabaseHelper.ParameterSpec[] parameters)
	{
		this.Command.Parameters.Clear();
		for (int i = 0; i < parameters.Length; i++)
		{
			DatabaseHelper.ParameterSpec dbparameter = parameters[i];
			this.dbParameter = this.Command.CreateParameter();
			this.dbParameter.ParameterName = dbparameter.Name;
			this.dbParameter.Value = dbparameter.Value;
			// Direction is copied, so Output or ReturnValue parameters can be read back from the
			// public Command.Parameters after execution.
			this.dbParameter.Direction = dbparameter.Direction;
			this.Command.Parameters.Add(this.dbParameter);
		}
	}

	public int ExecuteNonQuery(CommandType cmdType, string cmdText)
	{
		int result;
		try
		{
			this.OpenConnection();
			this.PrepareCommand(false, cmdType, cmdText);
			result = this.Command.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public int ExecuteNonQueryInTransaction(bool isTransaction, CommandType cmdType, string cmdText)
	{
		int result;
		try
		{
			// This skips OpenConnection, so Connection must already exist from ApplyTransaction or
			// an earlier call, or PrepareCommand throws on the null Connection.
			this.PrepareCommand(isTransaction, cmdType, cmdText);
			result = this.Command.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public int ExecuteNonQueryWithArrayFlag(CommandType cmdType, string cmdText, object[,] parameters, bool isPreviousClosed)
	{
		int result;
		try
		{
			this.OpenConnection();
			this.PrepareCommand(false, cmdType, cmdText, parameters);
			// The provider's affected-row count is returned as is; SaveConfigJson relies on it
			// being 0 when INSERT OR IGNORE skips a row.
			result = this.Command.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public int ExecuteNonQueryWithArray(CommandType cmdType, string cmdText, object[,] parameters)
	{
		return this.ExecuteNonQueryWithArrayFlag(cmdType, cmdText, parameters, true);
	}

	public int ExecuteNonQueryTransactional(bool isTransaction, CommandType cmdType, string cmdText, object[,] parameters, bool isPrevClose)
	{
		int result;
		try
		{
			this.PrepareCommand(isTransaction, cmdType, cmdText, parameters);
			result = this.Command.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public int ExecuteNonQueryInTransactionWithArray(bool isTransaction, CommandType cmdType, string cmdText, object[,] parameters)
	{
		return this.ExecuteNonQueryTransactional(isTransaction, cmdType, cmdText, parameters, true);
	}

	public int ExecuteNonQueryWithStructsFlag(CommandType cmdType, string cmdText, DatabaseHelper.ParameterSpec[] parameters, bool isPreviousClosed)
	{
		int result;
		try
		{
			this.OpenConnection();
			this.PrepareCommand(false, cmdType, cmdText, parameters);
			result = this.Command.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public int ExecuteNonQueryWithStructs(CommandType cmdType, string cmdText, DatabaseHelper.ParameterSpec[] parameters)
	{
		return this.ExecuteNonQueryWithStructsFlag(cmdType, cmdText, parameters, true);
	}

	public int ExecuteNonQueryTransactionalWithStructs(bool isTransaction, CommandType cmdType, string cmdText, DatabaseHelper.ParameterSpec[] parameters, bool isPrevClose)
	{
		int result;
		try
		{
			this.PrepareCommand(isTransaction, cmdType, cmdText, parameters);
			result = this.Command.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public int ExecuteNonQueryInTransactionWithStructs(bool isTransaction, CommandType cmdType, string cmdText, DatabaseHelper.ParameterSpec[] parameters)
	{
		return this.ExecuteNonQueryTransactionalWithStructs(isTransaction, cmdType, cmdText, parameters, true);
	}

	public DbDataReader ExecuteReader(CommandType cmdType, string cmdText)
	{
		DbDataReader result;
		try
		{
			this.OpenConnection();
			this.PrepareCommand(false, cmdType, cmdText);
			// The caller must dispose the returned reader; that closes the shared connection, and
			// the kept Connection object is reopened by the next call's OpenConnection.
			DbDataReader dbDataReader = this.Command.ExecuteReader(CommandBehavior.CloseConnection);
			this.Command.Parameters.Clear();
			result = dbDataReader;
		}
		catch (Exception ex)
		{
			// On failure the connection is closed and disposed before the exception is rethrown.
			this.CloseConnection();
			throw ex;
		}
		return result;
	}

	public DbDataReader ExecuteReaderWithArray(CommandType cmdType, string cmdText, object[,] parameters)
	{
		DbDataReader result;
		try
		{
			this.OpenConnection();
			this.PrepareCommand(false, cmdType, cmdText, parameters);
			DbDataReader dbDataReader = this.Command.ExecuteReader(CommandBehavior.CloseConnection);
			// Parameters are cleared once the reader exists, so the cached Command keeps no values
			// from this call.
			this.Command.Parameters.Clear();
			result = dbDataReader;
		}
		catch (Exception ex)
		{
			this.CloseConnection();
			throw ex;
		}
		return result;
	}

	public DbDataReader ExecuteReaderWithStructs(CommandType cmdType, string cmdText, DatabaseHelper.ParameterSpec[] parameters)
	{
		DbDataReader result;
		try
		{
			this.OpenConnection();
			this.PrepareCommand(false, cmdType, cmdText, parameters);
			// Nothing is cleared here, since the ParameterSpec overload of PrepareCommand made a
			// fresh Command for this call.
			result = this.Command.ExecuteReader(CommandBehavior.CloseConnection);
		}
		catch (Exception ex)
		{
			this.CloseConnection();
			throw ex;
		}
		return result;
	}

	public DataSet FillDataSet(CommandType cmdType, string cmdText)
	{
		DbDataAdapter dbDataAdapter = null;
		DataSet result;
		try
		{
			this.OpenConnection();
			dbDataAdapter = this.dbFactory.CreateDataAdapter();
			this.PrepareCommand(false, cmdType, cmdText);
			dbDataAdapter.SelectCommand = this.Command;
			DataSet dataSet = new DataSet();
			// Fill runs the prepared Command on the connection opened above, leaves that
			// connection open, and adds one table per result set to the new DataSet.
			dbDataAdapter.Fill(dataSet);
			result = dataSet;
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public DataSet FillDataSetWithArray(CommandType cmdType, string cmdText, object[,] parameters)
	{
		DbDataAdapter dbDataAdapter = null;
		DataSet result;
		try
		{
			this.OpenConnection();
			dbDataAdapter = this.dbFactory.CreateDataAdapter();
			this.PrepareCommand(false, cmdType, cmdText, parameters);
			dbDataAdapter.SelectCommand = this.Command;
			DataSet dataSet = new DataSet();
			dbDataAdapter.Fill(dataSet);
			result = dataSet;
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public DataSet FillDataSetWithStructs(CommandType cmdType, string cmdText, DatabaseHelper.ParameterSpec[] parameters)
	{
		DbDataAdapter dbDataAdapter = null;
		DataSet result;
		try
		{
			this.OpenConnection();
			dbDataAdapter = this.dbFactory.CreateDataAdapter();
			this.PrepareCommand(false, cmdType, cmdText, parameters);
			dbDataAdapter.SelectCommand = this.Command;
			DataSet dataSet = new DataSet();
			dbDataAdapter.Fill(dataSet);
			result = dataSet;
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public object ExecuteScalar(CommandType cmdType, string cmdText)
	{
		object result;
		try
		{
			this.OpenConnection();
			this.PrepareCommand(false, cmdType, cmdText);
			// The result is the first column of the first row, or null when the query returns no
			// rows.
			result = this.Command.ExecuteScalar();
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public object ExecuteScalarWithArrayFlag(CommandType cmdType, string cmdText, object[,] parameters, bool isPrevClose)
	{
		object result;
		try
		{
			this.OpenConnection();
			this.PrepareCommand(false, cmdType, cmdText, parameters);
			result = this.Command.ExecuteScalar();
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public object ExecuteScalarWithArray(CommandType cmdType, string cmdText, object[,] parameters)
	{
		return this.ExecuteScalarWithArrayFlag(cmdType, cmdText, parameters, true);
	}

	public object ExecuteScalarTransactional(bool isTransaction, CommandType cmdType, string cmdText, object[,] parameters, bool isPrevClose)
	{
		object result;
		try
		{
			// Like the other Transactional methods, this relies on an existing connection because
			// it does not call OpenConnection.
			this.PrepareCommand(isTransaction, cmdType, cmdText, parameters);
			result = this.Command.ExecuteScalar();
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public object ExecuteScalarInTransactionWithArray(bool isTransaction, CommandType cmdType, string cmdText, object[,] parameters)
	{
		return this.ExecuteScalarTransactional(isTransaction, cmdType, cmdText, parameters, true);
	}

	public object ExecuteScalarWithStructsFlag(CommandType cmdType, string cmdText, DatabaseHelper.ParameterSpec[] parameters, bool isPrevClose)
	{
		object result;
		try
		{
			this.OpenConnection();
			this.PrepareCommand(false, cmdType, cmdText, parameters);
			result = this.Command.ExecuteScalar();
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public object ExecuteScalarWithStructs(CommandType cmdType, string cmdText, DatabaseHelper.ParameterSpec[] parameters)
	{
		return this.ExecuteScalarWithStructsFlag(cmdType, cmdText, parameters, true);
	}

	public object ExecuteScalarTransactionalWithStructs(bool isTransaction, CommandType cmdType, string cmdText, DatabaseHelper.ParameterSpec[] parameters, bool isPrevClose)
	{
		object result;
		try
		{
			this.PrepareCommand(isTransaction, cmdType, cmdText, parameters);
			result = this.Command.ExecuteScalar();
		}
		catch (Exception ex)
		{
			throw ex;
		}
		return result;
	}

	public object ExecuteScalarInTransactionWithStructs(bool isTransaction, CommandType cmdType, string cmdText, DatabaseHelper.ParameterSpec[] parameters)
	{
		return this.ExecuteScalarTransactionalWithStructs(isTransaction, cmdType, cmdText, parameters, true);
	}

	private DbProviderFactory dbFactory;

	/// <summary>
	/// Public so callers such as DatabaseReader can read its state; it is null before the first
	/// open and after CloseConnection.
	/// </summary>
	public DbConnection Connection;

	private ConnectionState connectionState;

	/// <summary>
	/// Reused by every PrepareCommand overload except the ParameterSpec one, which replaces it.
	/// </summary>
	public DbCommand Command;

	private DbParameter dbParameter;

	private DbTransaction dbTransaction;

	/// <summary>
	/// Set by Begin and cleared by Rollback or a successful Commit.
	/// </summary>
	private bool isTransaction;

	private string connectionStr;

	private string password;

	/// <summary>
	/// Name, value and direction of one parameter for the Structs methods; the two-argument
	/// constructor makes an Input parameter.
	/// </summary>
	public struct ParameterSpec
	{
		public ParameterSpec(string dbRefName, object refValue, ParameterDirection refDirection)
		{
			this.Name = dbRefName;
			this.Value = refValue;
			this.Direction = refDirection;
		}

		public ParameterSpec(string dbRefName, object refValue)
		{
			this.Name = dbRefName;
			this.Value = refValue;
			this.Direction = ParameterDirection.Input;
		}

		public string Name;

		public object Value;

		public ParameterDirection Direction;
	}
}
