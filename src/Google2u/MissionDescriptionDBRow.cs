/*
 * Stores one row of mission description text in eleven language columns and exposes them by column
 * number or by column name. The column order, trimming and empty-string fallbacks match
 * MissionDBRow, and the key argument is accepted but not kept.
 */
using UnityEngine;
namespace Google2u
{
	[System.Serializable]
	public class MissionDescriptionDBRow : IGoogle2uRow
	{
		public string _English;
		public string _Japanese;
		public string _German;
		public string _Spanish;
		public string _Chinese;
		public string _Italian;
		public string _French;
		public string _Korean;
		public string _Portuguese;
		public string _Russian;
		public string _Manglish;
		/// <summary>
		/// Arguments after the key map in order to English, Japanese, German, Spanish, Chinese,
		/// Italian, French, Korean, Portuguese, Russian and Manglish; trimming means a null
		/// argument throws.
		/// </summary>
		public MissionDescriptionDBRow(string __ID, string __English,string __Japanese,string __German,string __Spanish,string __Chinese,string __Italian,string __French,string __Korean,string __Portuguese,string __Russian,string __Manglish)
		{
			_English = __English.Trim();
			_Japanese = __Japanese.Trim();
			_German = __German.Trim();
			_Spanish = __Spanish.Trim();
			_Chinese = __Chinese.Trim();
			_Italian = __Italian.Trim();
			_French = __French.Trim();
			_Korean = __Korean.Trim();
			_Portuguese = __Portuguese.Trim();
			_Russian = __Russian.Trim();
			_Manglish = __Manglish.Trim();
		}
		/// <summary>
		/// Reports 11 columns, so a loop over i from 0 to Length - 1 covers every language once.
		/// </summary>
		public int Length {
			get {
				return 11;
			}
		}
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		/// <summary>
		/// Maps 0–10 onto the fields in constructor order, so 6 gives _French; anything else,
		/// including a negative index, returns an empty string.
		/// </summary>
		public string GetStringDataByIndex(int index){
			string returnVal  = string.Empty;
			switch(index)
			{
				case 0:
				returnVal  = _English.ToString();
				break;
				case 1:
				returnVal  = _Japanese.ToString();
				break;
				case 2:
				returnVal  = _German.ToString();
				break;
				case 3:
				returnVal  = _Spanish.ToString();
				break;
				case 4:
				returnVal  = _Chinese.ToString();
				break;
				case 5:
				returnVal  = _Italian.ToString();
				break;
				case 6:
				returnVal  = _French.ToString();
				break;
				case 7:
				returnVal  = _Korean.ToString();
				break;
				case 8:
				returnVal  = _Portuguese.ToString();
				break;
				case 9:
				returnVal  = _Russian.ToString();
				break;
				case 10:
				returnVal  = _Manglish.ToString();
				break;
			}
			return returnVal;
		}
		/// <summary>
		/// Exact, case-sensitive name match; an unknown or null name returns an empty string rather
		/// than throwing.
		/// </summary>
		public string GetStringData(string colID){
			string returnVal  = string.Empty;
			switch(colID)
			{
				case "English":
				returnVal  = _English.ToString();
				break;
				case "Japanese":
				returnVal  = _Japanese.ToString();
				break;
				case "German":
				returnVal  = _German.ToString();
				break;
				case "Spanish":
				returnVal  = _Spanish.ToString();
				break;
				case "Chinese":
				returnVal  = _Chinese.ToString();
				break;
				case "Italian":
				returnVal  = _Italian.ToString();
				break;
				case "French":
				returnVal  = _French.ToString();
				break;
				case "Korean":
				returnVal  = _Korean.ToString();
				break;
				case "Portuguese":
				returnVal  = _Portuguese.ToString();
				break;
				case "Russian":
				returnVal  = _Russian.ToString();
				break;
				case "Manglish":
				returnVal  = _Manglish.ToString();
				break;
			}
			return returnVal;
		}
		public override string ToString()
		{
			// Joins every column as "{Name : value} " in index order, leaving a trailing space; an
			// empty column appears as "{Name : }".
			return string.Empty + "{English : " + _English.ToString() + "} "
			+ "{Japanese : " + _Japanese.ToString() + "} "
			+ "{German : " + _German.ToString() + "} "
			+ "{Spanish : " + _Spanish.ToString() + "} "
			+ "{Chinese : " + _Chinese.ToString() + "} "
			+ "{Italian : " + _Italian.ToString() + "} "
			+ "{French : " + _French.ToString() + "} "
			+ "{Korean : " + _Korean.ToString() + "} "
			+ "{Portuguese : " + _Portuguese.ToString() + "} "
			+ "{Russian : " + _Russian.ToString() + "} "
			+ "{Manglish : " + _Manglish.ToString() + "} "
			;
		}
	}
}
