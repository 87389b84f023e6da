/*
 * Hidden host form whose Load shows a splash screen, registers itself as the main window and opens
 * the project named on the command line; it is borderless, zero-sized, minimized and absent from
 * the taskbar.
 */
using System;

///<summary>アプリケーション主処理部</summary>
public sealed class MainForm : System.Windows.Forms.Form
{
	 public SplashForm2 Splash; //スプラッシュ画面

	private System.ComponentModel.IContainer components;

	//コンストラクタ
	public MainForm()
	{
		InitializeComponent();
		Icon = Resources2.GetIconResource(); //アイコンを設定
	}

	///<summary>スプラッシュ画面の表示と初期化</summary>
	private void MainForm_Load(object sender, System.EventArgs e)
	{
		Splash = new SplashForm2(true);
		Splash.Show();
		// DoEvents lets the splash screen paint before the project is opened on this same thread.
		System.Windows.Forms.Application.DoEvents();

		//メイン画面インスタンスの設定
		AppState.MainWindow = this;

		//コマンドライン引数を取得
		string[] args;
		args = System.Environment.GetCommandLineArgs();
		string filePath; //メイン画面を開くファイルのフルパス
		filePath = string.Empty;
		// With exactly one argument, that argument is the path. With more, args[2] is used unless
		// args[1] equals the switch string, so {exe, switch, archive} opens with an empty path.
		if (args.Length > 1)
		{
			if (args.Length == 2)
			{
				filePath = args[1];
			}
			else
			{
				if (args[1] != StringTable.se(-2113278580))
				{
					filePath = args[2];
				}
			}
		}
		//初期化
		AppState.OpenProject(filePath);
	}

	///<summary>アプリケーション終了時</summary>
	private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{


	}

	///<summary>クリーンアップ</summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows フォーム デザイナで生成されたコード
	/// <summary>
	/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
	/// コード エディタで変更しないでください。
	/// </summary>
	private void InitializeComponent()
	{
		this.SuspendLayout();
		//
		// MainForm
		//
		AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = System.Drawing.Color.Red;
		ClientSize = new System.Drawing.Size(0, 0);
		ControlBox = false;
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = StringTable.se(-2113278563);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		WindowState = System.Windows.Forms.FormWindowState.Minimized;
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainForm_FormClosing);
		Load += new System.EventHandler(MainForm_Load);
		this.ResumeLayout(false);
	}
	#endregion
}
