// Stand-in for the native component's calendar (ClndrClass) and its work-hour entries (Wrkhr):
// a named calendar with hours per day/week/month/year and one entry per date number.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SydeZa.StandIn
{
    [Guid("AA810921-E845-4B40-8820-CFEB06D95FCD")]
    public class ClndrStandIn : Clndr
    {
        private readonly long id;
        // Kept in date order: the weekdays 0..6 first, then the dated entries.
        private readonly SortedList<int, WrkhrStandIn> wrkhrs = new SortedList<int, WrkhrStandIn>();

        public ClndrStandIn(long id)
        {
            this.id = id;
        }

        public string Name { get; set; }
        public double HPD { get; set; }
        public double HPW { get; set; }
        public double HPM { get; set; }
        public double HPY { get; set; }

        public long GetID()
        {
            return this.id;
        }

        /// <summary>
        /// Adds an entry for the date with no working hours; a date already there is kept as it is.
        /// </summary>
        public void AddWrkhr(int nDate)
        {
            if (!this.wrkhrs.ContainsKey(nDate))
                this.wrkhrs.Add(nDate, new WrkhrStandIn((int)this.id, nDate));
        }

        public Wrkhr GetWrkhrByDate(int nDate)
        {
            WrkhrStandIn wrkhr;
            return this.wrkhrs.TryGetValue(nDate, out wrkhr) ? wrkhr : null;
        }

        public Wrkhr GetFirstWrkhr()
        {
            return 0 == this.wrkhrs.Count ? null : this.wrkhrs.Values[0];
        }

        public Wrkhr GetNextWrkhr(Wrkhr pWrkhr)
        {
            int index = this.wrkhrs.IndexOfKey(pWrkhr.GetDate());
            return index >= 0 && index + 1 < this.wrkhrs.Count ? this.wrkhrs.Values[index + 1] : null;
        }

        public void RemoveWrkhr(Wrkhr pWrkhr)
        {
            WrkhrStandIn wrkhr;
            if (this.wrkhrs.TryGetValue(pWrkhr.GetDate(), out wrkhr) && wrkhr == pWrkhr)
                this.wrkhrs.Remove(pWrkhr.GetDate());
        }

        public void RemoveAllWrkhr()
        {
            this.wrkhrs.Clear();
        }

        public int GetHandle() { throw new NotSupportedException(); }
        public void AttachHandle(int lNodePtr) { throw new NotSupportedException(); }
        public void AddWrkhrEx(int nDate, Wrkhr pWrkhr) { throw new NotSupportedException(); }
    }

    public class WrkhrStandIn : Wrkhr
    {
        private readonly int clndrID;
        private readonly int date;

        public WrkhrStandIn(int clndrID, int date)
        {
            this.clndrID = clndrID;
            this.date = date;
        }

        /// <summary>
        /// The working hours of the day, one bit per hour.
        /// </summary>
        public int Hour { get; set; }

        public int GetClndrID()
        {
            return this.clndrID;
        }

        public int GetDate()
        {
            return this.date;
        }

        public int GetHandle() { throw new NotSupportedException(); }
        public void AttachHandle(int lNodePtr) { throw new NotSupportedException(); }
    }
}
