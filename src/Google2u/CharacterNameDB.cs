using System.Collections.Generic;
using UnityEngine;
namespace Google2u
{
	/// <summary>
	/// Singleton table of hero names. Row i
	/// holds the text whose rowIds value is i, so Rows and rowIds keep the same order. Only English
	/// is filled; the other columns are empty.
	/// </summary>
	public sealed class CharacterNameDB : IGoogle2uDB
	{
		public static CharacterNameDB Instance { get { return NestedCharacterNameDB.instance; } }

		public List<CharacterNameDBRow> Rows = new List<CharacterNameDBRow>();

		CharacterNameDB()
		{
			Rows.Add(new CharacterNameDBRow("Null","Null","","","","","","","","","",""));
			Rows.Add(new CharacterNameDBRow("Buddy","Buddy","","","","","","","","","",""));
			Rows.Add(new CharacterNameDBRow("Kurt","Kurt","","","","","","","","","",""));
			Rows.Add(new CharacterNameDBRow("Pilot","Pilot","","","","","","","","","",""));
			Rows.Add(new CharacterNameDBRow("Nurse","Nurse","","","","","","","","","",""));
			Rows.Add(new CharacterNameDBRow("Hacker","Hacker","","","","","","","","","",""));
		}

		/// <summary>
		/// The enum value is the position in Rows.
		/// </summary>
		public CharacterNameDBRow GetRow(rowIds in_RowID)
		{
			return Rows[(int)in_RowID];
		}

		/// <summary>
		/// Accepts a member name, which is case-sensitive. An unknown name is logged and returns
		/// null.
		/// </summary>
		public CharacterNameDBRow GetRow(string in_RowString)
		{
			CharacterNameDBRow foundRow = null;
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
			Null,
			Buddy,
			Kurt,
			Pilot,
			Nurse,
			Hacker,
		}

		/// <summary>
		/// Builds the table when Instance is first read.
		/// </summary>
		private class NestedCharacterNameDB
		{
			static NestedCharacterNameDB()
			{
			}
			internal static readonly CharacterNameDB instance = new CharacterNameDB();
		}
	}
}
