// Stand-in for the COM connection points of the native component: each stand-in keeps one of
// these, hands FindConnectionPoint to it, and raises its events on the sinks advised here.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace SydeZa.StandIn
{
    public class ConnectionPoints : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, Point> points = new Dictionary<Guid, Point>();

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Point point;
            if (!this.points.TryGetValue(riid, out point))
            {
                point = new Point(this, riid);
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
                foreach (object sink in point.sinks.Values)
                    sinks.Add((T)sink);
            return sinks;
        }

        private class Point : IConnectionPoint
        {
            private readonly ConnectionPoints container;
            private readonly Guid iid;
            internal readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
            private int nextCookie = 1;

            internal Point(ConnectionPoints container, Guid iid)
            {
                this.container = container;
                this.iid = iid;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = this.nextCookie++;
                this.sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                this.sinks.Remove(dwCookie);
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = this.iid;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = this.container;
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotSupportedException();
            }
        }
    }
}
