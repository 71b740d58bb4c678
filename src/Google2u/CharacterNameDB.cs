namespace Google2u
{
	/// <summary>
	/// Singleton table of hero names. Only English is filled; the other columns are empty.
	/// </summary>
	public sealed class CharacterNameDB : Google2uTable<CharacterNameDBRow, CharacterNameDB.rowIds>
	{
		public static CharacterNameDB Instance { get { return NestedCharacterNameDB.instance; } }

		CharacterNameDB()
		{
			Rows.Add(new CharacterNameDBRow("Null","Null","","","","","","","","","",""));
			Rows.Add(new CharacterNameDBRow("Buddy","Buddy","","","","","","","","","",""));
			Rows.Add(new CharacterNameDBRow("Kurt","Kurt","","","","","","","","","",""));
			Rows.Add(new CharacterNameDBRow("Pilot","Pilot","","","","","","","","","",""));
			Rows.Add(new CharacterNameDBRow("Nurse","Nurse","","","","","","","","","",""));
			Rows.Add(new CharacterNameDBRow("Hacker","Hacker","","","","","","","","","",""));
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
