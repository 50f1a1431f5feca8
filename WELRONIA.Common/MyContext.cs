namespace WELRONIA.Common
{
    /// <summary>
    /// 当前登录的上下文（整个程序共用）
    /// </summary>
    public static class MyContext
    {
        /// <summary>
        /// 当前用户（SysUser）
        /// </summary>
        public static object CurrentUser { get; set; }

        public static int UserId { get; set; }

        public static string UserName { get; set; }

        /// <summary>
        /// 系统枚举表（IList&lt;Enumeration&gt;）
        /// </summary>
        public static object SystemEnumerations { get; set; }

        /// <summary>
        /// 当前登录所属的总店（SysDepartment）
        /// </summary>
        public static object SystemCompany { get; set; }
    }
}
