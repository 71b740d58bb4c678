namespace Google2u
{
	/// <summary>
	/// One TitleDB row: the same eleven language columns as UIDBRow, read by the same index.
	/// </summary>
	[System.Serializable]
	public class TitleDBRow : UIDBRow
	{
		public TitleDBRow(string __ID, string __English, string __Japanese, string __German, string __Spanish, string __Chinese, string __Italian, string __French, string __Korean, string __Portuguese, string __Russian, string __Manglish)
			: base(__ID, __English, __Japanese, __German, __Spanish, __Chinese, __Italian, __French, __Korean, __Portuguese, __Russian, __Manglish)
		{
		}
	}
}
