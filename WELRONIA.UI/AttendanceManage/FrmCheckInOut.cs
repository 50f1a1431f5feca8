/*
 * Runs live face-recognition attendance on one camera. On load it opens the camera, loads stored
 * face templates for the user's department and subscribes Monitor to Application.Idle, so each
 * idle pass grabs and matches a frame. In detection mode each matched staff number is handled once
 * per session. Attendance works out its check-in or check-out state from the day's shifts, writes
 * a history row and updates the shift, and the result appears as a coloured grid row. The training
 * flag, set by the tab strip, switches Monitor to capturing one face, which btnSaveFace stores for
 * the employee picked with btnAddFace.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WELRONIA.UIProcess;
using FaceCoreFunction;
using WELRONIA.Utility;
using WELRONIA.Models.AttendanceManage;
using static WELRONIA.UIProcess.GridViewUtil;
using WELRONIA.Common;
using log4net;
using DevComponents.DotNetBar;
using WELRONIA.Models.SysManager;
using WELRONIA.UI.Sys;
using WELRONIA.BLL;

namespace WELRONIA.UI.AttendanceManage
{
    /// <summary>
    /// 实时考勤
    /// </summary>
    public partial class FrmCheckInOut : BaseForm
    {
        /// <summary>
        /// Used only for its FaceServe, which owns the camera and does the matching.
        /// </summary>
        FrmAttendanceManager from = new FrmAttendanceManager();
        /// <summary>
        /// Rows shown in dataGridCheck, one per staff number seen since the form opened; Monitor
        /// checks it before handling a match, so a person is processed only once per session.
        /// </summary>
        List<CheckoutORin> CheckoutORinlist = new List<CheckoutORin>();
        Employee currentEmployee = new Employee();
        /// <summary>
        /// Departments whose faces are loaded into _Facelist; it starts with the current user's
        /// department and is replaced by btnadddepart_Click.
        /// </summary>
        List<int> abledepartID = new List<int>();
        multi_MacthResult multi_MacthResult = new multi_MacthResult();
        List<MacthResult> Currentresultlist = new List<MacthResult>();
        /// <summary>
        /// Face templates passed to Multi_MatchCurrentframe; filled by LoadFaceData.
        /// </summary>
        List<MacthResult> resultlist = new List<MacthResult>();
        /// <summary>
        /// Last frame in training mode that produced a face thumbnail; btnSaveFace_Click saves its
        /// template.
        /// </summary>
        MacthResult Trianresult = new MacthResult();
        MacthResult currntresult = new MacthResult();
        List<Face> _Facelist = new List<Face>();
        IList<EmployeeBasicData> currentEmployeeBasicData = new List<EmployeeBasicData>();
        String _cam;
        public string Config;
        public FrmCheckInOut(string cam)
            : base()
        {
            InitializeComponent();
            _cam = cam;
        }
        /// <summary>
        /// True while the face-entry tab is active; Monitor then captures faces for enrolment
        /// instead of recording attendance.
        /// </summary>
        bool training;
        #region 获取摄像头
        /// <summary>
        /// Must run before Monitor is subscribed, because every Monitor pass reads frames through
        /// FaceServe.
        /// </summary>
        private void init()
        {
            from.FaceServe.OpenCamera(_cam);
            from.FaceServe.config(true, 100, 3, 0.8f, 0.8f);
        }
        #endregion
        #region 获取人脸信息
        /// <summary>
        /// Appends one Face per stored record for each department ID and does not clear _Facelist
        /// first. A Remark of "A%B" gives FaceName "A" and departName "B", the format
        /// btnSaveFace_Click writes.
        /// </summary>
        private void LoadFaceData(List<int> departID)
        {  
            departID.ForEach(s =>
           {
                // Overwritten for each department; only the loop below uses it.
                currentEmployeeBasicData = ServiceManager.EmployeeBasicDataService.SelectEmployeeBasicDataByDepartID(s);
               for (int i = 0; i < currentEmployeeBasicData.Count; i++)
               {
                   // Index 1 below exists only if Remark contains at least one '%'.
                   string[] valu = currentEmployeeBasicData[i].Remark.Split('%');
                   Face tempFace = new Face();
                   tempFace.FaceNo = currentEmployeeBasicData[i].EmployeeNo;
                   tempFace.FaceTemplate = currentEmployeeBasicData[i].FacePic;
                   tempFace.departid = currentEmployeeBasicData[i].DeptId;
                   tempFace.FaceName = valu[0];
                   tempFace.departName = valu[1];
                   _Facelist.Add(tempFace);
               }
           });
        }
        #endregion
        #region 设置DataGridCheck控件
        /// <summary>
        /// Sets up the six grid columns; their property names match the CheckoutORin members that
        /// BinddataGridCheck binds.
        /// </summary>
        private void InitdataGridCheck()
        {
            if (CheckoutORinlist == null)
            {
                return;
            }
            List<GridColumnEntity> columns = new List<GridColumnEntity>()    
             {   
               new GridColumnEntity("时间","time"),        
               new GridColumnEntity("姓名","name"),     
               new GridColumnEntity("工号","staffno"),  
               new GridColumnEntity("店面","depart"),
               new GridColumnEntity("结果","result"),           
               new GridColumnEntity("备注","remarks")            
            };
            MyGridView.InitGridView(this.dataGridCheck, columns, true);
        }

        /// <summary>
        /// Rebinds the whole list and then colours each row by its Eumresult. This assumes row i
        /// matches list item i. "Checked" and unknown values keep the default colour.
        /// </summary>
        private void BinddataGridCheck()
        {
            GridBind<CheckoutORin>.BindGridView(dataGridCheck, CheckoutORinlist);
            for (int i = 0; i < CheckoutORinlist.Count; i++)
            {
                switch (CheckoutORinlist[i].Eumresult)
                {
                    case "Noshift": dataGridCheck.Rows[i].DefaultCellStyle.BackColor = Color.Gray; break;
                    case "checkined": dataGridCheck.Rows[i].DefaultCellStyle.BackColor = Color.Green; break;
                    case "checkouted": dataGridCheck.Rows[i].DefaultCellStyle.BackColor = Color.Green; break;
                    // The key includes a trailing space, the same text Attendance returns and
                    // stores, so the match depends on it.
                    case "CheckOutedEarly ": dataGridCheck.Rows[i].DefaultCellStyle.BackColor = Color.Orange; break;
                    case "CheckInedLate": dataGridCheck.Rows[i].DefaultCellStyle.BackColor = Color.Orange; break;
                    case "CheckedButAbsent": dataGridCheck.Rows[i].DefaultCellStyle.BackColor = Color.Red; break;
                    default: break;
                }
            }
        }
        #endregion

        #region  摄像头监测
        /// <summary>
        /// 窗体空闲时后台执行的程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Monitor(object sender, EventArgs e)
        {
            // 每次取得当前帧图像中的人脸信息
            if (!training)
            {
                // Matches every face in the current frame against _Facelist; ResultImage is the
                // frame that gets displayed.
                multi_MacthResult = from.FaceServe.Multi_MatchCurrentframe(_Facelist);
                pictureBoxCamR.Image = multi_MacthResult.ResultImage;
                Currentresultlist = multi_MacthResult.MacthResultlist;
                if (Currentresultlist.Count > 0)
                {
                    CheckoutORin checkoutORin;
                    for (int i = 0; i < Currentresultlist.Count; i++)
                    {
                        // Skips detections that produced no template, so only real faces reach the
                        // match check.
                        if (Currentresultlist[i].CurrentFaceTamplate != null)
                        {
                            if (Currentresultlist[i].Macthed)
                            {
                                // Only the first sighting of a staff number is recorded. Later
                                // frames of the same person neither write history nor call
                                // Attendance again until the form is reopened.
                                if (!CheckoutORinlist.Exists(temp => temp.staffno.Equals(Currentresultlist[i].Macthface.FaceNo)))
                                {
                                    checkoutORin = new CheckoutORin();
                                    checkoutORin.depart = Currentresultlist[i].Macthface.departName;
                                    checkoutORin.name = Currentresultlist[i].Macthface.FaceName;
                                    checkoutORin.staffno = Currentresultlist[i].Macthface.FaceNo;
                                    checkoutORin.departid = Currentresultlist[i].Macthface.departid;
                                    checkoutORin.time = UtilBase.GetServerTime().ToLongTimeString();
                                    // Attendance writes the database before its return value is
                                    // mapped to display text. An unrecognised value leaves
                                    // Eumresult and result unset.
                                    switch (Attendance(Currentresultlist[i].Macthface.FaceNo))
                                    {
                                        case "Noshift": checkoutORin.Eumresult = "Noshift"; checkoutORin.result = "此时没有班次"; break;
                                        case "checkined": checkoutORin.Eumresult = "checkined"; checkoutORin.result = "正常签入"; break;
                                        case "checkouted": checkoutORin.Eumresult = "checkouted"; checkoutORin.result = "正常签出"; break;
                                        case "CheckOutedEarly ": checkoutORin.Eumresult = "CheckOutedEarly "; checkoutORin.result = "早退"; break;
                                        case "CheckInedLate": checkoutORin.Eumresult = "CheckInedLate"; checkoutORin.result = "迟到"; break;
                                        case "CheckedButAbsent": checkoutORin.Eumresult = "CheckedButAbsent"; checkoutORin.result = "旷工"; break;
                                        case "Checked": checkoutORin.Eumresult = "Checked"; checkoutORin.result = "已签"; break;
                                        default: break;
                                    }
                                    // Adding and rebinding inside the loop updates the grid once
                                    // per new person in the frame.
                                    CheckoutORinlist.Add(checkoutORin);
                                    BinddataGridCheck();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                //如果是训练照片 那么需要相应去掉检测绿色区域照片请求

                currntresult = from.FaceServe.MatchCurrentframe(null);
                // Training mode uses single-face matching with no templates, so the frame is only
                // shown and captured, not identified.
                pictureBoxCamR.Image = currntresult.ResultImage;
                // Only frames with a thumbnail replace Trianresult, so the last good capture stays
                // until another face is seen; saving is enabled only from then on.
                if (currntresult.ResultTinyImage != null)
                {
                    Trianresult = currntresult;
                    pictureBoxMatch.Image = Trianresult.ResultTinyImage;
                    btnSaveFace.Enabled = true;
                }
            }
            // Forces a full collection on every idle pass, after each frame's images have been
            // replaced.
            System.GC.Collect();
        }
        #endregion

        /// <summary>
        /// Opens the face-entry form modally; Monitor stays subscribed.
        /// </summary>
        private void btn_FaceInput_Click(object sender, EventArgs e)
        {
            FrmFaceInput FrmfaceInput = new FrmFaceInput();
            FrmfaceInput.ShowDialog();
        }

        /// <summary>
        /// The order matters: camera and face list are ready before Monitor is attached in the last
        /// step. Saving stays disabled until training mode captures a face.
        /// </summary>
        private void FrmCheckInOut_Load(object sender, EventArgs e)
        {
            labelCurrentCam.Text = _cam;
            InitdataGridCheck();
            init();
            abledepartID.Add(CurrentUser.Department);
            LoadFaceData(abledepartID);
            btnSaveFace.Enabled = false;
            Application.Idle += Monitor;
        }

        /// <summary>
        /// Closes the camera and detaches Monitor so idle events stop reaching FaceServe.
        /// </summary>
        private void FrmCheckInOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            from.FaceServe.closeCam();
            Application.Idle -= Monitor;
        }


        /// <summary>
        /// 生成考勤历史
        /// </summary>
        /// <param name="check"></param>
        /// <param name="checkin"></param>
        /// <param name="shiftDetailsInfo"></param>
        /// <param name="state"></param>
        private void biuldAttendanceHistory(DateTime check, Boolean checkin, ShiftDetailsInfo shiftDetailsInfo, String state, String staffNo)
        {
            // Exactly one of CheckInTime or CheckOutTime is set, chosen by checkin. The department
            // comes from the logged-in user, not from the employee.
            AttendanceHistory attendanceHistory = new AttendanceHistory();
            attendanceHistory.CheckInDeptId = this.CurrentUser.Department;
            if (checkin)
            {
                attendanceHistory.CheckInTime = check;
            }
            else
            {
                attendanceHistory.CheckOutTime = check;
            }
            attendanceHistory.EmployeeNo = staffNo;
            attendanceHistory.State = state;
            // The date is stored as a yyyy-MM-dd string, matching the Date key Attendance queries
            // with.
            attendanceHistory.InsertTime = UtilBase.GetServerTime().ToString("yyyy-MM-dd");
            attendanceHistory.ShiftDetailsInfoId = shiftDetailsInfo.ShiftDetailsInfoId;
            attendanceHistory.ShiftName = shiftDetailsInfo.VirutalName;
            ServiceManager.AttendanceHistoryService.Insert(attendanceHistory);
        }

        /// <summary>
        /// 考勤算法
        /// </summary>
        /// <param name="EmployeeNo"></param>
        /// <returns></returns>
        private String Attendance(String EmployeeNo)
        {
            // Decides one attendance event for an employee from today's shifts. It returns the
            // first applicable state, writes a history row and appends that state to the shift's
            // State.
            DateTime DateMakeSure = UtilBase.GetServerTime();
            String reslut = "";
            IList<ShiftDetailsInfo> shiftDetailsInfoList;
            ShiftDetailsInfo selectInfos = new ShiftDetailsInfo();
            selectInfos.EmployeeNo = EmployeeNo;
            selectInfos.Date = DateMakeSure.ToString("yyyy-MM-dd");
            shiftDetailsInfoList = ServiceManager.ShiftDetailsInfoService.FindAll(selectInfos);
            // A bubble sort by today's start time, so shifts are examined in chronological order
            // and j-1 is always the previous shift.
            for (int i = 0; i < shiftDetailsInfoList.Count; i++)
            {
                for (int j = 0; j < shiftDetailsInfoList.Count - i - 1; j++)
                {
                    // Each shift time of day is combined with today's date to make a full DateTime
                    // for comparison.
                    String TimeFirst = DateMakeSure.Month + "/" + DateMakeSure.Day + "/" + DateMakeSure.Year + " ";
                    DateTime dateA = DateTime.Parse(TimeFirst + shiftDetailsInfoList[j].StartWorkTime);
                    DateTime dateB = DateTime.Parse(TimeFirst + shiftDetailsInfoList[j + 1].StartWorkTime);
                    if (dateA > dateB)
                    {
                        ShiftDetailsInfo temp = shiftDetailsInfoList[j];
                        shiftDetailsInfoList[j] = shiftDetailsInfoList[j + 1];
                        shiftDetailsInfoList[j + 1] = temp;
                    }
                }
            }
            DateTime dateAttendanceMakeSure = DateMakeSure;
            ShiftDetailsInfo shiftDetailsInfo = new ShiftDetailsInfo();
            // Worked example: a shift from 09:00 to 18:00 with late 10, early 30 and absent hour 2
            // gives addStartTime 09:10, minusEndTime 17:30 and minusAbsentHour 11:00.
            for (int j = 0; j < shiftDetailsInfoList.Count; j++)
            {
                shiftDetailsInfo = shiftDetailsInfoList[j];
                String a = null;
                // State is a '%'-separated log of events, so the last segment is the latest state.
                // A null State concatenated with "%checkined" becomes "%checkined", whose last
                // segment is "checkined".
                if (shiftDetailsInfo.State != null)
                {
                    String[] states = shiftDetailsInfo.State.Split('%');
                    a = states[states.Length - 1];
                }
                // A shift in any finished state is skipped and the result is set to "Checked". If
                // every shift is finished, "Checked" is returned after the loop.
                if (a == "CheckedButAbsent" || a == "Absent" || a == "CheckOutedEarly " || a == "checkouted")
                {
                    reslut = "Checked";
                }
                else
                {
                    //用来判断迟到，正常，旷工等时间
                    String TimeFirst = dateAttendanceMakeSure.Month + "/" + dateAttendanceMakeSure.Day + "/" + dateAttendanceMakeSure.Year + " ";
                    DateTime startTime = DateTime.Parse(TimeFirst + shiftDetailsInfo.StartWorkTime);
                    DateTime endTime = DateTime.Parse(TimeFirst + shiftDetailsInfo.EndWorkTime);
                    int virtualLateMinutes = int.Parse(shiftDetailsInfo.VirtualLateMinutes);
                    DateTime addStartTime = startTime.AddMinutes(virtualLateMinutes);
                    int virtualEarlyMinutes = int.Parse(shiftDetailsInfo.VirtualEarlyMinutes);
                    DateTime minusEndTime = endTime.AddMinutes(-virtualEarlyMinutes);
                    int virtualAbsentHour = int.Parse(shiftDetailsInfo.VirtualAbsentHour);
                    DateTime minusAbsentHour = startTime.AddHours(virtualAbsentHour);

                    // Example: no check-in yet at 12:00 is after 11:00 and before 18:00, so the
                    // shift is marked CheckedButAbsent and recorded as a check-in with state
                    // ABSENCE.
                    if (a == null && dateAttendanceMakeSure > minusAbsentHour && dateAttendanceMakeSure < endTime)   //旷工
                    {
                        biuldAttendanceHistory(dateAttendanceMakeSure, true, shiftDetailsInfo, "ABSENCE", EmployeeNo);
                        shiftDetailsInfo.State = shiftDetailsInfo.State + "%CheckedButAbsent";
                        ServiceManager.ShiftDetailsInfoService.Update(shiftDetailsInfo);
                        return "CheckedButAbsent";
                    }
                    else if (a == null)     //开始签入条件
                    {
                        // MinValue is a placeholder that the j == 0 branch below never compares
                        // against.
                        DateTime endBeforeFirst = DateTime.MinValue;
                        //考虑 9:00签入 ,9:30签出, 10:10签入,12:00签出情况
                        if (j != 0)
                        {
                            endBeforeFirst = DateTime.Parse(TimeFirst + shiftDetailsInfoList[j - 1].EndWorkTime);
                        }
                        // Example: at 08:50 on the first shift, 08:50 is before 09:10, so the
                        // check-in is normal. For a later shift the time must also be after the
                        // previous shift's end, so with 09:00–09:30 and 10:10–12:00, a scan at
                        // 09:20 does not check in to the second shift.
                        if ((j == 0 && dateAttendanceMakeSure < addStartTime) || (j != 0 && dateAttendanceMakeSure < addStartTime && dateAttendanceMakeSure > endBeforeFirst))   //正常
                        {
                            biuldAttendanceHistory(dateAttendanceMakeSure, true, shiftDetailsInfo, "NORMAL", EmployeeNo);
                            shiftDetailsInfo.State = shiftDetailsInfo.State + "%checkined";
                            ServiceManager.ShiftDetailsInfoService.Update(shiftDetailsInfo);
                            return "checkined";
                        }
                        else if (addStartTime < dateAttendanceMakeSure && dateAttendanceMakeSure < minusAbsentHour) //迟到
                        {
                            biuldAttendanceHistory(dateAttendanceMakeSure, true, shiftDetailsInfo, "LATE", EmployeeNo);
                            shiftDetailsInfo.State = shiftDetailsInfo.State + "%CheckInedLate";
                            ServiceManager.ShiftDetailsInfoService.Update(shiftDetailsInfo);
                            return "CheckInedLate";
                        }
                    }
                    // Runs after a check-in state was read from State; a check-in made by this
                    // call has already returned above.
                    if (a == "CheckInedLate" || a == "checkined")
                    {
                        // Example: a scan at 17:00 after checking in is between 09:10 and 17:30,
                        // so it is recorded as leaving early.
                        if (dateAttendanceMakeSure > addStartTime && dateAttendanceMakeSure < minusEndTime)   //早退
                        {
                            biuldAttendanceHistory(dateAttendanceMakeSure, false, shiftDetailsInfo, "LEAVE", EmployeeNo);
                            shiftDetailsInfo.State = shiftDetailsInfo.State + "%CheckOutedEarly ";
                            ServiceManager.ShiftDetailsInfoService.Update(shiftDetailsInfo);
                            return "CheckOutedEarly ";
                        }
                        else if (dateAttendanceMakeSure > endTime)    //正常
                        {
                            biuldAttendanceHistory(dateAttendanceMakeSure, false, shiftDetailsInfo, "NORMAL", EmployeeNo);
                            shiftDetailsInfo.State = shiftDetailsInfo.State + "%checkouted";
                            ServiceManager.ShiftDetailsInfoService.Update(shiftDetailsInfo);
                            return "checkouted";
                        }
                    }
                    // A last shift that matched no rule ends as "Noshift". Earlier shifts fall
                    // through to the next shift in time order.
                    if (j == (shiftDetailsInfoList.Count - 1))
                    {
                        reslut = "Noshift";
                        return reslut;
                    }
                }
            }
            // No shifts today means "Noshift". A non-empty list already returned or set "Checked"
            // inside the loop.
            if (shiftDetailsInfoList.Count == 0)
            {
                reslut = "Noshift";
                return reslut;
            }
            return reslut;
        }

        #region 按钮
        /// <summary>
        /// Removing before adding keeps exactly one Monitor subscription.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Removing before adding keeps exactly one Monitor subscription.
            Application.Idle -= Monitor;
            Application.Idle += Monitor;
        }

        /// <summary>
        /// Monitor is detached while the staff chooser is modal and reattached after it closes.
        /// </summary>
        private void btnAddFace_Click(object sender, EventArgs e)
        {
            FrmChooseCurrentOrgStaff frmChoose = new FrmChooseCurrentOrgStaff();
            Application.Idle -= Monitor;
            frmChoose.ShowDialog();
            Application.Idle += Monitor;
            // The chooser returns its selection in Tag; only the first employee is used, and a
            // cancelled or empty choice leaves currentEmployee unchanged.
            List<Employee> employees = (List<Employee>)frmChoose.Tag;
            Employee employee = new Employee();
            if (employees != null && employees.Count > 0)
            {
                employee = employees[0];
                currentEmployee = employee;
                label_name.Text = currentEmployee.EName;
                label_NO.Text = currentEmployee.ENo;
                label_depart.Text = currentEmployee.VirtualDepartmentName;
            }
        }

        /// <summary>
        /// Saves the last captured template for the chosen employee, with Remark built as
        /// name%department, the format LoadFaceData splits. The new face is not added to _Facelist
        /// here, which is why the message asks for a restart.
        /// </summary>
        private void btnSaveFace_Click(object sender, EventArgs e)
        {
            EmployeeBasicData employeeBasicData = new EmployeeBasicData();
            employeeBasicData.FacePic = Trianresult.CurrentFaceTamplate;
            employeeBasicData.EmployeeNo = currentEmployee.ENo;
            employeeBasicData.InsertTime = UtilBase.GetServerTime();
            employeeBasicData.DeptId = currentEmployee.DeptId;
            employeeBasicData.Remark = currentEmployee.EName + '%' + currentEmployee.VirtualDepartmentName;
            ResultMessage result = ServiceManager.EmployeeBasicDataService.Insert(employeeBasicData);
            Application.Idle -= Monitor;
            Application.Idle += Monitor;
            // Success is judged by a positive Id in the returned ResultMessage.
            if (result.Id > 0)
            {
                MessageBox.Show(currentEmployee.EName + "添加成功,重启考勤系统后生效!");
            }
            else
            {
                MessageBox.Show("添加失败");
            }
        }
        #endregion

        /// <summary>
        /// The handler runs before the selection changes. If the detection tab is still selected,
        /// the user is leaving it for face entry, so training turns on. Otherwise the user is
        /// returning to detection, and Monitor is resubscribed once.
        /// </summary>
        private void superTabControl1_SelectedTabChanging(object sender, SuperTabStripSelectedTabChangingEventArgs e)
        {
            if (SuperTabdect.IsSelected == true)
            {
                training = true;
            }
            if (SuperTabdect.IsSelected == false)
            {
                training = false;
                Application.Idle -= Monitor;
                Application.Idle += Monitor;
            }
        }

        /// <summary>
        /// The org chooser receives the current IDs. A non-null Tag replaces abledepartID with the
        /// chosen departments' IDs.
        /// </summary>
        private void btnadddepart_Click(object sender, EventArgs e)
        {
            FrmChooseOrg ff = new FrmChooseOrg(abledepartID);
            Application.Idle -= Monitor;
            ff.ShowDialog();
            Application.Idle += Monitor;
            if (ff.Tag != null)
            {
                abledepartID = ((List<SysDepartment>)ff.Tag).Select(d => d.Id).ToList();
            }
            // Runs even when the chooser returned nothing; the faces for every department in the
            // list are appended to _Facelist again.
            LoadFaceData(abledepartID);
        }
    }
}
