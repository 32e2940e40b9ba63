/*
 * Connects .NET handlers to a COM connection point for the print event interface, which has one
 * event, CustomPrint. It uses the same scheme as the grid event provider. Init lazily finds the
 * connection point by the identifier built from its byte array. Each add advises its own sink
 * helper and records the cookie, and removing the last helper releases the connection point so a
 * later add looks it up again.
 */
namespace SydeZa
{
    using System;
    using Microsoft.CSharp;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _IPMPrintEvents_EventProvider : _IPMPrintEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last remove. The add accessor tests it to
        /// decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Builds the 16-byte interface identifier passed to FindConnectionPoint.
            System.Guid g = new System.Guid(new byte[] { 0x28, 0x12, 9, 170, 150, 0x9f, 6, 0x40, 0x9f, 0x95, 0xab, 0xeb, 0x1a, 0xf6, 0x8e, 0x65 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

    //_IPMPrintEvents::CustomPrint 
        public event _IPMPrintEvents_CustomPrintEventHandler CustomPrint
        {
            // The connection point and list are looked up under the provider's own lock, then a
            // new helper is advised and its cookie stored.
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IPMPrintEvents_SinkHelper _CustomPrint_SinkHelper = new _IPMPrintEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(_CustomPrint_SinkHelper, out pdwCookie);
                    _CustomPrint_SinkHelper.m_dwCookie = pdwCookie;
                    _CustomPrint_SinkHelper.m_CustomPrintDelegate = value;
                    this.m_aEventSinkHelpers.Add(_CustomPrint_SinkHelper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IPMPrintEvents_SinkHelper _CustomPrint_SinkHelper = (_IPMPrintEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Delegate equality compares target and method. Only the first
                            // matching helper is removed.
                            if ((_CustomPrint_SinkHelper.m_CustomPrintDelegate != null) && _CustomPrint_SinkHelper.m_CustomPrintDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(_CustomPrint_SinkHelper.m_dwCookie);
                                // The pre-removal count of 1 means the list is now empty, so the
                                // connection point is released and both fields are cleared.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast fails for an object that is not a connection point container. No lookup happens
        /// until the first add.
        /// </summary>
        public _IPMPrintEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs Finalize through reflection and then suppresses the runtime's own call to it.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
