/*
 * Orders RTSConnection objects for list sorting: Compare casts both arguments, compares them by
 * the chosen field, then negates the result for descending order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace gallelia.RoyalTS
{
	public class ConnectionComparer : IComparer
	{

		#region Fields

		private SortAscDesc m_AscDesc;
		private SortingFields m_SortField;
 
		#endregion



		#region ctor
		public ConnectionComparer(SortingFields sortField, SortAscDesc ascDesc)
		{
			m_SortField = sortField;
			m_AscDesc = ascDesc;
		}
		#endregion


		#region IComparer Members

		public int Compare(object x, object y)
		{
			// Both arguments must be RTSConnection instances; anything else becomes null and the
			// name comparison throws.
			RTSConnection lhsConn = x as RTSConnection;
			RTSConnection rhsConn = y as RTSConnection;
			int result = 0;

			switch (m_SortField)
			{
				case SortingFields.Name:
					result = lhsConn.ConnectionName.CompareTo(rhsConn.ConnectionName);
					break;

			}

			// Negation turns ascending into descending, so a name result of -1 becomes 1.
			if (m_AscDesc == SortAscDesc.Desc)
				result *= -1;

			return result;
		}


		#endregion



		#region SortingFields enum
		public enum SortingFields { Name };
		#endregion


		#region SortAscDesc
		 public enum SortAscDesc { Asc,Desc };
		#endregion


	}
}
