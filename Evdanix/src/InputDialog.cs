public sealed class InputDialog : BaseForm
{
    #region "  Ú¼®ÅÏè  "

    public InputDialog ( )
    {
        InitializeComponent ( );
    }

    #endregion

    #region "/ /  {^ÌNbNCxg  / / "




    private void cancelButton_Click ( object sender, System.EventArgs e )
    {
        Close  ( );
    }

    private void okButton_Click ( object sender, System.EventArgs e )
    {
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close ( );
    }



    #endregion

    #region "/ /  _CAÌKì²  / / "






    protected override void Dispose ( bool disposing )
    {
        if ( disposing && components != null )
        {
            components.Dispose ( );
        } // end if

        base.Dispose ( disposing );
    }

    #endregion

    #region "  ñJè  "



    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Label nameLabel;
    internal FlatTextBox nameTextBox;
    private System.Windows.Forms.Label notesLabel;
    internal FlatTextBox notesTextBox;
    private FlatButton okButton;
    private FlatButton cancelButton;

    private void InitializeComponent ( )
    {
        this.nameLabel = new System.Windows.Forms.Label ( );
        this.nameTextBox = new FlatTextBox ( );
        this.notesLabel = new System.Windows.Forms.Label ( );
        this.notesTextBox = new FlatTextBox ( );
        this.okButton = new FlatButton ( );
        this.cancelButton = new FlatButton ( );
        this.SuspendLayout ( );

        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point ( 74, 23 );
        this.nameLabel.Name = StringTable.se ( -2113284113 );
        this.nameLabel.Size = new System.Drawing.Size ( 27, 13 );
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = StringTable.se ( -2113330141 );

        // 
        // nameTextBox
        // 
        this.nameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.nameTextBox.Location = new System.Drawing.Point ( 77, 39 );
        this.nameTextBox.Name = StringTable.se ( -2113284100 );
        this.nameTextBox.Size = new System.Drawing.Size ( 200, 20 );
        this.nameTextBox.TabIndex = 0;

        // 
        // notesLabel
        // 
        this.notesLabel.AutoSize = true;
        this.notesLabel.Location = new System.Drawing.Point ( 74, 84 );
        this.notesLabel.Name = StringTable.se ( -2113284595 );
        this.notesLabel.Size = new System.Drawing.Size ( 60, 13 );
        this.notesLabel.TabIndex = 0;
        this.notesLabel.Text = StringTable.se ( -2113284584 );

        // 
        // notesTextBox
        // 
        this.notesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.notesTextBox.Location = new System.Drawing.Point ( 77, 100 );
        this.notesTextBox.Multiline = true;
        this.notesTextBox.Name = StringTable.se ( -2113284566 );
        this.notesTextBox.Size = new System.Drawing.Size ( 200, 74 );
        this.notesTextBox.TabIndex = 1;

        // 
        // okButton
        // 
        this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.okButton.Location = new System.Drawing.Point ( 77, 206 );
        this.okButton.Name = StringTable.se ( -2113280565 );
        this.okButton.Size = new System.Drawing.Size ( 75, 23 );
        this.okButton.TabIndex = 2;
        this.okButton.Text = StringTable.se ( -2113280545 );
        this.okButton.UseVisualStyleBackColor = true;

        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cancelButton.Location = new System.Drawing.Point ( 202, 206 );
        this.cancelButton.Name = StringTable.se ( -2113280065 );
        this.cancelButton.Size = new System.Drawing.Size ( 75, 23 );
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = StringTable.se ( -2113280049 );
        this.cancelButton.UseVisualStyleBackColor = true;

        // 
        // InputDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF ( 6.0F, 13.0F );
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = cancelButton;
        this.ClientSize = new System.Drawing.Size ( 347, 252 );
        this.Controls.Add ( cancelButton );
        this.Controls.Add ( okButton );
        this.Controls.Add ( notesTextBox );
        this.Controls.Add ( nameTextBox );
        this.Controls.Add ( notesLabel );
        this.Controls.Add ( nameLabel );
        this.Name = StringTable.se ( -2113284559 );
        this.Text = StringTable.se ( -2113284541 );
        okButton.Click += okButton_Click;
        cancelButton.Click += cancelButton_Click;
        this.ResumeLayout ( false );
        this.PerformLayout ( );
    }

    #endregion
}
