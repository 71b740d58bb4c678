/*
 * Defines one row type that stores character name texts for eleven language columns and returns
 * them by column position or by exact column name. Each text is trimmed once when the row is
 * built. Any position or name that does not match a column yields an empty string instead of an
 * error.
 */
namespace Google2u{
using UnityEngine;

/// <summary>
/// A row of character names, one per language, readable through the IGoogle2uRow members below.
/// </summary>
[System.Serializable]public class CharacterNameDBRow : IGoogle2uRow
{
	/// <summary>
	/// Field order sets the column positions, from _English at 0 to _Manglish at 10.
	/// </summary>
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
	/// Stores each text trimmed, so surrounding whitespace is removed. Every text argument must be
	/// non-null, because Trim is called on each.
	/// </summary>
	public CharacterNameDBRow(string          __ID,
				 string          __English,
				 string          __Japanese,
				 string          __German,
				 string          __Spanish,
				 string          __Chinese,
				 string          __Italian,
				 string          __French,
				 string          __Korean,
				 string          __Portuguese,
				 string          __Russian,
				 string          __Manglish
				)
	{
		_English      = __English.Trim();
		_Japanese     = __Japanese.Trim();
		_German       = __German.Trim();
		_Spanish      = __Spanish.Trim();
		_Chinese      = __Chinese.Trim();
		_Italian      = __Italian.Trim();
		_French       = __French.Trim();
		_Korean       = __Korean.Trim();
		_Portuguese   = __Portuguese.Trim();
		_Russian      = __Russian.Trim();
		_Manglish     = __Manglish.Trim();
	}

	public int Length
	{
		get {return 11;}
	}
	public string this[int i]
	{
		get { return GetStringDataByIndex(i); }
	}
	/// <summary>
	/// Maps 0..10 to the language fields. Any other index returns string.Empty.
	/// </summary>
	public string GetStringDataByIndex(int index)
	{
		string result = string.Empty;
	switch(index)
		{
			case 0: result = _English.ToString(); break;
			case 1: result = _Japanese.ToString(); break;
			case 2: result = _German.ToString(); break;
			case 3: result = _Spanish.ToString(); break;
			case 4: result = _Chinese.ToString(); break;
			case 5: result = _Italian.ToString(); break;
			case 6: result = _French.ToString(); break;
			case 7: result = _Korean.ToString(); break;
			case 8: result = _Portuguese.ToString(); break;
			case 9: result = _Russian.ToString(); break;
			case 10: result = _Manglish.ToString(); break;
			default: break;
		}
		return result;
	}
	/// <summary>
	/// Requires an exact, case-sensitive column name such as "Korean". Anything else returns
	/// string.Empty.
	/// </summary>
	public string GetStringData(string colID)
	{
		string result = string.Empty;
	switch(colID)
		{
			case "English": result = _English.ToString(); break;
			case "Japanese": result = _Japanese.ToString(); break;
			case "German": result = _German.ToString(); break;
			case "Spanish": result = _Spanish.ToString(); break;
			case "Chinese": result = _Chinese.ToString(); break;
			case "Italian": result = _Italian.ToString(); break;
			case "French": result = _French.ToString(); break;
			case "Korean": result = _Korean.ToString(); break;
			case "Portuguese": result = _Portuguese.ToString(); break;
			case "Russian": result = _Russian.ToString(); break;
			case "Manglish": result = _Manglish.ToString(); break;
			default: break;
		}
		return result;
	}

	// For Debug Purposes
	public override string ToString ()
	{
		// Lists every column as "{Language : text} " in field order, each block followed by a
		// space.
		return string.Empty
					+ "{English : " + _English.ToString() + "} "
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
