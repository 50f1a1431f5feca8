/*
 * Shows one notice's title, author line, creation time and content, and lets the user step to
 * neighbouring notices. Both the form's Load and the previous and next buttons call InitPage with
 * a notice id. InitPage asks the notice service for a list around that id and shows the entry
 * whose Id matches. It also stores one lower-id entry in the Tag of the previous button and one
 * higher-id entry in the Tag of the next button, and their clicks feed those ids back into
 * InitPage.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using WELRONIA.Utility;

namespace WELRONIA.UI.Sys
{
    public partial class FrmNoticeView : BaseForm
    {
        /// <summary>
        /// Set only by the one-argument constructor; Load reads its Id to pick the first notice
        /// shown.
        /// </summary>
        private Notices Notice { get; set; }
        public FrmNoticeView()
        {
            InitializeComponent();
        }

        public FrmNoticeView(Notices notices)
        {
            InitializeComponent();
            Notice = notices;
        }

        #region -- Initialize --
        private void FrmNoticeView_Load(object sender, EventArgs e)
        {
            InitPage(Notice.Id);
        }
        #endregion

        #region -- Event --

        private void btnPre_Click(object sender, EventArgs e)
        {
            var b = (ButtonX)sender;
            var notices = (Notices)b.Tag;
            InitPage(notices.Id);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            var b = (ButtonX)sender;
            var notices = (Notices)b.Tag;
            InitPage(notices.Id);
        }



        #endregion

        #region -- Method ==

        private void InitPage(int noticeId)
        {
            // Both buttons start disabled so that a button whose Tag still holds an entry from the
            // last page cannot be clicked when no such neighbour comes back this time.
            btnPre.Enabled = false;
            btnNext.Enabled = false;

            var pageList = ServiceManager.NoticesService.FindPreAndNextInfo(new Notices { Id = noticeId, VirtualCurrentUserId = this.CurrentUser.Userid });

            // The entry taken is the first lower-id item in the order the service returns; for
            // example, list ids 4, 5, 6 around id 5 give a previous of 4 and a next of 6.
            var pre = pageList.Where(m => m.Id < noticeId).ToList();
            if (pre.Count > 0)
            {
                btnPre.Enabled = true;
                btnPre.Tag = pre[0];
            }



            var current = pageList.Where(m => m.Id == noticeId).ToList();
            if (current.Count > 0)
            {
                BindPage(current[0]);

            }




            var next = pageList.Where(m => m.Id > noticeId).ToList();
            if (next.Count > 0)
            {
                btnNext.Enabled = true;
                btnNext.Tag = next[0];
            }

        }


        private void BindPage(Notices notice)
        {
            lbTitle.Text = notice.Title;
            lbDescript.Text = "作者：" + notice.VirtualAuthourUserName + "　　　" + notice.CreateTime.ToString();
            rtxtContent.Text = notice.Content;

        }




        #endregion


    }
}
