/*
 * A user control that wraps one NumericTextBox and passes value, range, length and tag reads and
 * writes straight through to it. InitializeComponent builds the text box and subscribes to its
 * TextChanged event, so each text change runs every handler registered through
 * AddValueChangedHandler. Handlers are added and removed with lock-free compare-exchange loops on
 * a shared delegate field.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

using System.ComponentModel;


internal sealed class NumericInputControl : UserControl
{
	
	private EventHandler valueChanged;
	private IContainer components;
	private NumericTextBox textBox;
	private TrayIcon trayIcon;
	public NumericInputControl()
	{
		InitializeComponent();
		
	}
	public double Value()
	{
		return textBox.GetDoubleValue();
	}
	
	public void Value(double value)
	{
		textBox.SetDoubleValue(value);
	}
	public int IntegerValue()
	{
		return textBox.GetIntValue();
	}
	public void Value(int value)
	{
		textBox.SetIntValue(value);
	}
	
	public double ClampValue(double value)
	{
		return textBox.ClampValue(value);
	}
	public double Maximum()
	{
		return textBox.GetMaxValue();
	}
	public void Maximum(double value)
	{
		textBox.SetMaxValue(value);
	}
	public double Minimum()
	{
		return textBox.GetMinValue();
	}
	public void Minimum(double value)
	{
		textBox.SetMinValue(value);
	}
	
	public override string Text
	{
		get
		{
			return textBox.Text;
		}
		set
		{
			textBox.Text = value;
		}
	}
	public void AddValueChangedHandler(EventHandler value)
	{
		EventHandler current = this.valueChanged;
		EventHandler snapshot;
		do
		{
			// CompareExchange returns the field's prior value, so the loop ends only when no other
			// thread replaced the delegate between the read and the swap.
			snapshot = current;
			EventHandler updated = (EventHandler)System.Delegate.Combine(snapshot, value);
			current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.valueChanged, updated, snapshot);
		}
		
		while (current != snapshot);
	}
	public void RemoveValueChangedHandler(EventHandler value)
	{
		EventHandler current = this.valueChanged;
		EventHandler snapshot;
		do
		{
			snapshot = current;
			// Uses the same retry loop as adding, with Delegate.Remove in place of Combine.
			EventHandler updated = (EventHandler)System.Delegate.Remove(snapshot, value);
			current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.valueChanged, updated, snapshot);
		}
		
		while (current != snapshot);
	}
	
	private void OnTextBoxTextChanged(object sender, EventArgs e)
	{
		if (this.valueChanged != null)
		{
			// Passes the inner text box's sender and arguments through unchanged, so handlers
			// receive the text box as sender, not this control.
			this.valueChanged(sender, e);
		}
	}
	public int MaxCharacters()
	{
		return this.textBox.MaxLength;
	}
	public void MaxCharacters(int value)
	{
		this.textBox.MaxLength = value;
	}
	
	public object GetTagData()
	{
		return this.textBox.Tag;
	}
	public void SetTagData(object value)
	{
		this.textBox.Tag = value;
	}
	
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	
	private void InitializeComponent()
	{
		
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(NumericInputControl));
		this.textBox = new NumericTextBox();
		this.trayIcon = new TrayIcon();
		base.SuspendLayout();
		this.textBox.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
		this.textBox.Location = new Point(0, 0);
		this.textBox.Margin = new Padding(0);
		this.textBox.SetMaxValue(1.7976931348623157E+308);
		this.textBox.MaxLength = 10;
		this.textBox.SetMinValue(-1.7976931348623157E+308);
		this.textBox.Name = StringTable.Get(-2113283397);
		this.textBox.Size = new Size(100, 20);
		this.textBox.TabIndex = 0;
		this.textBox.Tag = StringTable.Get(-2113283380);
		this.textBox.Text = StringTable.Get(-2113279718);
		this.textBox.SetDoubleValue(0.0);
		this.textBox.SetIntValue(0);
		this.textBox.TextChanged += new EventHandler(this.OnTextBoxTextChanged);
		this.trayIcon.SetText(StringTable.Get(-2113337340));
		this.trayIcon.SetIcon((Icon)componentResourceManager.GetObject(StringTable.Get(-2113283369)));
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.AutoValidate = AutoValidate.EnableAllowFocusChange;
		base.Controls.Add(this.textBox);
		base.Name = StringTable.Get(-2113283354);
		base.Size = new Size(128, 21);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
