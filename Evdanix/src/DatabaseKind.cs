///<summary>データベースの種類（DatabaseHelperのプロバイダー）</summary>
internal enum DatabaseKind
{
	/// <summary>
	/// As the first member, Unknown is the default value of this enum.
	/// </summary>
	Unknown,
	SQLServer,
	Odbc,
	OleDB,
	SQLite,
	ExtendProvider,
}

///<summary>トランザクションの操作</summary>
internal enum TransactionAction
{
	Begin,
	Commit,
	Rollback,
}
