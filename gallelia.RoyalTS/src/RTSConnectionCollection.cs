/*
 * Typed wrapper over the untyped List and InnerList of CollectionWithEvents, holding RTSConnection
 * items. It adds lookup by ID or name and sorting through ConnectionComparer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace gallelia.RoyalTS
{
    public class RTSConnectionCollection : CollectionWithEvents
    {

        /// <summary>
        /// Using as returns null for an item that is not an RTSConnection instead of throwing.
        /// </summary>
        public RTSConnection this[int index]
        {
            get { return List[index] as RTSConnection; }
        }


        public int Add(RTSConnection value)
        {
            return List.Add(value);
        }


        public bool Contains(RTSConnection value)
        {
            return List.Contains(value);
        }



        /// <summary>
        /// Scans linearly and returns the first exact, case-sensitive match, or -1 when none is
        /// found. A null item in the list throws here.
        /// </summary>
        public int IndexOfID(string connectionID)
        {
            for (var i = 0; i < Count; i++)
            {
                if (this[i].ConnectionID == connectionID)
                    return i;
            }
            return -1;
        }


        /// <summary>
        /// Same scan as IndexOfID, applied to ConnectionName. Duplicate names resolve to the lowest
        /// index.
        /// </summary>
        public int IndexOfName(string connectionName)
        {
            for (var i = 0; i < Count; i++)
            {
                if (this[i].ConnectionName == connectionName)
                    return i;
            }
            return -1;
        }



        public void Insert(int index, RTSConnection value)
        {
            List.Insert(index, value);
        }


        public void Remove(RTSConnection value)
        {
            List.Remove(value);
        }


        /// <summary>
        /// Sorts InnerList in place, using the chosen field and direction to order the items.
        /// </summary>
        public void Sort(ConnectionComparer.SortingFields sortField, ConnectionComparer.SortAscDesc ascDesc)
        {
            InnerList.Sort(new ConnectionComparer(sortField, ascDesc));
        }

    }
}
