// Stand-in for System.Windows.Forms.AxHost, the ActiveX control host.
// Mono has no ActiveX hosting (AxHost throws on CreateHandle) and this machine has no COM, so
// this class creates the stand-in component whose [Guid] is the CLSID given to its constructor,
// docks it inside itself when it is a control, and connects the wrapper's event multicaster to it
// through IConnectionPointContainer. Inside namespace AxSydeZa the wrappers' "AxHost" means this.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace AxSydeZa
{
    public abstract class AxHost : Control, ISupportInitialize
    {
        private readonly object ocx;

        protected AxHost(string clsid)
        {
            Guid classId = new Guid(clsid);
            foreach (Type type in typeof(AxHost).Assembly.GetTypes())
            {
                if (type.IsDefined(typeof(GuidAttribute), false) && type.GUID == classId)
                {
                    this.ocx = Activator.CreateInstance(type);
                    break;
                }
            }
            if (this.ocx == null)
                throw new COMException("Class not registered: {" + clsid + "}", unchecked((int)0x80040154));
            Control view = this.ocx as Control;
            if (view != null)
            {
                view.Dock = DockStyle.Fill;
                this.Controls.Add(view);
                // The host's own focus and key events stand for those of the control inside it.
                this.GotFocus += delegate { view.Focus(); };
                view.PreviewKeyDown += delegate(object sender, PreviewKeyDownEventArgs e) { this.OnPreviewKeyDown(e); };
            }
            this.AttachInterfaces();
            this.CreateSink();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        public object GetOcx()
        {
            return this.ocx;
        }

        protected virtual void AttachInterfaces() { }

        protected virtual void CreateSink() { }

        protected virtual void DetachSink() { }

        public void BeginInit() { }

        public void EndInit() { }

        protected static Color GetColorFromOleColor(uint color) { throw new NotSupportedException(); }
        protected static uint GetOleColorFromColor(Color color) { throw new NotSupportedException(); }
        protected static object GetIFontFromFont(Font font) { throw new NotSupportedException(); }
        protected static Font GetFontFromIFont(object font) { throw new NotSupportedException(); }

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid)
            {
            }
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base(String.Format("{0} ({1}): the control has not been created.", name, kind))
            {
            }
        }

        /// <summary>
        /// Advises the sink on the source's connection point for the event interface.
        /// </summary>
        public class ConnectionPointCookie
        {
            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                Guid iid = eventInterface.GUID;
                IConnectionPoint connectionPoint;
                ((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out connectionPoint);
                int cookie;
                connectionPoint.Advise(sink, out cookie);
            }

            public void Disconnect() { throw new NotSupportedException(); }
        }
    }
}
