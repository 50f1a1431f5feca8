/*
 * Shows the notices addressed to the current user in a paged grid: on load the columns are set up
 * and the first page is bound, and each page change rebinds. Binding first asks the service for
 * the total count so the pager can work out the record range of its current page, then fetches
 * only that range. Double-clicking a data row or pressing the view button opens the selected
 * notice in a modal viewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using static WELRONIA.UIProcess.GridViewUtil;

namespace WELRONIA.UI.Sys
{
    /// <summary>
    /// 新闻公告：发给当前用户的公告，分页显示，双击或“查看”打开公告
    /// </summary>
    public partial class FrmNews : BaseForm
    {
        public FrmNews()
        {
            InitializeComponent();
        }

        private void FrmNews_Load(object sender, EventArgs e)
        {
            InitGridView();
            BindGridView();
        }

        private void pager_CurrentPageChanged(object sender, EventArgs e)
        {
            BindGridView();
        }

        private void GvNews_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks give RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                OpenNotice();
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            OpenNotice();
        }

        private void InitGridView()
        {
            List<GridColumnEntity> list = new List<GridColumnEntity>
            {
                new GridColumnEntity("Id", "Id", false),
                new GridColumnEntity("标题", "Title"),
                new GridColumnEntity("发布人", "VirtualAuthourUserName"),
                new GridColumnEntity("发布时间", "CreateTime")
            };
            MyGridView.InitGridView(GvNews, list);
        }

        private void BindGridView()
        {
            var condition = new Notices { VirtualCurrentUserId = CurrentUser.Userid };
            // The count must be set and SetPagerCounter run before BeginRecordNumber and
            // EndRecordNumber are read below.
            pager.TotalCount = ServiceManager.NoticesService.GetInfoCount(condition);
            pager.SetPagerCounter();
            // The same condition serves both calls, with paging switched on only for the fetch, so
            // the count covers all of the user's notices.
            condition.IsStartPager = true;
            condition.StartRecordIndex = pager.BeginRecordNumber;
            condition.EndRecordIndex = pager.EndRecordNumber;
            GridBind<Notices>.BindGridView(GvNews, ServiceManager.NoticesService.FindAllInfo(condition));
        }

        private void OpenNotice()
        {
            if (GvNews.SelectedRows.Count <= 0)
            {
                return;
            }
            var notice = (Notices)MyGridView.GetCurrentObject(GvNews);
            // 没有公告时表格里是一行空占位
            if (notice != null && notice.Id != 0)
            {
                // The viewer is modal and the grid is not rebound after it closes.
                new FrmNoticeView(notice).ShowDialog();
            }
        }
    }
}
