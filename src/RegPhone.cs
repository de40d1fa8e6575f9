namespace Mibelor.PC.UI.EN
{
    /// <summary>
    /// The screen that comes next; nothing of it is called yet.
    /// </summary>
    public class RegPhone : BaseUI
    {
    }
}
