/*
 * Serves as a menu whose buttons each open another attendance form as a modal dialog. It also
 * creates a FaceEngine and exposes it as a public field.
 */
using System;
using FaceCoreFunction;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.AttendanceManage
{
    /// <summary>
    /// 考勤系统：各考勤窗体的入口，并持有实时考勤所用的人脸识别引擎
    /// </summary>
    public partial class FrmAttendanceManager : BaseForm
    {
        /// <summary>
        /// 摄像头与人脸识别引擎（FrmCheckInOut 使用）
        /// </summary>
        public FaceEngine FaceServe = new FaceEngine();

        public FrmAttendanceManager()
        {
            InitializeComponent();
        }

        //员工排班
        private void btnShift_Click(object sender, EventArgs e)
        {
            // Each button builds a new form and waits until it closes, so no dialog state carries
            // over between clicks.
            new FrmShiftInfoDetailManager().ShowDialog();
        }

        //考勤历史记录
        private void btnHistory_Click(object sender, EventArgs e)
        {
            new FrmAttendanceHistory().ShowDialog();
        }

        //当前在岗情况
        private void btnCurrent_Click(object sender, EventArgs e)
        {
            new FrmCurrentAttendance().ShowDialog();
        }

        //报表统计
        private void btnStatistic_Click(object sender, EventArgs e)
        {
            new FrmStatisticTable().ShowDialog();
        }

        //实时考勤（本机摄像头）
        private void btnCheckInOut_Click(object sender, EventArgs e)
        {
            // The camera source is passed as the same "LocalCam" string that the face input form
            // opens.
            new FrmCheckInOut("LocalCam").ShowDialog();
        }
    }
}
