// Stand-in for the COM connection points of the native component: each stand-in keeps one of
// these, hands FindConnectionPoint to it, and raises its events on the sinks advised here.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace SydeZa.StandIn
{
    public class ConnectionPoints
    {
        private readonly Dictionary<Guid, Point> points = new Dictionary<Guid, Point>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Point point;
            if (!this.points.TryGetValue(riid, out point))
            {
                point = new Point();
                this.points.Add(riid, point);
            }
            ppCP = point;
        }

        /// <summary>
        /// The sinks advised for the event interface T, in the order they were advised.
        /// </summary>
        public List<T> Sinks<T>()
        {
            List<T> sinks = new List<T>();
            Point point;
            if (this.points.TryGetValue(typeof(T).GUID, out point))
                foreach (object sink in point.sinks)
                    sinks.Add((T)sink);
            return sinks;
        }

        private class Point : IConnectionPoint
        {
            internal readonly List<object> sinks = new List<object>();

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                this.sinks.Add(pUnkSink);
                pdwCookie = this.sinks.Count;
            }

            public void Unadvise(int dwCookie) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }
    }
}
