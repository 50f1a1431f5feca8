namespace WELRONIA.Models.AttendanceManage
{
    /// <summary>
    /// 摄像头实体类
    /// </summary>
    public class Cam
    {
        /// <summary>
        /// 摄像头ID（查询摄像头列表参数）
        /// </summary>
        public int CamID { get; set; }
        /// <summary>
        /// 摄像头端口（查询摄像头列表参数）
        /// </summary>
        public string CamProt { get; set; }
        /// <summary>
        /// 摄像头名称
        /// </summary>
        public string CamName { get; set; }
        /// <summary>
        /// 摄像头类型
        /// </summary>
        public string CamType { get; set; }
        /// <summary>
        /// 摄像头IP地址
        /// </summary>
        public string CamIP { get; set; }
    }
}
