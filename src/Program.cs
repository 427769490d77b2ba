/*
 * Starts the Windows Forms message loop with the LinkHelper form as the main window.
 */
using System;
using System.Windows.Forms;

namespace 友情链接检测工具
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new LinkHelper());
        }
    }
}
