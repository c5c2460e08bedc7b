/*
 * Starts the Windows Forms app on MainForm after hooking a handler that shows any unhandled
 * exception's details in a message box.
 */
using System;
using System.Windows.Forms;

namespace ZenriFen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // 注册全局异常处理

            // 注册异常拦截事件
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Only reports the exception; raising this event does not stop the runtime from ending the
        /// process afterwards.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            //提示用户
            string error = string.Format("捕获到异常对象，异常详情：{0}", e.ExceptionObject.ToString());
            MessageBox.Show(error);
        }
    }
}
