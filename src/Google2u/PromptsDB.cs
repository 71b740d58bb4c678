namespace Google2u
{
	/// <summary>
	/// Singleton table of prompt texts. Only English is filled; the other columns are empty.
	/// </summary>
	public sealed class PromptsDB : Google2uTable<PromptsDBRow, PromptsDB.rowIds>
	{
		public static PromptsDB Instance { get { return NestedPromptsDB.instance; } }

		PromptsDB()
		{
			Rows.Add(new PromptsDBRow("UhOh","Uh oh!","","","","","","","","","",""));
			Rows.Add(new PromptsDBRow("UpdateApp","A new version of the game is out.\\nUpdate now to join the event!","","","","","","","","","",""));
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
