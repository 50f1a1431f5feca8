/*
 * Lets a user change the state of one attendance history record and logs the change. The record
 * comes in through the constructor, Load fills the state combo box from the system enumerations
 * and shows the record, and choosing a state enables or blocks submission. Submit builds a
 * modification entry, rewrites the linked shift detail's '%'-separated state tokens to match the
 * new state, and sends all three objects in one ModificationSet. The record is edited in memory
 * before that call and restored if the service reports failure. _isFirst and _now are shared
 * between Load and the selection handler.
 */
using WELRONIA.BLL.Interfaces;
using WELRONIA.Common;
using WELRONIA.Models.AttendanceManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;
using WELRONIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WELRONIA.UI.AttendanceManage
{
    public partial class FrmModifyAttendanceRecord : BaseForm
    {
        /// <summary>
        /// Record being edited; stays null when the parameterless constructor is used, and then
        /// RefreshAll shows nothing.
        /// </summary>
        AttendanceHistory _historyRecord;
        public FrmModifyAttendanceRecord()
        {
            InitializeComponent();
        }
        public FrmModifyAttendanceRecord(AttendanceHistory record)
        {
            // Assigned before InitializeComponent, so the record is in place before any event
            // handler wired by the designer can run.
            _historyRecord = record;
            InitializeComponent();
        }
        /// <summary>
        /// 是否首次装载
        /// </summary>
        bool _isFirst = true;
        /// <summary>
        /// 服务器当前时间
        /// </summary>
        DateTime _now = DateTime.MinValue;
        private void FrmModifyAttendanceRecord_Load(object sender, EventArgs e)
        {
            // Only enumerations of the attendance history state type feed the combo box; EnumKey
            // is shown and EnumValue is the code compared against record and shift states below.
            var db = this.SysEnumerations.Where(p => p.VirtualEnumstatuTypeCode == "ATTENDANCEHISTORYSTATE");
            //修改时，为了不给修改成“未考勤”状态，这里需要暂时删除该选项
            var list = db.ToList();
            // Walks the list by index and steps back after each removal so that adjacent NOTCHECK
            // entries are not skipped.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].EnumValue == "NOTCHECK")
                {
                    list.RemoveAt(i);
                    i--;
                }
            }
            // Placeholder entry at index 0 with no EnumValue; the handlers recognise it by its
            // displayed text, not by its value.
            list.Insert(0,new Enumeration{ EnumKey="-请选择-"});
            combox_state.DisplayMember = "EnumKey";
            combox_state.ValueMember = "EnumValue";
            combox_state.DataSource = list;
            // Binding the data source and RefreshAll's SelectedIndex = 0 both raise
            // SelectedIndexChanged; _isFirst is still true here, so the handler ignores them.
            RefreshAll();
            button_Submit.Enabled = false;
            txt_Reasons.Enabled = false;
            // From now on every selection change, including RefreshAll after a successful submit,
            // goes through the handler's checks.
            _isFirst = false;

            // Server time, not local time, is the cut-off the selection handler uses for which
            // records may be edited.
            _now = UtilBase.GetServerTime();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshAll()
        {
            // Without a record, the labels keep their designer sample text.
            if (_historyRecord != null)
            {
                txt_No.Text = _historyRecord.EmployeeNo;
                txt_Name.Text = _historyRecord.VirtualEmployeeName;
                txt_checkDept.Text = _historyRecord.VirtualDepName;
                // A missing check-in or check-out time shows as an empty label.
                txt_checkinTime.Text = _historyRecord.CheckInTime == null ? string.Empty : _historyRecord.CheckInTime.ToString();
                txt_checkoutTime.Text = _historyRecord.CheckOutTime == null ? string.Empty : _historyRecord.CheckOutTime.ToString();
                txt_shiftName.Text = _historyRecord.ShiftName;
                txt_OriginalDept.Text = _historyRecord.VirtualEmpOrignDeptName;
                txt_state.Text = _historyRecord.VirtualStateName;
                txt_workTime.Text = _historyRecord.InsertTime;
                txt_Reasons.Text = string.Empty;
                // Resets to the placeholder; after Load this fires the handler, which disables
                // Submit and the reason box again.
                combox_state.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Handles SelectedIndexChanged despite its name: the placeholder disables input, and a
        /// real state enables it unless one of the two rules below fails.
        /// </summary>
        private void combox_state_TextChanged(object sender, EventArgs e)
        {
            //该回传时间：触发标志位，来更改提交按键的状态
            if (!_isFirst)
            {
                if (combox_state.Text != "-请选择-")
                {
                    button_Submit.Enabled = true;
                    txt_Reasons.Enabled = true;

                    // InsertTime is a string parsed here; a record whose date is later than the
                    // server time captured at Load cannot be changed.
                    if (DateTime.Parse(_historyRecord.InsertTime).CompareTo(_now) > 0)
                    {
                        // groupPanel1.Controls[0] is the first control the designer adds to the
                        // panel, the check-out time label, so error balloons point there.
                        showBalloon(groupPanel1.Controls[0], "错误", "只有在" + _now.ToString("yyyy-MM-dd") + "之前的考勤记录才可以修改", DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
                        //禁用提交按钮
                        button_Submit.Enabled = false;
                        txt_Reasons.Enabled = false;
                        return;
                    }
                    // Leave may only replace a record that was never checked; otherwise Submit is
                    // disabled again.
                    if (combox_state.SelectedValue.ToString() == "LEAVE")
                    {
                        if (_historyRecord.State != "NOTCHECK")
                        {
                            showBalloon(groupPanel1.Controls[0], "错误", "只有未考勤的记录才可以请假", DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
                            //禁用提交按钮
                            button_Submit.Enabled = false;
                            txt_Reasons.Enabled = false;
                            return;
                        }
                        // GetNextControl from label_State returns the next control in tab order,
                        // which by the designer's tab indexes is the state combo box.
                        showBalloon(this.GetNextControl(label_State, true), "注意", "请在修改理由中仔细写明【请假时间】、【请假事由】、【请假类型】等信息", DevComponents.DotNetBar.eBallonStyle.Balloon);
                    }
                }
                else
                {
                    //禁用提交按钮
                    button_Submit.Enabled = false;
                    txt_Reasons.Enabled = false;
                }
            }
        }
        /// <summary>
        /// 提交修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Submit_Click(object sender, EventArgs e)
        {
            //若没有选择状态，返回
            if (combox_state.Text == "-请选择-")
            {
                showBalloon(groupPanel1.Controls[0], "错误", "请选择状态后再进行操作", DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
                return;
            }

            // An empty reason is allowed only after the user confirms with OK.
            if (txt_Reasons.Text.Trim() == string.Empty)
            {
                if (MessageBox.Show("修改理由未填写内容，您确定继续？", "警告", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }
            if (combox_state.SelectedValue.ToString() == "LEAVE")
            {
                // For leave, a trimmed reason under 10 characters needs a second confirmation.
                if (txt_Reasons.Text.Trim().Length < 10)
                {
                    if (MessageBox.Show("请假理由过短，您确定已经仔细填写了【请假时间】、【请假事由】、【请假类型】等详细信息了吗？", "警告", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            // Choosing the record's current state is refused, so every saved modification is a
            // real change.
            if (combox_state.SelectedValue.ToString() == _historyRecord.State.ToString())
            {
                showBalloon(this.GetNextControl(label_State, true), "错误", "状态没有修改不需要提交！", DevComponents.DotNetBar.eBallonStyle.Balloon);
                return;
            }
            // Built before _historyRecord.State is overwritten further down, so OriginalState
            // keeps the state before the change.
            var modification = new AttendanceHistoryModification
            {
                OperatorNo = CurrentUser.VirtualEmployee.ENo,
                AttendanceHistoryId = _historyRecord.AttendanceHistoryId,
                Time = UtilBase.GetServerTime(),
                OriginalState = _historyRecord.State,
                ModificationDetail = "修改成状态：" + combox_state.Text + ".修改理由：" + txt_Reasons.Text.Trim()
            };
            // The shift detail's State holds '%'-separated tokens; each branch below rewrites them
            // to agree with the new history state.
            var shiftDetailInfo = ServiceManager.ShiftDetailsInfoService.FindById(_historyRecord.ShiftDetailsInfoId);
            IList<string> _stateList;
            if (shiftDetailInfo.State != null)
            {
                // Split returns an array, which as an IList<string> is fixed-size, so the tokens
                // are copied into a List to allow Add.
                _stateList = shiftDetailInfo.State.Split('%');
            }
            else
            {
                _stateList = new List<string>();
            }
            IList<string> _tempState = new List<string>();
            foreach (string i in _stateList)
            {
                _tempState.Add(i);
            }
            // Leave replaces the whole token string rather than one token.
            if (combox_state.SelectedValue.ToString() == "LEAVE")
            {
                shiftDetailInfo.State = "CheckedLeave";
            }
            else if (combox_state.SelectedValue.ToString() == "NORMAL")
            {
                // For normal, the check-in time decides the side: with a check-in, late, absent or
                // leave tokens become checkined; without one, early or leave tokens become
                // checkouted.
                if (_historyRecord.CheckInTime !=null)
                {
                    //如果考勤表中的state不为空
                    if (shiftDetailInfo.State != null)
                    {
                        // Only the first matching token is replaced, and candidates are tried in
                        // this order; if none matches, the new token is appended.
                        if (_tempState.IndexOf("CheckInedLate") >= 0)
                        {
                            _tempState[_tempState.IndexOf("CheckInedLate")] = "checkined";                            
                        }
                        else if (_tempState.IndexOf("CheckedButAbsent") >= 0)
                        {
                            _tempState[_tempState.IndexOf("CheckedButAbsent")] = "checkined";
                        }
                        else if (_tempState.IndexOf("CheckedLeave") >= 0)
                        {
                            _tempState[_tempState.IndexOf("CheckedLeave")] = "checkined";
                        }
                        else
                        {
                            var s = "checkined";
                            _tempState.Add(s);
                        }
                        //设置考勤表中的state为正常签到
                        shiftDetailInfo.State = string.Join("%", _tempState.ToArray());
                    }
                    else
                    {
                        shiftDetailInfo.State = "checkined";
                    }
                }
                else
                {
                    //如果考勤表中的state不为空
                    if (shiftDetailInfo.State != null)
                    {
                        // The early-checkout token includes a trailing space, and every place that
                        // writes or looks it up uses the same spelling, so they must stay
                        // identical.
                        if (_tempState.IndexOf("CheckOutedEarly ") >= 0)
                        {
                            _tempState[_tempState.IndexOf("CheckOutedEarly ")] = "checkouted";
                        }
                        else if (_tempState.IndexOf("CheckedLeave") >= 0)
                        {
                            _tempState[_tempState.IndexOf("CheckedLeave")] = "checkouted";
                        }
                        else
                        {
                            var s = "checkouted";
                            _tempState.Add(s);
                        }
                        shiftDetailInfo.State = string.Join("%", _tempState.ToArray());
                    }
                    else
                    {
                        shiftDetailInfo.State = "checkouted";
                    }
                }
            }
            else if (combox_state.SelectedValue.ToString() == "ABSENCE")
            {
                //如果考勤表中的state不为空
                if (shiftDetailInfo.State != null)
                {
                    // Example: tokens "checkined%CheckOutedEarly " become
                    // "CheckedButAbsent%CheckOutedEarly "; with no check-in token, absent replaces
                    // late, then leave, else is appended.
                    if (_tempState.IndexOf("checkined")>=0)
                    {
                        _tempState[_tempState.IndexOf("checkined")] = "CheckedButAbsent";
                    }
                    else if (_tempState.IndexOf("CheckInedLate") >= 0)
                    {
                        _tempState[_tempState.IndexOf("CheckInedLate")] = "CheckedButAbsent";
                    }
                    else if (_tempState.IndexOf("CheckedLeave") >= 0)
                    {
                        _tempState[_tempState.IndexOf("CheckedLeave")] = "CheckedButAbsent";
                    }
                    else
                    {
                        var s = "CheckedButAbsent";
                        _tempState.Add(s);
                    }
                    shiftDetailInfo.State = string.Join("%", _tempState.ToArray());
                }
                else
                {
                    shiftDetailInfo.State = "CheckedButAbsent";
                }
            }
            else if (combox_state.SelectedValue.ToString() == "LATE")
            {
                //如果考勤表中的state不为空
                if (shiftDetailInfo.State != null)
                {
                    // Example: "checkined" becomes "CheckInedLate"; a null State becomes just
                    // "CheckInedLate".
                    if (_tempState.IndexOf("checkined") >= 0)
                    {
                        _tempState[_tempState.IndexOf("checkined")] = "CheckInedLate";
                    }
                    else if (_tempState.IndexOf("CheckedButAbsent") >= 0)
                    {
                        _tempState[_tempState.IndexOf("CheckedButAbsent")] = "CheckInedLate";
                    }
                    else if (_tempState.IndexOf("CheckedLeave") >= 0)
                    {
                        _tempState[_tempState.IndexOf("CheckedLeave")] = "CheckInedLate";
                    }
                    else
                    {
                        var s = "CheckInedLate";
                        _tempState.Add(s);
                    }
                    shiftDetailInfo.State = string.Join("%", _tempState.ToArray());
                }
                else
                {
                    shiftDetailInfo.State = "CheckInedLate";
                }
            }
            else if (combox_state.SelectedValue.ToString() == "EARLY")
            {
                //如果考勤表中的state不为空
                if (shiftDetailInfo.State != null)
                {
                    // Early replaces a checkined token or is appended, so "checkined" becomes
                    // "CheckOutedEarly ".
                    if (_tempState.IndexOf("checkined") >= 0)
                    {
                        _tempState[_tempState.IndexOf("checkined")] = "CheckOutedEarly ";
                    }
                    else
                    {
                        var s = "CheckOutedEarly ";
                        _tempState.Add(s);
                    }
                    shiftDetailInfo.State = string.Join("%", _tempState.ToArray());
                }
                else
                {
                    shiftDetailInfo.State = "CheckOutedEarly ";
                }
            }

            // The record is changed in memory before the save. If the save fails, the previous
            // State, IsModified, Remark and the id (an insert sets it) are put back.
            var oldId = _historyRecord.AttendanceHistoryId;
            var oldState = _historyRecord.State;
            var oldIsModified = _historyRecord.IsModified;
            var oldRemark = _historyRecord.Remark;
            // The record now carries the new state code, the modified flag and the reason appended
            // to its existing remark.
            _historyRecord.State = combox_state.SelectedValue.ToString();
            _historyRecord.IsModified = "Modified_Yes";
            _historyRecord.Remark += txt_Reasons.Text.Trim();
            // An id of 0 marks a record not yet stored, so the service is asked to insert it
            // instead of updating.
            var set = new ModificationSet
            {
                historyModification = modification,
                attendanceHistory = _historyRecord,
                shiftDetailInfo = shiftDetailInfo,
                ModifyType = _historyRecord.AttendanceHistoryId == 0 ? "insert" : "update"
            };
            ResultMessage r = ServiceManager.AttendanceHistoryModificationService.InsertModification(set);
            if (r.IsOk)
            {
                showBalloon(groupPanel1.Controls[0], "提示", "修改成功！", DevComponents.DotNetBar.eBallonStyle.Balloon);
                // Shows the updated record and resets the combo box, which disables input until a
                // new state is picked.
                RefreshAll();
            }
            else
            {
                // Undoes the in-memory edits so the form and caller keep seeing the pre-submit
                // record.
                _historyRecord.AttendanceHistoryId = oldId;
                _historyRecord.State = oldState;
                _historyRecord.IsModified = oldIsModified;
                _historyRecord.Remark = oldRemark;
                showBalloon(groupPanel1.Controls[0], "错误", "修改失败，原因：" + r.Errors["Exception"], DevComponents.DotNetBar.eBallonStyle.Office2007Alert);
            }
        }
        /// <summary>
        /// 显示提示气泡
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="caption">标题</param>
        /// <param name="text">文本</param>
        /// <param name="style">样式</param>
        private void showBalloon(Control control, string caption, string text, DevComponents.DotNetBar.eBallonStyle style)
        {
            // The caption and text are registered on the given control, shown with the chosen
            // style, then every registration is removed so each call starts without earlier texts.
            balloonTip.SetBalloonCaption(control, caption);
            balloonTip.SetBalloonText(control, text);
            balloonTip.Style = style;        
            balloonTip.ShowBalloon(control);
            balloonTip.RemoveAll();
        }
        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
