using System.Collections.Generic;
using UnityEngine;
namespace Google2u
{
	/// <summary>
	/// The row lookups shared by the UIDB, PromptsDB and CharacterNameDB tables. Row i holds the
	/// text whose rowIds value is i, so Rows and rowIds keep the same order.
	/// </summary>
	public abstract class Google2uTable<TRow, TRowIds> : IGoogle2uDB where TRow : class, IGoogle2uRow where TRowIds : struct, System.Enum
	{
		public List<TRow> Rows = new List<TRow>();

		/// <summary>
		/// The enum value is the position in Rows.
		/// </summary>
		public TRow GetRow(TRowIds in_RowID)
		{
			return Rows[System.Convert.ToInt32(in_RowID)];
		}

		/// <summary>
		/// Accepts a member name, which is case-sensitive. An unknown name is logged and returns
		/// null.
		/// </summary>
		public TRow GetRow(string in_RowString)
		{
			TRow foundRow = null;
			try
			{
				foundRow = GetRow(System.Enum.Parse<TRowIds>(in_RowString));
			}
			catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return foundRow;
		}
	}
}
