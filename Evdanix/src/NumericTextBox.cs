/// <summary>
/// Holds only text that double.TryParse accepts, or a lone sign or separator while typing. Any
/// other text empties the box.
/// </summary>
internal sealed class NumericTextBox : FlatTextBox
{
    #region "  Ú¼®ÅÏè  "

    public NumericTextBox ( )
    {
        this.CausesValidation = true;
    }

    #endregion

    #region "/ /  I[o[ChÌI[o[[h  / / "




    protected override void OnPreviewKeyDown ( System.Windows.Forms.PreviewKeyDownEventArgs e )
    {
        base.OnPreviewKeyDown ( e );
    }

    /// <summary>
    /// With this empty override, KeyDown handlers attached to this box are never called.
    /// </summary>
    protected override void OnKeyDown ( System.Windows.Forms.KeyEventArgs e )
    {
    }

    protected override void OnTextChanged ( System.EventArgs e )
    {
        // An invalid edit clears the whole text instead of undoing the last key. For example,
        // typing "a" after "12" leaves the box empty. Setting Text re-enters this method, which
        // sees empty text and stops.
        if ( !IsNumericText ( this.Text ) && this.Text != string.Empty )
        {
            this.Text = string.Empty;
        }

        base.OnTextChanged ( e );
    }

    #endregion

    #region "  ñJè  "





    private bool IsNumericText ( string text )
    {
        bool result = true;

        // A lone symbol passes so that a number can start with it, such as "-" typed before "5".
        if ( text == System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.CurrencySymbol
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.NegativeInfinitySymbol
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.PercentDecimalSeparator
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.PercentGroupSeparator
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.PercentSymbol
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.PerMilleSymbol
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.PositiveInfinitySymbol
             | text == System.Globalization.NumberFormatInfo.CurrentInfo.PositiveSign )
        {
            return result;
        } // end if

        // A sign, decimal separator or group separator may stand with the digits, as the value
        // is read back with double.TryParse.
        double value;
        result = double.TryParse ( text, out value );

        return result;
    }

    #endregion

    #region "  l  "



    public double GetDoubleValue ( )
    {
        double value;
        // A failed parse leaves 0. With Minimum 5, an empty box therefore reads as 5 and shows
        // "5".
        double.TryParse ( this.Text, out value );
        value = ClampValue ( value );
        // Writing back normalises the text. In a culture with "," as group separator, "1,000"
        // becomes "1000".
        this.Text = value.ToString ( );
        return value;
    }


    public void SetDoubleValue ( double value )
    {
        this.Text = value.ToString ( );
    }


    public int GetIntValue ( )
    {
        int value;
        int.TryParse ( this.Text, out value );
        // Limits with a fraction are cut toward zero by the cast back to int. With Minimum 2.5,
        // for example, 0 becomes 2.
        value = ( int ) ClampValue ( value );
        this.Text = value.ToString ( );
        return value;
    }


    public void SetIntValue ( int value )
    {
        this.Text = value.ToString ( );
    }




    /// <summary>
    /// NaN fails both comparisons and passes through unclamped. If Minimum exceeds Maximum, values
    /// below Minimum get Minimum.
    /// </summary>
    public double ClampValue ( double value )
    {
        double result = value;

        if ( value < GetMinValue ( ) ) {
            result = GetMinValue ( );
        }
        else if ( result > GetMaxValue ( ) ) {
            result = GetMaxValue ( );
        }

        return result;
    }


    /// <summary>
    /// The defaults are the full double range, so nothing is clamped until limits are set.
    /// </summary>
    private double maxValue = 1.7976931348623157E+308;
    public double GetMaxValue ( )
    {
        return maxValue;
    }

    public void SetMaxValue ( double value )
    {
        maxValue = value;
    }


    private double minValue = -1.7976931348623157E+308;
    public double GetMinValue ( )
    {
        return minValue;
    }

    public void SetMinValue ( double value )
    {
        minValue = value;
    }

    private bool stateFlag;

    #endregion

}
