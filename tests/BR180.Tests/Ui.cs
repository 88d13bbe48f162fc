/*
 * Lets tests reach controls, menu items and private steps by name through reflection, and runs
 * tests one at a time because every form shares MainForm.mainfrm.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// 窗体共用 MainForm.mainfrm, 测试依次运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BR180.Tests
{
    /// <summary>
    /// 按名字找控件和菜单; 模态对话框挡住时调用私有步骤
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; a missing name throws, since element 0 of an empty array
            // is read.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Menu(MainForm f, string name)
        {
            ((ToolStripItem)Field(f, name)).PerformClick();
        }

        public static object Call(object o, string method, params object[] args)
        {
            // Only non-public instance methods are looked up.
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        public static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
    }
}
