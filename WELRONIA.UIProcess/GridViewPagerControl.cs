/*
 * Keeps the current page, page size and total count, and turns them into a 1-based, inclusive
 * record range for the host form. The host sets TotalCount and calls SetPagerCounter before
 * reading BeginRecordNumber and EndRecordNumber, so the page is first clamped to the new count.
 * All four buttons and the jump box go through GoTo. GoTo clamps, refreshes the label, and raises
 * CurrentPageChanged only when the page really changes. Setting CurrentPage from code raises no
 * event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELRONIA.UIProcess
{
    /// <summary>
    /// 表格分页条：首页、上一页、下一页、末页和跳转。翻页时引发 CurrentPageChanged，
    /// 窗体据 BeginRecordNumber/EndRecordNumber（从 1 起，含两端）取当前页的记录。
    /// </summary>
    public class GridViewPagerControl : UserControl
    {
        private readonly Label _lblInfo = new Label { AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TextBox _txtPage = new TextBox { Width = 40 };
        private readonly Button _btnJump = new Button { Text = "跳转", AutoSize = true };
        private int _currentPage = 1;
        private int _recordsPerPage = 15;

        public GridViewPagerControl()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };
            buttons.Controls.Add(PageButton("首页", () => 1));
            // Previous and next can point outside 1..PageCount, and GoTo clamps them. So on page
            // 1, "上一页" changes nothing and raises no event.
            buttons.Controls.Add(PageButton("上一页", () => _currentPage - 1));
            buttons.Controls.Add(PageButton("下一页", () => _currentPage + 1));
            buttons.Controls.Add(PageButton("末页", () => PageCount));
            buttons.Controls.Add(_txtPage);
            buttons.Controls.Add(_btnJump);
            _btnJump.Click += (s, e) =>
            {
                int page;
                // Non-numeric text is ignored. Out-of-range numbers are clamped by GoTo.
                if (int.TryParse(_txtPage.Text.Trim(), out page))
                {
                    GoTo(page);
                }
            };
            Controls.Add(_lblInfo);
            Controls.Add(buttons);
            Height = 30;
            SetPagerCounter();
        }

        /// <summary>
        /// 用户翻页后引发
        /// </summary>
        public event EventHandler CurrentPageChanged;

        public int CurrentPage
        {
            get { return _currentPage; }
            // The setter only keeps the value at least 1. The upper bound is applied later by
            // SetPagerCounter.
            set { _currentPage = Math.Max(1, value); }
        }

        public int RecordsPerPage
        {
            get { return _recordsPerPage; }
            set { _recordsPerPage = Math.Max(1, value); }
        }

        public int TotalCount { get; set; }

        /// <summary>
        /// 当前页的记录数
        /// </summary>
        public int RecordNumber { get; set; }

        public string JumpText
        {
            get { return _btnJump.Text; }
            set { _btnJump.Text = value; }
        }

        public int BeginRecordNumber
        {
            // E.g. page 3 at 15 per page starts at record 31.
            get { return (_currentPage - 1) * _recordsPerPage + 1; }
        }

        public int EndRecordNumber
        {
            // E.g. page 3 ends at 45. On the last page this can exceed TotalCount.
            get { return _currentPage * _recordsPerPage; }
        }

        private int PageCount
        {
            // This is ceiling division: 31 records gives (31 + 14) / 15 = 3 pages. 0 records still
            // counts as one page.
            get { return Math.Max(1, (TotalCount + _recordsPerPage - 1) / _recordsPerPage); }
        }

        /// <summary>
        /// 按 TotalCount 重算页数，当前页超出时退到末页，并刷新显示
        /// </summary>
        public void SetPagerCounter()
        {
            _currentPage = Math.Min(_currentPage, PageCount);
            // E.g. page 3 of 31 records: min(45, 31) − 31 + 1 = 1 record.
            RecordNumber = Math.Max(0, Math.Min(EndRecordNumber, TotalCount) - BeginRecordNumber + 1);
            _lblInfo.Text = string.Format("共 {0} 条，第 {1}/{2} 页", TotalCount, _currentPage, PageCount);
            _txtPage.Text = _currentPage.ToString();
        }

        private Button PageButton(string text, Func<int> target)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => GoTo(target());
            return button;
        }

        private void GoTo(int page)
        {
            page = Math.Max(1, Math.Min(page, PageCount));
            // Returning here means that clicking 首页 while already on page 1 triggers no requery.
            if (page == _currentPage)
            {
                return;
            }
            _currentPage = page;
            SetPagerCounter();
            if (CurrentPageChanged != null)
            {
                CurrentPageChanged(this, EventArgs.Empty);
            }
        }
    }
}
