using System.Windows.Forms;

namespace Mibelor.PC.UI
{
    /// <summary>
    /// 界面基类: a screen shown in the main window.
    /// </summary>
    public class BaseUI : UserControl
    {
        public void MsgBox(string msg)
        {
            MessageBox.Show(msg);
        }
    }
}
