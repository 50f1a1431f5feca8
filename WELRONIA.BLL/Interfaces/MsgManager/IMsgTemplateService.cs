using WELRONIA.Models.MsgManager;

namespace WELRONIA.BLL.Interfaces.MsgManager
{
    /// <summary>
    /// 短信模板操作接口
    /// </summary>
    public interface IMsgTemplateService : IService<MsgTemplate>
    {
    }
}
