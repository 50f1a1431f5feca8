/*
 * Pops up a small window in the bottom-right corner of the primary screen. It slides in on load
 * and fades out on closing, both through the user32 AnimateWindow call.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Sys
{
    public partial class FrmOnlineUser : BaseForm
    {

        #region 声明API函数

        [DllImport("user32")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        /// <summary>
        /// These are Win32 AnimateWindow flags, combined with bitwise OR; for example AW_ACTIVE |
        /// AW_SLIDE | AW_VER_NEGATIVE is 0x00060008, a slide that activates the window and moves
        /// from bottom to top.
        /// </summary>
        private const int AW_HOR_POSITIVE = 0x00000001;
        private const int AW_HOR_NEGATIVE = 0x00000002;
        private const int AW_VER_POSITIVE = 0x00000004;

        private const int AW_VER_NEGATIVE = 0x00000008;
        private const int AW_CENTER = 0x00000010;
        private const int AW_HIDE = 0x00010000;
        private const int AW_ACTIVE = 0x00020000;
        private const int AW_SLIDE = 0x00040000;
        private const int AW_BLEND = 0x00080000;

        #endregion

        public FrmOnlineUser()
        {
            InitializeComponent();
        }


        private void FrmDemo_Load(object sender, EventArgs e)
        {
            //右下角，弹出效果
            var fromLeft = Screen.PrimaryScreen.WorkingArea.Right - this.Width;
            // With a working area of 1920 by 1040 and a 300 by 300 window, this gives (1620, 712):
            // flush with the right edge and 28 pixels above the bottom.
            var fromTop = Screen.PrimaryScreen.WorkingArea.Bottom - this.Height - 28;
            this.Location = new Point(fromLeft, fromTop);

            Animate(1000, AW_ACTIVE | AW_SLIDE | AW_VER_NEGATIVE);
        }

        private void FrmDemo_FormClosing(object sender, FormClosingEventArgs e)
        {
            Animate(
              1000,      //动画时长  
              AW_HIDE | AW_BLEND
              );
        }

        /// <summary>
        /// AnimateWindow 只在 Windows 上有（user32）；没有它时窗体不带动画地显示和关闭
        /// </summary>
        private void Animate(int dwTime, int dwFlags)
        {
            try
            {
                // A missing native library raises DllNotFoundException, which derives from
                // TypeLoadException, so the catch below covers that case too.
                AnimateWindow(Handle, dwTime, dwFlags);
            }
            catch (TypeLoadException)
            {
                // No user32 (Mono on Linux)
            }
        }
    }
}
