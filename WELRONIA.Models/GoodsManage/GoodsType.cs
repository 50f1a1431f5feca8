/*
 * Plain holder pairing a goods type id string with its name.
 */
namespace WELRONIA.Models.GoodsManage
{
    public class GoodsType
    {
        public virtual string GoodsTypeId { get; set; }
        public virtual string GoodsTypeName { get; set; }
    }
}
