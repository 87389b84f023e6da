partial class TableSettingsDialog
{
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableSettingsDialog));
        this.panel1 = new System.Windows.Forms.Panel();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.numCols = new System.Windows.Forms.NumericUpDown();
        this.checkDummy = new System.Windows.Forms.CheckBox();
        this.numRows = new System.Windows.Forms.NumericUpDown();
        this.labelRows = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.numCellSpace = new System.Windows.Forms.NumericUpDown();
        this.numCellPadding = new System.Windows.Forms.NumericUpDown();
        this.CBVertAlign = new AlignmentComboBox();
        this.CBHorAlign = new AlignmentComboBox();
        this.label11 = new System.Windows.Forms.Label();
        this.numBorder = new System.Windows.Forms.NumericUpDown();
        this.label6 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.btnCancel = new FlatButton();
        this.btnAdd = new FlatButton();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.bottomPanel.SuspendLayout();
        this.panel1.SuspendLayout();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numCols)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numRows)).BeginInit();
        this.groupBox2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numCellSpace)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numCellPadding)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numBorder)).BeginInit();
        this.SuspendLayout();
        // 
        // bottomPanel
        // 
        this.bottomPanel.Controls.Add(this.btnCancel);
        this.bottomPanel.Controls.Add(this.btnAdd);
        resources.ApplyResources(this.bottomPanel, "panelButtons");
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.groupBox1);
        this.panel1.Controls.Add(this.groupBox2);
        resources.ApplyResources(this.panel1, "panel1");
        this.panel1.Name = "panel1";
        // 
        // groupBox1
        // 
        resources.ApplyResources(this.groupBox1, "groupBox1");
        this.groupBox1.Controls.Add(this.numCols);
        this.groupBox1.Controls.Add(this.checkDummy);
        this.groupBox1.Controls.Add(this.numRows);
        this.groupBox1.Controls.Add(this.labelRows);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.TabStop = false;
        // 
        // numCols
        // 
        resources.ApplyResources(this.numCols, "numCols");
        this.numCols.Name = "numCols";
        this.numCols.Value = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.numCols.ValueChanged += new System.EventHandler(this.numCols_ValueChanged);
        // 
        // checkDummy
        // 
        resources.ApplyResources(this.checkDummy, "checkDummy");
        this.checkDummy.Name = "checkDummy";
        this.checkDummy.UseVisualStyleBackColor = true;
        // 
        // numRows
        // 
        resources.ApplyResources(this.numRows, "numRows");
        this.numRows.Name = "numRows";
        this.numRows.Value = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.numRows.ValueChanged += new System.EventHandler(this.numRows_ValueChanged);
        // 
        // labelRows
        // 
        resources.ApplyResources(this.labelRows, "labelRows");
        this.labelRows.Name = "labelRows";
        // 
        // label4
        // 
        resources.ApplyResources(this.label4, "label4");
        this.label4.Name = "label4";
        // 
        // groupBox2
        // 
        resources.ApplyResources(this.groupBox2, "groupBox2");
        this.groupBox2.Controls.Add(this.numCellSpace);
        this.groupBox2.Controls.Add(this.numCellPadding);
        this.groupBox2.Controls.Add(this.CBVertAlign);
        this.groupBox2.Controls.Add(this.CBHorAlign);
        this.groupBox2.Controls.Add(this.label11);
        this.groupBox2.Controls.Add(this.numBorder);
        this.groupBox2.Controls.Add(this.label6);
        this.groupBox2.Controls.Add(this.label1);
        this.groupBox2.Controls.Add(this.label5);
        this.groupBox2.Controls.Add(this.label2);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.TabStop = false;
        // 
        // numCellSpace
        // 
        resources.ApplyResources(this.numCellSpace, "numCellSpace");
        this.numCellSpace.Name = "numCellSpace";
        // 
        // numCellPadding
        // 
        resources.ApplyResources(this.numCellPadding, "numCellPadding");
        this.numCellPadding.Name = "numCellPadding";
        // 
        // CBVertAlign
        // 
        resources.ApplyResources(this.CBVertAlign, "CBVertAlign");
        this.CBVertAlign.ColorButtonBorder = System.Drawing.Color.Black;
        this.CBVertAlign.BorderLineStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CBVertAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CBVertAlign.FormattingEnabled = true;
        this.CBVertAlign.Name = "CBVertAlign";
        // 
        // CBHorAlign
        // 
        resources.ApplyResources(this.CBHorAlign, "CBHorAlign");
        this.CBHorAlign.ColorButtonBorder = System.Drawing.Color.Black;
        this.CBHorAlign.BorderLineStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CBHorAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CBHorAlign.FormattingEnabled = true;
        this.CBHorAlign.Name = "CBHorAlign";
        // 
        // label11
        // 
        resources.ApplyResources(this.label11, "label11");
        this.label11.Name = "label11";
        // 
        // numBorder
        // 
        resources.ApplyResources(this.numBorder, "numBorder");
        this.numBorder.Name = "numBorder";
        // 
        // label6
        // 
        resources.ApplyResources(this.label6, "label6");
        this.label6.Name = "label6";
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, "label1");
        this.label1.Name = "label1";
        // 
        // label5
        // 
        resources.ApplyResources(this.label5, "label5");
        this.label5.Name = "label5";
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, "label2");
        this.label2.Name = "label2";
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        resources.ApplyResources(this.btnCancel, "btnCancel");
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.UseVisualStyleBackColor = true;
        // 
        // btnAdd
        // 
        this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
        resources.ApplyResources(this.btnAdd, "btnAdd");
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // TableSettingsDialog
        // 
        this.AcceptButton = this.btnAdd;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.CancelButton = this.btnCancel;
        resources.ApplyResources(this, "$this");
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MinimizeBox = false;
        this.Name = "cb";
        this.ShowIcon = false;
        this.Load += new System.EventHandler(this.frmTableForm_Load);
        this.Controls.SetChildIndex(this.panel1, 0);
        this.Controls.SetChildIndex(this.bottomPanel, 0);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numCols)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numRows)).EndInit();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numCellSpace)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numCellPadding)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numBorder)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.NumericUpDown numRows;
    private System.Windows.Forms.CheckBox checkDummy;
    private System.Windows.Forms.NumericUpDown numCols;
    private System.Windows.Forms.Label labelRows;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.NumericUpDown numCellSpace;
    private System.Windows.Forms.NumericUpDown numCellPadding;
    private AlignmentComboBox CBVertAlign;
    private AlignmentComboBox CBHorAlign;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.NumericUpDown numBorder;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label2;
    private FlatButton btnCancel;
    private FlatButton btnAdd;

}
