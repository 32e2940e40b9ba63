// Stand-in for the native component's calendar (ClndrClass) and its work-hour entries (Wrkhr):
// a named calendar with hours per day/week/month/year and one entry per date number.
using System;
using System.Collections.Generic;

namespace SydeZa.StandIn
{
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
        /// Adds an entry for the date (not yet in the calendar) with no working hours.
        /// </summary>
        public void AddWrkhr(int nDate)
        {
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
            int index = this.wrkhrs.IndexOfKey(pWrkhr.GetDate()) + 1;
            return index < this.wrkhrs.Count ? this.wrkhrs.Values[index] : null;
        }

        public void RemoveWrkhr(Wrkhr pWrkhr)
        {
            this.wrkhrs.Remove(pWrkhr.GetDate());
        }

        public int GetHandle() { throw new NotSupportedException(); }
        public void AttachHandle(int lNodePtr) { throw new NotSupportedException(); }
        public void AddWrkhrEx(int nDate, Wrkhr pWrkhr) { throw new NotSupportedException(); }
        public void RemoveAllWrkhr() { throw new NotSupportedException(); }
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
