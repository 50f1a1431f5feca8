using WELRONIA.UIProcess;

namespace WELRONIA.UI
{
    /// <summary>
    /// 加载中：FrmMain.TabItem 在新选项卡里先放入它，模块窗体加载完成后由 AddTabWork 换掉
    /// </summary>
    public partial class FrmWait : BaseForm
    {
        public FrmWait()
        {
            InitializeComponent();
        }
    }
}
