/*
 * Three negative markers, -1, -2 and -3, set explicitly rather than by implicit numbering.
 */
using System;
using System.Runtime.InteropServices;

namespace SydeZa
{
    [Guid("00000528-0000-0010-8000-00AA006D2EA4")]
    public enum PositionEnum
    {
        /// <summary>
        /// 未定义当前位置。
        /// </summary>
        adPosUnknown = -1,
        adPosBOF = -2,
        adPosEOF = -3
    }
}
