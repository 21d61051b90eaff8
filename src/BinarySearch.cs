using System;
using System.Collections.Generic;

namespace eCopilotCANLogAnalyzer
{
	static class BinarySearch
	{
		/// <summary>
		/// Searches a list sorted by key. comparison(key, item) gives the sign of key minus item.
		/// Returns the index found, or the bitwise complement of the index where key would be
		/// inserted, as Array.BinarySearch does.
		/// </summary>
		public static int BinarySearchFun<TItem, TKey>(IList<TItem> list, TKey key, Func<TKey, TItem, int> comparison)
		{
			int lo = 0, hi = list.Count - 1;
			while (lo <= hi)
			{
				int mid = lo + (hi - lo) / 2;
				int cmp = comparison(key, list[mid]);
				if (cmp == 0)
					return mid;
				if (cmp > 0)
					lo = mid + 1;
				else
					hi = mid - 1;
			}
			return ~lo;
		}
	}
}
