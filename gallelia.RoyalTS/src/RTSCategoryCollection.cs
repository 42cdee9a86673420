/*
 * Holds the document's folders as an ordered list with typed access, lookups and sorting on top of
 * CollectionWithEvents; RTSDocument finds, inserts, removes and reorders folders through these
 * members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace gallelia.RoyalTS
{
    /// <summary>
    /// The folders of a document, in display order.
    /// </summary>
    public class RTSCategoryCollection : CollectionWithEvents
    {

        /// <summary>
        /// Null when the stored item is not an RTSCategory, because of the as cast.
        /// </summary>
        public RTSCategory this[int index]
        {
            get { return List[index] as RTSCategory; }
        }


        public int Add(RTSCategory value)
        {
            return List.Add(value);
        }



        /// <summary>
        /// Linear scan that returns the first match, or -1 when none matches, which FolderGetFromID
        /// turns into null.
        /// </summary>
        public int IndexOfID(string categoryID)
        {
            for (var i = 0; i < Count; i++)
            {
                if (this[i].CategoryID == categoryID)
                    return i;
            }
            return -1;
        }


        public int IndexOfName(string categoryName)
        {
            for (var i = 0; i < Count; i++)
            {
                if (this[i].CategoryName == categoryName)
                    return i;
            }
            return -1;
        }



        public void Insert(int index, RTSCategory value)
        {
            List.Insert(index, value);
        }


        public void Remove(RTSCategory value)
        {
            List.Remove(value);
        }


        /// <summary>
        /// Reorders InnerList in place with a FolderComparer for the given field and direction.
        /// </summary>
        public void Sort(FolderComparer.SortingFields sortField, FolderComparer.SortAscDesc ascDesc)
        {
            InnerList.Sort(new FolderComparer(sortField, ascDesc));
        }

    }
}
