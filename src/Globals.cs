using System.Configuration;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Mibelor.PC.UI;

namespace Mibelor.PC.Common
{
    /// <summary>
    /// 全局对象
    /// </summary>
    public static class Globals
    {
        public static Config Cfg = new Config();

        public static MainForm Parent;

        /// <summary>
        /// 是否安装了微软雅黑
        /// </summary>
        public static bool IsSupportMicrosoftBlackFont = new InstalledFontCollection().Families
            .Any(f => f.Name == "微软雅黑" || f.Name == "Microsoft YaHei");

        /// <summary>
        /// Makes a new T the only screen in the main window.
        /// </summary>
        public static void AddControl<T>() where T : BaseUI, new()
        {
            foreach (BaseUI old in Parent.Controls.OfType<BaseUI>().ToList())
            {
                Parent.Controls.Remove(old);
                old.Dispose();
            }
            Parent.Controls.Add(new T());
        }
    }

    /// <summary>
    /// 配置, read from App.config
    /// </summary>
    public class Config
    {
        public string System = ConfigurationManager.AppSettings["System"];
    }
}
