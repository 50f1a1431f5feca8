namespace WELRONIA.Common.Parameter
{
    /// <summary>
    /// 服务或商品：1 服务项目，2 商品
    /// </summary>
    public static class ServicesOrGoodsType
    {
        public const int Services = 1;
        public const int Goods = 2;
    }
}
