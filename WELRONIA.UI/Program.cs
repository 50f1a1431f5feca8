/*
 * Installs global exception handlers, then refuses to start when another process with the same
 * name is already running, logging the attempt and telling the user. Otherwise it shows the login
 * dialog and runs the main form only if login ends with OK. Both exception handlers log the error,
 * show its message and exit the application. The nested context class exits the application once
 * its form closes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using WELRONIA.Common;
using WELRONIA.Common.Log;
namespace WELRONIA.UI
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must run before any window is created, since WinForms rejects the call
            // afterwards; it routes UI-thread exceptions to the ThreadException handler.
            Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.CatchException);
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException; 
            Process[] allProcesses = Process.GetProcesses();
            // A process that exits during the scan throws InvalidOperationException and is treated
            // as no match, so only still-running processes with the same name block startup.
            if (allProcesses.Any(pro => { try { return pro.ProcessName == Process.GetCurrentProcess().ProcessName
                                        && pro.Id != Process.GetCurrentProcess().Id; } catch (InvalidOperationException) { return false; } }))
            {
                var message = new LogMessage
                {
                    Message = "启动：xx店多次启动一个运行中的实例",
                    IP = IpUtil.GetUserIp()
                };
                log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType)
                    .Info(message);
                MessageBox.Show(@"已存在一个运行中的实例");
                return;
            }
           
            // These calls must come before the login form is created, because compatible text
            // rendering cannot be changed once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FrmLogin login = new FrmLogin(0);
            // Cancelling or closing the login dialog ends the program without showing the main
            // form.
            if (login.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Application.Run(new FrmMain());

        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            var logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            logger.Error(e.Exception);
            var message = new LogMessage("线程异常")
            {
                IP = IpUtil.GetUserIp(),
                Exception = e.Exception.Message
            };
            logger.Info(message);
            MessageBox.Show(e.Exception.Message, "线程异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Exit();
        }

        /// <summary>
        /// 未处理的异常
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so ex can be null; it is still logged, but
            // the message box is skipped.
            Exception ex = e.ExceptionObject as Exception;
            var logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            logger.Error(ex);
            if (ex != null)
            {
                var message = new LogMessage("应用程序异常", ex.Message);
                logger.Info(message);
                MessageBox.Show(ex.Message, "应用程序异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Application.Exit();
        }

        internal class AppContext : ApplicationContext
        {
            private Form _mainForm;
            public AppContext(Form mainForm)
            {
                _mainForm = mainForm;
                // Closing this form exits the whole application, closing any other open forms as
                // well.
                _mainForm.FormClosed += mainForm_Closed;
            }

            private void mainForm_Closed(object sender, EventArgs e)
            {
                Application.Exit();
            }
        }
    }
}
