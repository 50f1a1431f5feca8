namespace WELRONIA.Common.Enum
{
    /// <summary>
    /// 调配方向
    /// </summary>
    public enum AllocationEnum
    {
        /// <summary>
        /// 调配入库：货物进入 FromWhich 仓库，并关闭调出单
        /// </summary>
        AllocatingIn = 1,

        /// <summary>
        /// 调配出库：货物从 ExWarehouseId 仓库减去
        /// </summary>
        AllocationOut = 2
    }
}
