/*
 * A two-member enum whose members take the implicit values 0 and 1.
 */
using System;
using System.Runtime.InteropServices;

namespace SydeZa
{
    [Guid("00000548-0000-0010-8000-00AA006D2EA4")]
    public enum PersistFormatEnum
    {
        /// <summary>
        /// Implicitly 0, as the first member without an initializer.
        /// </summary>
        adPersistADTG,
        /// <summary>
        /// XML 的标准实现。
        /// </summary>
        adPersistXML
    }
}
