/*
 * One static helper; for example O'Brien becomes O''Brien, and a null argument throws
 * NullReferenceException.
 */
using System;

namespace InterProjectShared
{
    public class ConvertTool
    {
        // 把文本放进单引号括起的 SQL 字符串时，单引号要写成两个
        public static String StringToDatabaseSafeString(String sourceString)
        {
            return sourceString.Replace("'", "''");
        }
    }
}
