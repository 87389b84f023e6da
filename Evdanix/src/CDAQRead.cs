namespace VisualDAQ
{
	///<summary>データ収集の読み取り元（DatabaseReader, WebDataSource）の基底</summary>
	internal abstract class CDAQRead
	{
		///<summary>読み取り元の指定（URL・ファイル、または「接続文字列^SQL」）</summary>
		public string DaqParam { get; protected set; }

		///<summary>現在の値を文字列で読み取る</summary>
		public abstract string ReadValues();

		///<summary>読み取り元を解放する</summary>
		public abstract void Stop();
	}
}
