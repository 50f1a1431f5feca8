namespace WELRONIA.Common
{
    /// <summary>
    /// 收银明细的类别：1 服务项目，2 商品
    /// </summary>
    public static class GoodsSaleSubsidiaryType
    {
        public const int SALEPROJECT = 1;
        public const int SALEGOODS = 2;
    }
}
