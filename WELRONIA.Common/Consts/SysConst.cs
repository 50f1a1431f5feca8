/*
 * Holds settings shared across the whole program: a parameterless delegate type for running
 * control work on the UI thread, and one LocalSettings instance that keeps per-user values such as
 * the last login name.
 */
using System.Configuration;

namespace WELRONIA.Common.Consts
{
    public static class SysConst
    {
        /// <summary>
        /// 跨线程操作控件用的委托
        /// </summary>
        public delegate void CrossThreadControlOperation();

        /// <summary>
        /// 本机保存的设置
        /// </summary>
        public static readonly LocalSettings LocalConfig = new LocalSettings();

        /// <summary>
        /// 本机设置（保存在用户的配置文件里）
        /// </summary>
        public sealed class LocalSettings : ApplicationSettingsBase
        {
            /// <summary>
            /// 上次登录的用户名
            /// </summary>
            [UserScopedSetting]
            public string LastedUserName
            {
                // The indexer key must match the property name; a new value is written to the
                // user's configuration file only when Save is called on LocalConfig.
                get { return (string)this["LastedUserName"]; }
                set { this["LastedUserName"] = value; }
            }
        }
    }
}
