using System.Windows.Forms;
using grproLib;
using WELRONIA.BLL.Interfaces;
using WELRONIA.Models.GoodsManage;
using WELRONIA.Models.SysManager;
using WELRONIA.UIProcess;

namespace WELRONIA.UI.Goods
{
    public partial class FrmDischargeReport : BaseForm
    {
    }
}
