/*
 * Small helpers: reading the database clock through an iBATIS mapped statement, and cutting out a
 * substring up to a marker.
 */
using System;
using IBatisNet.DataMapper;

namespace WELRONIA.Utility
{
    public static class UtilBase
    {
        /// <summary>
        /// 服务器（数据库）的当前时间
        /// </summary>
        public static DateTime GetServerTime()
        {
            return Mapper.Instance().QueryForObject<DateTime>("SelectServerTime", null);
        }

        /// <summary>
        /// 从 startIndex 截到最后一个 endMarker 之前；没有 endMarker 时截到末尾
        /// </summary>
        public static string GetSubString(string source, int startIndex, string endMarker)
        {
            var end = source.LastIndexOf(endMarker, StringComparison.Ordinal);
            // For example, "a.b.c" with start 0 and marker "." gives "a.b"; when the marker is
            // missing or its last occurrence is at or before startIndex, the rest of the string is
            // returned.
            return end > startIndex ? source.Substring(startIndex, end - startIndex) : source.Substring(startIndex);
        }
    }
}
