using System.Collections.Generic;
using UnityEngine;
namespace Google2u
{
	/// <summary>
	/// Singleton table of prompt texts. Row i
	/// holds the text whose rowIds value is i, so Rows and rowIds keep the same order. Only English
	/// is filled; the other columns are empty.
	/// </summary>
	public sealed class PromptsDB : IGoogle2uDB
	{
		public static PromptsDB Instance { get { return NestedPromptsDB.instance; } }

		public List<PromptsDBRow> Rows = new List<PromptsDBRow>();

		PromptsDB()
		{
			Rows.Add(new PromptsDBRow("UhOh","Uh oh!","","","","","","","","","",""));
			Rows.Add(new PromptsDBRow("UpdateApp","A new version of the game is out.\\nUpdate now to join the event!","","","","","","","","","",""));
		}

		/// <summary>
		/// The enum value is the position in Rows.
		/// </summary>
		public PromptsDBRow GetRow(rowIds in_RowID)
		{
			return Rows[(int)in_RowID];
		}

		/// <summary>
		/// Accepts a member name, which is case-sensitive. An unknown name is logged and returns
		/// null.
		/// </summary>
		public PromptsDBRow GetRow(string in_RowString)
		{
			PromptsDBRow foundRow = null;
			try
			{
				foundRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return foundRow;
		}

		public enum rowIds
		{
			UhOh,
			UpdateApp,
		}

		/// <summary>
		/// Builds the table when Instance is first read.
		/// </summary>
		private class NestedPromptsDB
		{
			static NestedPromptsDB()
			{
			}
			internal static readonly PromptsDB instance = new PromptsDB();
		}
	}
}
