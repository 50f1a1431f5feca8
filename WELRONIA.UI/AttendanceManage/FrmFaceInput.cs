/*
 * On load, opens the local camera, takes a single frame by matching with a null argument and shows
 * it. A null image means no camera, and only a message is shown. The camera is closed when the
 * form closes.
 */
using System;
using System.Windows.Forms;
using FaceCoreFunction;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.AttendanceManage
{
    /// <summary>
    /// 人脸录入：打开本机摄像头取一帧；没有摄像头时提示，不录入
    /// </summary>
    public partial class FrmFaceInput : BaseForm
    {
        private readonly FaceEngine _faceServe = new FaceEngine();

        public FrmFaceInput()
        {
            InitializeComponent();
        }

        private void FrmFaceInput_Load(object sender, EventArgs e)
        {
            _faceServe.OpenCamera("LocalCam");
            MacthResult frame = _faceServe.MatchCurrentframe(null);
            // On this path the picture box stays empty.
            if (frame.ResultImage == null)
            {
                labelState.Text = "未检测到摄像头，无法录入人脸！";
                return;
            }
            pictureBoxCam.Image = frame.ResultImage;
            labelState.Text = "请正对摄像头";
        }

        private void FrmFaceInput_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after the no-camera path.
            _faceServe.closeCam();
        }
    }
}
