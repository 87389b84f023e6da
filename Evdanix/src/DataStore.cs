/*
 * Stores files and JSON settings in an SQLite file through one DatabaseHelper, using a file table
 * looked up by name and a persData table keyed by key, config type and machine. Each constructor
 * builds the helper, then creates both tables only when the database file did not exist yet.
 * SaveFileData, SaveConfigJson and DeleteConfig catch errors and return the exception message,
 * with an empty string meaning success. After Dispose or ReleaseConnection the helper is null, so
 * every other method then throws NullReferenceException.
 */
using System;
using System.Data;
using System.IO;
using Evdanix;
using Newtonsoft.Json;

internal sealed class DataStore : IDisposable
{
	/// <summary>
	/// The file name is the project full name plus the extension. CryptoPW is passed as
	/// password, which makes the helper set the SQLite password. The dbName constructor passes
	/// "", so no password is set.
	/// </summary>
	public DataStore()
	{
		this.dbOp = new DatabaseHelper(DatabaseKind.SQLite, string.Format(StringTable.VprjDBConnectionString, AppState.PrjFullName + StringTable.DBFileExtension), "", StringTable.CryptoPW);
		// fileName must be the same path that is formatted into the connection string, or the
		// schema check looks at a different file.
		this.CreateTablesIfNew(AppState.PrjFullName + StringTable.DBFileExtension);
	}

	public DataStore(string dbName)
	{
		this.dbOp = new DatabaseHelper(DatabaseKind.SQLite, string.Format(StringTable.VprjDBConnectionString, dbName), "", "");
		this.CreateTablesIfNew(dbName);
	}

	/// <summary>
	/// Tables of a new database file. The unique key makes INSERT OR IGNORE in SaveConfigJson
	/// affect 0 rows for a repeated (key, configtype, machine).
	/// </summary>
	private const string SchemaCommand = "CREATE TABLE file (name TEXT, filedata BLOB, parameter TEXT, filetype TEXT); CREATE TABLE persData (key TEXT, configtype INTEGER, config_dat BLOB, machine TEXT, UNIQUE (key, configtype, machine));";

	private void CreateTablesIfNew(string fileName)
	{
		// The check runs before any connection is opened, because the helper's constructor opens
		// none and SQLite creates the file on first open; checked afterwards, the file would
		// always exist and the tables would never be made.
		if (!File.Exists(fileName))
		{
			this.dbOp.ExecuteNonQuery(CommandType.Text, SchemaCommand);
		}
	}

	public void Dispose()
	{
		this.dbOp?.Dispose();
		this.dbOp = null;
	}

	/// <summary>
	/// Unlike Dispose this does not test for null, so a second call or a call after Dispose throws
	/// NullReferenceException.
	/// </summary>
	public void ReleaseConnection()
	{
		this.dbOp.Dispose();
		this.dbOp = null;
	}

	public void ResetData()
	{
		this.dbOp.ExecuteNonQuery(CommandType.Text, StringTable.ResetDataCommand);
	}

	public string SaveFileData(string name, string filePath, string parameter, string fileType)
	{
		string result = string.Empty;
		try
		{
			// File.ReadAllBytes runs while this array is built, before the DELETE, so a missing or
			// unreadable file returns its message and leaves any stored row under that name
			// untouched. Otherwise the row is replaced by deleting and then inserting, since the
			// file table has no unique key.
			object[,] parameters = new object[,]
			{
				{
					"name",
					name
				},
				{
					"filedata",
					File.ReadAllBytes(filePath)
				},
				{
					"parameter",
					parameter
				},
				{
					"filetype",
					fileType
				}
			};
			this.dbOp.ExecuteNonQueryWithArray(CommandType.Text, "DELETE FROM file WHERE name=@name", new object[,] { { "@name", name } });
			this.dbOp.ExecuteNonQueryWithArray(CommandType.Text, "INSERT INTO file (name, filedata, parameter, filetype) values (@name, @filedata, @parameter, @filetype)", parameters);
		}
		catch (Exception ex)
		{
			result = ex.Message;
		}
		return result;
	}

	public void DeleteRecords(string keyName, string machine)
	{
		this.dbOp.ExecuteNonQueryWithArray(CommandType.Text, "DELETE FROM file WHERE name=@name", new object[,] { { "@name", keyName } });
		this.dbOp.ExecuteNonQueryWithArray(CommandType.Text, "DELETE FROM persData WHERE key=@key AND machine=@machine", new object[,] { { "@key", keyName }, { "@machine", machine } });
	}

