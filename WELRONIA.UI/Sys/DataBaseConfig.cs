/*
 * Reads and writes the PostgreSQL connection string held in the connectionString attribute of the
 * first dataSource element of SqlMap.config beside the executable. InUse prefers a non-blank
 * WELRONIA_CONNECTION environment variable. Load and Save touch only the file, so a saved setting
 * does not change InUse while that variable is set.
 */
using System;
using System.IO;
using System.Xml;
using Npgsql;

namespace WELRONIA.UI.Sys
{
    /// <summary>
    /// 数据库连接设置：程序目录下 SqlMap.config 中 dataSource 的 connectionString；
    /// 设置了环境变量 WELRONIA_CONNECTION 时，程序改用它（与数据映射读取设置的方式相同）
    /// </summary>
    internal static class DataBaseConfig
    {
        private static string ConfigFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlMap.config"); }
        }

        /// <summary>
        /// SqlMap.config 中保存的连接设置
        /// </summary>
        public static NpgsqlConnectionStringBuilder Load()
        {
            return new NpgsqlConnectionStringBuilder(DataSource(LoadDocument()).GetAttribute("connectionString"));
        }

        /// <summary>
        /// 程序正在使用的连接设置
        /// </summary>
        public static NpgsqlConnectionStringBuilder InUse()
        {
            string connection = Environment.GetEnvironmentVariable("WELRONIA_CONNECTION");
            // A null, empty or whitespace-only variable falls back to the file.
            return string.IsNullOrWhiteSpace(connection) ? Load() : new NpgsqlConnectionStringBuilder(connection);
        }

        /// <summary>
        /// 写回 SqlMap.config，文件其余内容不变
        /// </summary>
        public static void Save(NpgsqlConnectionStringBuilder builder)
        {
            XmlDocument document = LoadDocument();
            DataSource(document).SetAttribute("connectionString", builder.ConnectionString);
            document.Save(ConfigFile);
        }

        private static XmlDocument LoadDocument()
        {
            // Keeping whitespace lets Save write the file back in its original layout.
            var document = new XmlDocument { PreserveWhitespace = true };
            document.Load(ConfigFile);
            return document;
        }

        private static XmlElement DataSource(XmlDocument document)
        {
            // Only the first dataSource element is read or changed.
            return (XmlElement)document.GetElementsByTagName("dataSource")[0];
        }
    }
}
