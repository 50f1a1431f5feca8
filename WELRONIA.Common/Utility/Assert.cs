/*
 * Throws ArgumentNullException for a null entity; the reported parameter name is always "value".
 */
using System;

namespace WELRONIA.Utility
{
    public static class Assert
    {
        /// <summary>
        /// 实体不能为空
        /// </summary>
        public static void NotAllowNull(object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value", "实体不能为空");
            }
        }
    }
}
