using WELRONIA.Models.MsgManager;

namespace WELRONIA.DAL.Interfaces.MsgManager
{
    /// <summary>
    /// 短信模板
    /// </summary>
    public interface IMsgTemplateDao : IDao<MsgTemplate>
    {
    }
}
