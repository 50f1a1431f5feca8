/*
 * Brings an already open MDI child with the same Name to the front, restoring it if minimized, and
 * otherwise shows the form passed in.
 */
using System.Windows.Forms;

namespace WELRONIA.UIProcess
{
    public class ReflectionHelper
    {
        /// <summary>
        /// 显示MDI窗体
        /// </summary>
        /// <param name="openForm">新显示窗体</param>
        /// <param name="mdiParentForm">主菜单查体</param>
        public static void OpenForm(Form openForm, Form mdiParentForm)
        {
            // OpenForm simply forwards to CreateForm and adds no steps of its own.
            CreateForm(openForm, mdiParentForm);
        }

        /// <summary>
        /// 显示窗体，若同名子窗体已打开则激活该窗体
        /// </summary>
        /// <param name="openForm">新显示窗体</param>
        /// <param name="mdiParentForm">主菜单查体</param>
        public static void CreateForm(Form openForm, Form mdiParentForm)
        {
            //判断窗体是否存在并打开
            if (!ShowChildForm(openForm.Name, mdiParentForm))
            {
                // This is reached only when no child matched. The form is shown as given, and
                // MdiParent is not assigned here.
                openForm.Show();
                openForm.BringToFront();
            }
        }

        /// <summary>
        /// 判断窗体是否存在并显示窗体
        /// </summary>
        /// <param name="childFrmName">窗体名称</param>
        /// <param name="mdiParentForm">主菜单查体</param>
        /// <returns></returns>
        public static bool ShowChildForm(string childFrmName, Form mdiParentForm)
        {
            foreach (Form frm in mdiParentForm.MdiChildren)
            {
                // Matching is by Name only, so an open child with that name counts even if it is a
                // different instance.
                if (frm.Name == childFrmName)
                {
                    if (frm.WindowState == FormWindowState.Minimized)
                    {
                        frm.WindowState = FormWindowState.Normal;
                    }
                    frm.Activate();
                    return true;
                }
            }
            return false;
        }
    }
}