	/// <summary>
	/// If several rows share the name, the loop keeps the last one read; with no row the outs stay
	/// null and the result is false.
	/// </summary>
	public bool TryReadFile(string name, out byte[] data, out string param, out string filetype)
	{
		data = null;
		param = (filetype = null);
		bool result = false;
		IDataReader dataReader = this.dbOp.ExecuteReaderWithArray(CommandType.Text, "SELECT filedata,parameter,filetype FROM file WHERE name=@name", new object[,] { { "@name", name } });
		try
		{
			while (dataReader.Read())
			{
				data = (byte[])dataReader["filedata"];
				param = dataReader["parameter"].ToString();
				filetype = dataReader["filetype"].ToString();
				result = true;
			}
		}
		finally
		{
			// The reader was opened with CommandBehavior.CloseConnection, so disposing it closes
			// the helper's connection until the next helper call reopens it.
			if (dataReader != null)
			{
				dataReader.Dispose();
			}
		}
		return result;
	}

	public string GetRecordValue(string keyName)
	{
		string result = string.Empty;
		using (IDataReader dataReader = this.dbOp.ExecuteReaderWithArray(CommandType.Text, "SELECT parameter FROM file WHERE name=@name", new object[,] { { "@name", keyName } }))
		{
			while (dataReader.Read())
			{
				result = dataReader[0].ToString();
			}
		}
		return result;
	}

	public int GetIntValue(string tableName, string column)
	{
		// tableName and column go into the SQL text as given, not as parameters. With no rows the
		// scalar is null and ToString throws; a value that is not an integer makes int.Parse throw
		// FormatException.
		return int.Parse(this.dbOp.ExecuteScalar(CommandType.Text, string.Format("SELECT {0} FROM {1}", column, tableName)).ToString());
	}

	public void Compact()
	{
		this.dbOp.ExecuteNonQuery(CommandType.Text, "VACUUM");
	}

	public string SaveConfigJson(string key, ENConfigType configType, ref object data, string machine, bool overWrite)
	{
		string result = string.Empty;
		try
		{
			// The stored bytes are those of the stream StreamCodec builds from the JSON text;
			// GetVDAQConfig reverses this with FromJsonStream and the same encoding name.
			string value = JsonConvert.SerializeObject(data);
			MemoryStream stream = StreamCodec.ToJsonStream(value, "UTF-8");
			object[,] parameters = new object[,]
			{
				{
					"key",
					key
				},
				{
					"configtype",
					(int)configType
				},
				{
					"config_dat",
					stream.ToArray()
				},
				{
					"machine",
					machine
				}
			};
			string commandFormat = "INSERT OR IGNORE INTO persData ({0}, {1}, {2}, machine) VALUES(@key, @configtype, @config_dat, @machine)";
			// First pass: INSERT OR IGNORE adds a new (key, configtype, machine) and affects 1
			// row, which ends the loop. If that triple exists, the unique key makes it affect 0
			// rows, so the text switches to REPLACE, which deletes the clashing row and inserts
			// the new one, affecting at least 1 row and ending the loop on the second pass.
			while (true)
			{
				int rowsAffected = this.dbOp.ExecuteNonQueryWithArray(CommandType.Text, string.Format(commandFormat, "key", "configtype", "config_dat"), parameters);
				if (rowsAffected != 0)
				{
					break;
				}
				commandFormat = "REPLACE INTO persData ({0}, {1}, {2}, machine) VALUES(@key, @configtype, @config_dat, @machine)";
			}
		}
		catch (Exception ex)
		{
			AppState.LogError(ex, string.Empty);
			result = ex.Message;
		}
		return result;
	}

	public T GetVDAQConfig<T>(string key, ENConfigType configType, string machine)
	{
		// No matching row and a failed read or parse both give default(T); only the failure is
		// logged.
		T result = default(T);
		try
		{
			object[,] parameters = new object[,]
			{
				{ "@machine", machine },
				{ "@key", key },
				{ "@configtype", (int)configType }
			};
			using (IDataReader dataReader = this.dbOp.ExecuteReaderWithArray(CommandType.Text, "SELECT config_dat FROM persData WHERE key=@key AND configtype=@configtype AND machine=@machine", parameters))
			{
				while (dataReader.Read())
				{
					byte[] bytes = (byte[])dataReader[0];
					result = JsonConvert.DeserializeObject<T>(StreamCodec.FromJsonStream(new MemoryStream(bytes), "UTF-8"));
				}
			}
		}
		catch (Exception ex)
		{
			AppState.LogError(ex, string.Empty);
			result = default(T);
		}
		return result;
	}

	public string DeleteConfig(string key, ENConfigType configType, string machine)
	{
		string result = string.Empty;
		try
		{
			object[,] parameters = new object[,]
			{
				{ "@machine", machine },
				{ "@key", key },
				{ "@configtype", (int)configType }
			};
			string cmdText = "DELETE FROM persData WHERE key=@key AND configtype=@configtype AND machine=@machine";
			// A delete that matches no row still returns an empty string.
			this.dbOp.ExecuteNonQueryWithArray(CommandType.Text, cmdText, parameters);
		}
		catch (Exception ex)
		{
			result = ex.Message;
		}
		return result;
	}

	private DatabaseHelper dbOp;
}
