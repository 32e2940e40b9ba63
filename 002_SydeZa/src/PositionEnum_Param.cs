/*
 * Same names and values as PositionEnum but a separate type with its own Guid, so converting
 * between the two needs a cast.
 */
using System;
using System.Runtime.InteropServices;

namespace SydeZa
{
    [Guid("A56187C5-D690-4037-AE32-A00EDC376AC3")]
    public enum PositionEnum_Param
    {
        /// <summary>
        /// 未定义当前位置。
        /// </summary>
        adPosUnknown = -1,
        adPosBOF = -2,
        adPosEOF = -3
    }
}
