/*
 * Exercises the storage and reading layer against real files, SQLite databases, an ODBC data
 * source and a local HTTP listener. The project tests point the shared AppState.PrjFullName at a
 * temp path before creating a parameterless DataStore. That store is expected to open the database
 * at that name plus the database extension. Other tests pass a database path directly.
 * DatabaseHelper is driven with raw SQL, while DatabaseReader and WebDataSource are read through
 * ReadValues. The ODBC tests need a data source with the name held in Dsn to be configured on the
 * machine.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Evdanix;
using Xunit;

public class DataTests
{
	/// <summary>
	/// Connection string for the ODBC data source. A source with this name must exist for the two
	/// ODBC tests below and for the planner test that reads through it.
	/// </summary>
	private const string Dsn = "DSN=EvdanixTest";

	private static string ProjectDatabase()
	{
		// Sets the shared project name first, because each parameterless DataStore below opens the
		// database derived from it. The return value is that name plus the database extension,
		// which the tests later use to open the file directly.
		AppState.PrjFullName = Path.Combine(Ui.TempFolder(), "plan");
		return AppState.PrjFullName + StringTable.DBFileExtension;
	}

	private static string FileWith(string text)
	{
		// Every call rewrites the same data.txt, so a path returned earlier shows only the newest
		// text. The tests save right after each call, so each save sees the text just written.
		string path = Path.Combine(Ui.TempFolder(), "data.txt");
		File.WriteAllText(path, text);
		return path;
	}

	[Fact]
	public void ProjectDatabaseIsEncryptedAndStoresReadsReplacesAndDeletesAFile()
	{
		string dbFile = ProjectDatabase();
		using (DataStore store = new DataStore())
		{
			// An empty string from SaveFileData means success. Failures come back as message text,
			// as the next test shows.
			Assert.Equal("", store.SaveFileData("sheet1", FileWith("first"), "p1", "csv"));
			Assert.True(store.TryReadFile("sheet1", out byte[] data, out string param, out string type));
			Assert.Equal(("first", "p1", "csv"), (Encoding.UTF8.GetString(data), param, type));

			Assert.Equal("", store.SaveFileData("sheet1", FileWith("second"), "p2", "csv"));
			Assert.True(store.TryReadFile("sheet1", out data, out param, out type));
			Assert.Equal("second", Encoding.UTF8.GetString(data));
			Assert.Equal("p2", store.GetRecordValue("sheet1"));
			// Saving again under the same name replaced the row instead of adding one, so the file
			// table still holds exactly one row.
			Assert.Equal(1, store.GetIntValue("file", "count(*)"));

			// Deleting by name and machine name removes the row, so TryReadFile then reports
			// false.
			store.DeleteRecords("sheet1", Environment.MachineName);
			Assert.False(store.TryReadFile("sheet1", out data, out param, out type));

			store.SaveFileData("sheet2", FileWith("third"), "", "");
			// ResetData empties the file table, taking the count from 1 (sheet2) to 0. Compact
			// then runs on the emptied database.
			store.ResetData();
			Assert.Equal(0, store.GetIntValue("file", "count(*)"));
			store.Compact();
		}
		byte[] header = new byte[16];
		using (FileStream stream = File.OpenRead(dbFile))
		{
			stream.Read(header, 0, header.Length);
		}
		// An unencrypted SQLite file starts with these 16 bytes, so any other header shows the
		// project database was written encrypted.
		Assert.NotEqual("SQLite format 3\0", Encoding.ASCII.GetString(header));
	}

	[Fact]
	public void ProjectDatabaseErrorsComeBackAsMessages()
	{
		string dbFile = ProjectDatabase();
		using (DataStore store = new DataStore())
		{
			store.SaveFileData("kept", FileWith("old"), "", "");
			// The source file does not exist, so the save returns a message naming it. The row
			// already stored under the same name stays in place.
			string missing = store.SaveFileData("kept", Path.Combine(Ui.TempFolder(), "none.txt"), "", "");
			Assert.Contains("none.txt", missing);
			Assert.True(store.TryReadFile("kept", out byte[] data, out string param, out string type), "the stored row is kept");
			// Releases the connection before a second store opens the same file.
			store.ReleaseConnection();
		}
		using (DataStore withoutPassword = new DataStore(dbFile))
		{
			// The path constructor opens the encrypted file without its password, so SQLite's
			// "file is not a database" error comes back as the returned message.
			Assert.Contains("not a database", withoutPassword.SaveFileData("x", FileWith("x"), "", ""));
		}
	}

	[Fact]
	public void ConfigIsSavedReadOverwrittenAndDeleted()
	{
		using (DataStore store = new DataStore(Path.Combine(Ui.TempFolder(), "settings.db")))
		{
			object first = new VDDefaults { ReadInterval = 250 };
			Assert.Equal("", store.SaveConfigJson("GEN", ENConfigType.General, ref first, "pc1", true));
			Assert.Equal(250, store.GetVDAQConfig<VDDefaults>("GEN", ENConfigType.General, "pc1").ReadInterval);

			object second = new VDDefaults { ReadInterval = 500 };
			// A second save under the same name, type and machine overwrites the first. A
			// different machine name finds nothing, and after DeleteConfig the lookup returns
			// null.
			Assert.Equal("", store.SaveConfigJson("GEN", ENConfigType.General, ref second, "pc1", true));
			Assert.Equal(500, store.GetVDAQConfig<VDDefaults>("GEN", ENConfigType.General, "pc1").ReadInterval);
			Assert.Null(store.GetVDAQConfig<VDDefaults>("GEN", ENConfigType.General, "pc2"));

			Assert.Equal("", store.DeleteConfig("GEN", ENConfigType.General, "pc1"));
			Assert.Null(store.GetVDAQConfig<VDDefaults>("GEN", ENConfigType.General, "pc1"));
		}
	}

	[Fact]
	public void DefaultsRoundTripThroughTheSettingsDatabaseOfThisMachine()
	{
		string dataFolder = AppState.DataFolder;
		AppState.DataFolder = Ui.TempFolder() + Path.DirectorySeparatorChar;
		// Clears AppState's private cached defaults by reflection. GetConfig and GetDefaults then
		// load from the temp data folder rather than reuse an instance left by an earlier test.
		typeof(AppState).GetField("defaults", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
		try
		{
			VDDefaults defaults = VDDefaults.GetConfig();
			// 1000 is the interval returned when the fresh folder holds no saved settings.
			Assert.Equal(1000, defaults.ReadInterval);
			defaults.Recents.Add("/tmp/plan");
			defaults.ReadInterval = 200;
			defaults.SetConfig();

			VDDefaults shared = AppState.GetDefaults();
			Assert.Equal(new[] { "/tmp/plan" }, shared.Recents);
			Assert.Equal(200, shared.ReadInterval);
			// GetDefaults hands back the same cached instance on each call.
			Assert.Same(shared, AppState.GetDefaults());
			using (DataStore store = new DataStore(AppState.DataFolder + "settings.db"))
			{
				// SetConfig stored the defaults in settings.db inside the data folder, under the
				// key GEN and this machine's name.
				Assert.NotNull(store.GetVDAQConfig<VDDefaults>("GEN", ENConfigType.General, Environment.MachineName));
			}
		}
		finally
		{
			AppState.DataFolder = dataFolder;
		}
	}

	[Fact]
	public void TransactionsCommitAndRollBack()
	{
		// The connection string template takes the database file path as its placeholder.
		string connection = string.Format(StringTable.VprjDBConnectionString, Path.Combine(Ui.TempFolder(), "t.db"));
		DatabaseHelper db = new DatabaseHelper(DatabaseKind.SQLite, connection);
		db.ExecuteNonQuery(CommandType.Text, "CREATE TABLE t (v INTEGER)");

		db.ApplyTransaction(TransactionAction.Begin);
		db.ExecuteNonQueryInTransaction(true, CommandType.Text, "INSERT INTO t VALUES (1)");
		db.ApplyTransaction(TransactionAction.Rollback);
		// count(*) comes back as a boxed long, hence 0L. The rolled-back insert left no row.
		Assert.Equal(0L, db.ExecuteScalar(CommandType.Text, "SELECT count(*) FROM t"));

		db.ApplyTransaction(TransactionAction.Begin);
		db.ExecuteNonQueryInTransaction(true, CommandType.Text, "INSERT INTO t VALUES (2)");
		db.ApplyTransaction(TransactionAction.Commit);
		// No transaction is open for this second Commit, and the test expects it to return without
		// an exception.
		db.ApplyTransaction(TransactionAction.Commit);
		// Only the committed 2 counts toward the sum, because the rolled-back 1 is absent.
		Assert.Equal(2L, db.ExecuteScalar(CommandType.Text, "SELECT sum(v) FROM t"));
		db.Dispose();
	}

	[Fact]
	public void OdbcReaderReturnsTheFirstValueOfTheQuery()
	{
		DatabaseHelper db = new DatabaseHelper(DatabaseKind.Odbc, Dsn);
		// Drops and recreates the table so each run starts from the same two rows. The statements
		// are sent as one batch.
		db.ExecuteNonQuery(CommandType.Text, "DROP TABLE IF EXISTS readings; CREATE TABLE readings (v numeric); INSERT INTO readings VALUES (21.5), (30)");
		db.Dispose();

		// The reader takes the connection string and the query joined by a caret.
		DatabaseReader reader = new DatabaseReader(Dsn + "^SELECT v FROM readings ORDER BY v");
		Assert.True(reader.CheckConnection());
		// The first value of the ordered result comes back as text, and 21.5 sorts before 30.
		Assert.Equal("21.5", reader.ReadValues());
		reader.Stop();
	}

	[Fact]
	public void OdbcParameterSplitsAtTheCaretAndABadQueryThrows()
	{
		// Text after a second caret does not change the result: SELECT 7 still gives 7.
		Assert.Equal("7", new DatabaseReader(Dsn + "^SELECT 7^SELECT 8").ReadValues());
		// Without a caret the constructor itself throws, when it reaches for the part after the
		// split.
		Assert.Throws<IndexOutOfRangeException>(() => new DatabaseReader(Dsn + " SELECT 7"));
		// A query on a missing table fails only when read, and the ODBC driver's exception passes
		// through.
		Assert.Throws<OdbcException>(() => new DatabaseReader(Dsn + "^SELECT v FROM no_such_table").ReadValues());
	}

	[Fact]
	public void WebSourceReadsAUrlWithCredentialsAndFallsBackToTheDefaultUser()
	{
		HttpListener listener = new HttpListener { AuthenticationSchemes = AuthenticationSchemes.Basic };
		// Tries random ports until Start succeeds, replacing the listener after each failed Start.
		// After 20 failed tries the filter no longer matches, and the HttpListenerException fails
		// the test.
		int port = 0;
		for (int tries = 0; port == 0; tries++)
		{
			int candidate = new Random().Next(20000, 60000);
			listener.Prefixes.Clear();
			listener.Prefixes.Add("http://127.0.0.1:" + candidate + "/");
			try { listener.Start(); port = candidate; }
			catch (HttpListenerException) when (tries < 20) { listener = new HttpListener { AuthenticationSchemes = AuthenticationSchemes.Basic }; }
		}
		Thread server = new Thread(() =>
		{
			// Serves the two requests made below, answering each with the Basic credentials it
			// received. The body therefore shows which user and password the reader sent. The
			// non-ASCII text checks that the body is decoded as UTF-8.
			for (int i = 0; i < 2; i++)
			{
				HttpListenerContext context = listener.GetContext();
				HttpListenerBasicIdentity who = (HttpListenerBasicIdentity)context.User.Identity;
				byte[] body = Encoding.UTF8.GetBytes(who.Name + ":" + who.Password + " 温度 21.5");
				// With KeepAlive off, each response ends its connection.
				context.Response.KeepAlive = false;
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		});
		server.IsBackground = true;
		server.Start();
		try
		{
			string url = "http://127.0.0.1:" + port + "/value";
			Assert.Equal("plant:secret 温度 21.5", new WebDataSource(url, "plant", "secret", false).ReadValues());
			// Empty user and password make the source send the default user name and password
			// instead.
			Assert.Equal(StringTable.DefaultUserName + ":" + StringTable.DefaultPassword + " 温度 21.5", new WebDataSource(url, "", "", false).ReadValues());
			// Join returning true confirms both requests reached the server within ten seconds.
			Assert.True(server.Join(10000));
		}
		finally
		{
			listener.Close();
		}
	}

	[Fact]
	public void WebSourceReadsALocalFileAndThrowsForAMissingOne()
	{
		// A local path in place of a URL is read as a file, and its text is returned.
		Assert.Equal("12.5", new WebDataSource(FileWith("12.5")).ReadValues());
		Assert.Throws<FileNotFoundException>(() => new WebDataSource(Path.Combine(Ui.TempFolder(), "none.txt")).ReadValues());
	}
}
