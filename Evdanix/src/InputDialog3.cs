/*
 * Modal text-entry dialog. The caller supplies a title, a message and an initial value, which are
 * held in fields and copied into the window only when it loads. After closing, the caller reads
 * the typed text back through ResultText. OK stores the text box contents before closing. Cancel
 * leaves the result as it was, which is empty by default. The buttons' DialogResult values give
 * ShowDialog its return value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class InputDialog3 : System.Windows.Forms.Form
{
	private System.Windows.Forms.Label lblMessag;
	private FlatButton btnOK;
	private FlatButton btnCancel;
	private FlatTextBox txtText;

	/// <summary>
	/// 必要なデザイナ変数です。
	/// </summary>
	private System.ComponentModel.Container components = null;

	public InputDialog3()
	{
		//
		// Windows フォーム デザイナ サポートに必要です。
		//
		InitializeComponent();
	}

	///<summary>タイトル、メッセージ、初期値を指定して作成する</summary>
	public InputDialog3(string title, string message, string initialValue) : this()
	{
		// These values are only stored here, and Load is what copies them into the controls, so
		// setting them after the dialog has been shown changes nothing on screen.
		SetWindowTitle(title);
		SetMessageText(message);
		SetInitialValue(initialValue);
	}

	/// <summary>
	/// 使用されているリソースに後処理を実行します。
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}
	//
	//	プロパディの文字列の取得と設定パス
	//
	private string _title = string.Empty;
	public string GetWindowTitle(){ return _title;}
	public void SetWindowTitle(string value){ _title = value;}

	private string _message = string.Empty;
	public string GetMessageText(){ return _message;}
	public void SetMessageText(string value){ _message = value;}

	private string _inputResult = string.Empty;
	public string GetInputResult(){ return _inputResult;}
	public void SetInputResult(string value){ _inputResult = value;}
	public string ResultText{ get { return GetInputResult();} }

	private string _oldText = string.Empty;
	public string GetInitialValue(){ return _oldText;}
	public void SetInitialValue(string value){ _oldText = value;}

	#region Windows フォーム デザイナで生成されたコード
	/// <summary>
	/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
	/// コード エディタで変更しないでください。
	/// </summary>
	private void InitializeComponent()
	{
		this.lblMessag = new System.Windows.Forms.Label();
		this.btnOK = new FlatButton();
		this.btnCancel = new FlatButton();
		this.txtText = new FlatTextBox();
		this.SuspendLayout();
		// 
		// lblMessag
		// 
		this.lblMessag.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
		this.lblMessag.BackColor = System.Drawing.SystemColors.Control;
		this.lblMessag.Font = new System.Drawing.Font(StringTable.se(-2113334093), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		this.lblMessag.Location = new System.Drawing.Point(12, 9);
		this.lblMessag.Name = StringTable.se(-2113278957);
		this.lblMessag.Size = new System.Drawing.Size(302, 82);
		this.lblMessag.TabIndex = 3;
		// 
		// btnOK
		// 
		this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.btnOK.Location = new System.Drawing.Point(326, 24);
		this.btnOK.Name = StringTable.se(-2113280565);
		this.btnOK.Size = new System.Drawing.Size(64, 24);
		this.btnOK.TabIndex = 1;
		this.btnOK.Text = StringTable.se(-2113278941);
		this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
		// 
		// btnCancel
		// 
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.btnCancel.Location = new System.Drawing.Point(326, 56);
		this.btnCancel.Name = StringTable.se(-2113278923);
		this.btnCancel.Size = new System.Drawing.Size(64, 24);
		this.btnCancel.TabIndex = 2;
		this.btnCancel.Text = StringTable.se(-2113278901);
		this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		// 
		// txtText
		// 
		this.txtText.Location = new System.Drawing.Point(8, 100);
		this.txtText.Name = StringTable.se(-2113278887);
		this.txtText.Size = new System.Drawing.Size(379, 20);
		this.txtText.TabIndex = 0;
		this.txtText.Text = "";
		// 
		// InputDialog3
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(398, 128);
		this.Controls.Add(this.txtText);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.btnOK);
		this.Controls.Add(this.lblMessag);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringTable.se(-2113278866);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = StringTable.se(-2113278859);
		this.Load += new System.EventHandler(this.InputDialog3_Load);
		this.ResumeLayout(false);

	}
	#endregion

	private void InputDialog3_Load(object sender, System.EventArgs e)
	{
		txtText.Text = GetInitialValue();
		lblMessag.Text = GetMessageText();
		this.Text = GetWindowTitle();
		// Selecting the whole initial value means the first keystroke replaces it; with an empty
		// initial value the length is zero and nothing is selected.
		txtText.SelectionStart = 0;
		txtText.SelectionLength = txtText.Text.Length;
		txtText.Focus();
	}

	private void btnOK_Click(object sender, System.EventArgs e)
	{
		// This is the only place the result is written, so after Cancel or the close box
		// ResultText keeps its earlier value, which is empty unless SetInputResult was called.
		SetInputResult(txtText.Text);
		this.Close();
	}

	private void btnCancel_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}
}
