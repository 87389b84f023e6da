using System.Windows.Forms;

///<summary>ダイアログの基底フォーム</summary>
public class BaseForm : Form
{
}
