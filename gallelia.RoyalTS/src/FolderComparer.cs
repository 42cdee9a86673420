/*
 * Orders RTSCategory objects for non-generic sorts: Compare ranks them by the chosen field, then
 * flips the sign when descending order was requested.
 */
namespace gallelia.RoyalTS
{
    using System;
    using System.Collections;

    public class FolderComparer : IComparer
     {
        private FolderComparer.SortAscDesc m_AscDesc;
        private FolderComparer.SortingFields m_SortField;

        public FolderComparer(FolderComparer.SortingFields sortField, FolderComparer.SortAscDesc ascDesc)
        {
            this.m_SortField = sortField;
            this.m_AscDesc = ascDesc;
        }

        public int Compare(object x, object y)
        {
            // Both arguments must be RTSCategory with a CategoryName, since a failed cast gives
            // null and the name lookup would then throw.
            RTSCategory xFolder = x as RTSCategory;
            RTSCategory yFolder = y as RTSCategory;
            int returnValue = 0;
            switch (this.m_SortField)
            {
                case FolderComparer.SortingFields.Name:
                    returnValue = xFolder.CategoryName.CompareTo(yFolder.CategoryName);
                    break;
            }
            switch (this.m_AscDesc)
            {
                // Negating reverses the order: "A" against "B" gives a negative value under Asc,
                // positive under Desc, so "B" sorts first.
                case FolderComparer.SortAscDesc.Desc:
                    returnValue = -returnValue;
                    break;
            }
            return returnValue;
        }

        public enum SortAscDesc
        {
            Asc,
            Desc
        }

        public enum SortingFields
        {
            Name
        }
    }
}
