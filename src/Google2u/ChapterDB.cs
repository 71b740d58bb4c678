/*
 * Holds chapter title texts for eleven language columns as a fixed in-memory table, read through a
 * single ChapterDB instance. The private constructor adds one ChapterDBRow per chapter, from
 * Chapter0 to Chapter19, in enum order. That makes each row's list index equal to the integer
 * value of its rowIds member. Callers resolve a row by enum value or by name, then ask the row for
 * a language by column position or exact column name. Missing languages and unknown columns come
 * back as empty strings rather than errors.
 */
namespace Google2u{
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One chapter's title in each language column. It is built once by ChapterDB and then read through
/// the IGoogle2uRow members below.
/// </summary>
[System.Serializable]public class ChapterDBRow : IGoogle2uRow
{
	/// <summary>
	/// Field order fixes the column positions: _English is position 0, _Japanese 1, and so on up to
	/// _Manglish at 10.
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
	/// Trims every title before storing it. For example, the Italian Chapter8 title ends with a
	/// space, and that space is removed here. Every text argument must be non-null, because Trim is
	/// called on each one.
	/// </summary>
	public ChapterDBRow(string          __ID,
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

	/// <summary>
	/// Always 11, which equals the number of language fields and one more than the highest index
	/// GetStringDataByIndex accepts.
	/// </summary>
	public int Length
	{
		get {return 11;}
	}
	/// <summary>
	/// Forwards to GetStringDataByIndex, so row[6] gives the French title and row[11] gives an
	/// empty string.
	/// </summary>
	public string this[int i]
	{
		get { return GetStringDataByIndex(i); }
	}
	/// <summary>
	/// Chooses the field by position through a switch. Anything outside 0..10 returns string.Empty
	/// without an exception. An empty result can mean either a bad index or a language left blank,
	/// such as German (2) in every chapter here.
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
	/// Uses exact, case-sensitive column names. "Russian" returns _Russian, while "RUSSIAN", a
	/// misspelling or a language not in the list returns string.Empty. No other column is
	/// substituted when the chosen one is blank.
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
		// Joins every column as "{Language : text} " in field order, which is useful for logging a
		// row. For Chapter0 it begins "{English : Scavenger Danger} {Japanese : ...}".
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

/// <summary>
/// Fixed table of twenty chapter rows with one shared instance. Lookups depend on Rows[i] holding
/// the chapter whose rowIds value is i.
/// </summary>
public sealed class ChapterDB : IGoogle2uDB
{
	/// <summary>
	/// Reading this for the first time makes the nested holder build the table. Every read returns
	/// the same object.
	/// </summary>
	public static ChapterDB Instance { get { return NestedChapterDB.instance; } }

	/// <summary>
	/// Unlike a table that reserves index 0 for an empty row, this enum starts directly at Chapter0
	/// = 0 and ends at Chapter19 = 19, for twenty members in all.
	/// </summary>
	public enum rowIds { Chapter0, Chapter1, Chapter2, Chapter3, Chapter4, Chapter5, Chapter6, Chapter7, Chapter8, Chapter9, Chapter10, Chapter11, Chapter12, Chapter13, Chapter14, Chapter15, Chapter16, Chapter17, Chapter18, Chapter19}
		/// <summary>
		/// Same twenty names in the same order as rowIds, so rowNames[(int)rowIds.Chapter12] is
		/// "Chapter12".
		/// </summary>
		public string[] rowNames = { "Chapter0", "Chapter1", "Chapter2", "Chapter3", "Chapter4", "Chapter5", "Chapter6", "Chapter7", "Chapter8", "Chapter9", "Chapter10", "Chapter11", "Chapter12", "Chapter13", "Chapter14", "Chapter15", "Chapter16", "Chapter17", "Chapter18", "Chapter19"};

		/// <summary>
		/// Populated only in the constructor. Since it is public, inserting or removing an item
		/// elsewhere would shift every later chapter away from its enum value.
		/// </summary>
		public List<ChapterDBRow> Rows = new List<ChapterDBRow>();

	/// <summary>
	/// Private, so only the nested holder can create the table. It appends the twenty rows in enum
	/// order, and that order is what makes the casts in the lookup methods land on the right row.
	/// </summary>
	ChapterDB()
	{
		// First row, index 0, matching rowIds.Chapter0. In every chapter row the German, Spanish
		// and Portuguese titles are empty, and the _Manglish title matches the English one.
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter0",
		/*__English  */          @"Scavenger Danger",
		/*__Japanese  */         @"スカベンジャー",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"拾荒者的危机",
		/*__Italian  */          @"La trappola dei saccheggiatori",
		/*__French  */           @"Le piège des pillards",
		/*__Korean  */           @"위험한약탈꾼",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Угроза стервятников",
		/*__Manglish  */         @"Scavenger Danger"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter1",
		/*__English  */          @"Military Madness",
		/*__Japanese  */         @"軍隊の狂気",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"军队大混乱",
		/*__Italian  */          @"Follia militare",
		/*__French  */           @"Folie militaire",
		/*__Korean  */           @"군사의광기",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Военное безумие",
		/*__Manglish  */         @"Military Madness"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter2",
		/*__English  */          @"Stunning Sight",
		/*__Japanese  */         @"衝撃の光景",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"冲击性景象",
		/*__Italian  */          @"Vista mozzafiato",
		/*__French  */           @"Une vue étourdissante",
		/*__Korean  */           @"눈부신광경",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Ошеломляющее зрелище",
		/*__Manglish  */         @"Stunning Sight"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter3",
		/*__English  */          @"Clunkers of Evil",
		/*__Japanese  */         @"おんぼろの悪魔",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"邪恶机器",
		/*__Italian  */          @"Rottami malvagi",
		/*__French  */           @"Ferraille diabolique",
		/*__Korean  */           @"악의고물차",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Злобные развалюхи",
		/*__Manglish  */         @"Clunkers of Evil"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter4",
		/*__English  */          @"Glazed Braaains",
		/*__Japanese  */         @"輝く頭脳",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"光亮的大脑嗷嗷",
		/*__Italian  */          @"Cervelli mielati",
		/*__French  */           @"Ceeerveeaauux en bouillie",
		/*__Korean  */           @"멍한뇌",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Глазированные мозгиии",
		/*__Manglish  */         @"Glazed Braaains"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter5",
		/*__English  */          @"The Thinkerer",
		/*__Japanese  */         @"シンカラー",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"思想家",
		/*__Italian  */          @"La Sagacia",
		/*__French  */           @"La Bricolo-Intello",
		/*__Korean  */           @"생각하는자",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Изобретательница",
		/*__Manglish  */         @"The Thinkerer"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter6",
		/*__English  */          @"Golden Gauntlet",
		/*__Japanese  */         @"金色のガントレット",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"黄金手甲",
		/*__Italian  */          @"Piramide a dedalo dorata",
		/*__French  */           @"La confrontation en or",
		/*__Korean  */           @"황금건틀릿",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Золотая перчатка",
		/*__Manglish  */         @"Golden Gauntlet"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter7",
		/*__English  */          @"Terrors Unleashed",
		/*__Japanese  */         @"広がる恐怖",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"恐怖来袭",
		/*__Italian  */          @"Terrori scatenati",
		/*__French  */           @"Les terreurs déchaînées",
		/*__Korean  */           @"공포의해방",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Ужасы повсюду",
		/*__Manglish  */         @"Terrors Unleashed"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter8",
		/*__English  */          @"Retronaut Attack",
		/*__Japanese  */         @"レトロノート攻撃",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"复古巨人的攻击",
		/*__Italian  */          @"L'attacco dei Retronaut ",
		/*__French  */           @"L'Attaque des Rétronautes",
		/*__Korean  */           @"시간여행자공격",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Атака ретронавтов",
		/*__Manglish  */         @"Retronaut Attack"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter9",
		/*__English  */          @"Galactic Center",
		/*__Japanese  */         @"銀河の中心",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"银河之心",
		/*__Italian  */          @"Centro Galattico",
		/*__French  */           @"Le Centre galactique",
		/*__Korean  */           @"은하의중심",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Галактический центр",
		/*__Manglish  */         @"Galactic Center"
		));
		// Index 10, matching rowIds.Chapter10. A lookup of "Chapter10" parses to 10 and returns
		// this row.
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter10",
		/*__English  */          @"Feline Felons",
		/*__Japanese  */         @"お尋ねキャット",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"猫科罪犯",
		/*__Italian  */          @"I Felons Felini",
		/*__French  */           @"Félons félins",
		/*__Korean  */           @"펠린펠론",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Собачьи правонарушители",
		/*__Manglish  */         @"Feline Felons"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter11",
		/*__English  */          @"Quarantine Zone",
		/*__Japanese  */         @"隔離地帯",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"隔离地带",
		/*__Italian  */          @"Zona di quarantena",
		/*__French  */           @"Zone de quarantaine",
		/*__Korean  */           @"격리구역",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Зона карантина",
		/*__Manglish  */         @"Quarantine Zone"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter12",
		/*__English  */          @"Pirate Panic",
		/*__Japanese  */         @"海賊パニック",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"海盗恐慌",
		/*__Italian  */          @"IL panico dei pirati",
		/*__French  */           @"Panique pirate",
		/*__Korean  */           @"해적패닉",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Пиратская паника",
		/*__Manglish  */         @"Pirate Panic"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter13",
		/*__English  */          @"Star Scourge",
		/*__Japanese  */         @"スタースカージ",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"星际祸害",
		/*__Italian  */          @"Flagello astrale",
		/*__French  */           @"Désastre des astres",
		/*__Korean  */           @"스타스커지",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Звездное наказание",
		/*__Manglish  */         @"Star Scourge"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter14",
		/*__English  */          @"Paranoid Android",
		/*__Japanese  */         @"パラノイドアンドロイド",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"偏执机器人",
		/*__Italian  */          @"Androide paranoico",
		/*__French  */           @"Androïde paranoïaque",
		/*__Korean  */           @"망가진안드로이드",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Андроид-параноик",
		/*__Manglish  */         @"Paranoid Android"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter15",
		/*__English  */          @"Rocky Rumble",
		/*__Japanese  */         @"ロッキーランブル",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"巨岩隆隆",
		/*__Italian  */          @"Boato Rupestre",
		/*__French  */           @"Ronflement rocheux",
		/*__Korean  */           @"록키럼블",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Грохот камней",
		/*__Manglish  */         @"Rocky Rumble"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter16",
		/*__English  */          @"Fatal Flora",
		/*__Japanese  */         @"フェータルフローラ",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"致命植物",
		/*__Italian  */          @"Flora fatale",
		/*__French  */           @"Flore fatale",
		/*__Korean  */           @"페이털플로라",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Смертельная флора",
		/*__Manglish  */         @"Fatal Flora"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter17",
		/*__English  */          @"The Infernals",
		/*__Japanese  */         @"インフェルナル",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"炼狱",
		/*__Italian  */          @"Gli infernali",
		/*__French  */           @"Les Infernaux",
		/*__Korean  */           @"불지옥",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Инферналы",
		/*__Manglish  */         @"The Infernals"
		));
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter18",
		/*__English  */          @"Deep Space Dive",
		/*__Japanese  */         @"深宇宙ダイビング",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"深空潜航",
		/*__Italian  */          @"Immersione nello spazio profondo",
		/*__French  */           @"Plongée au fond de l'espace",
		/*__Korean  */           @"우주심해",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Прыжок в глубокий космос",
		/*__Manglish  */         @"Deep Space Dive"
		));
		// Last row, index 19. Any rowIds value beyond Chapter19 has no row to return.
		Rows.Add(new ChapterDBRow(
		/*__ID  */               "Chapter19",
		/*__English  */          @"Negasaur Revenge",
		/*__Japanese  */         @"ネガサウルスの復讐",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"尼格索的复仇",
		/*__Italian  */          @"Negasaur Vendicativo",
		/*__French  */           @"Vengeance du négosaure",
		/*__Korean  */           @"네가사우르스의복수",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Месть негазавров",
		/*__Manglish  */         @"Negasaur Revenge"
		));
	}

/// <summary>
/// Owns the single ChapterDB. The explicit, empty static constructor keeps the type initializer
/// from running before this class is first used, so the table is built only when Instance is first
/// read.
/// </summary>
private class NestedChapterDB
	{
		static NestedChapterDB()
		{
		}

		/// <summary>
		/// Created once by the type initializer and read by Instance from then on.
		/// </summary>
		internal static readonly ChapterDB instance = new ChapterDB();
	}

	/// <summary>
	/// Converts a name to its rowIds value with Enum.Parse, which is case-sensitive by default, and
	/// uses that value as the list index. For example, "Chapter3" becomes 3 and returns the
	/// "Clunkers of Evil" row. A name that is not a member, or a null argument, throws an
	/// ArgumentException (ArgumentNullException is one). That exception is logged, and the method
	/// returns null.
	/// </summary>
	public IGoogle2uRow GetGenRow(string in_RowString) {
		IGoogle2uRow row = null;
		try
		{
			row = Rows[(int)System.Enum.Parse(typeof(ChapterDB.rowIds), in_RowString)];
		}
		catch (System.ArgumentException)
		{
			Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}
		return row;
	}

	/// <summary>
	/// Uses the enum value directly as an index: rowIds.Chapter15 gives 15 and returns Rows[15].
	/// The row object is the same one GetRow returns.
	/// </summary>
	public IGoogle2uRow GetGenRow(ChapterDB.rowIds in_RowID)
	{
		IGoogle2uRow row = null;
		try
		{
			row = Rows[(int)in_RowID];
		}
		catch (System.Collections.Generic.KeyNotFoundException e)
		{
			UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
		}
		return row;
	}
	/// <summary>
	/// Same lookup as GetGenRow(rowIds), but typed as ChapterDBRow so callers can read the language
	/// fields directly.
	/// </summary>
	public ChapterDBRow GetRow(ChapterDB.rowIds in_RowID)
	{
		ChapterDBRow row = null;
		try
		{
			row = Rows[(int)in_RowID];
		}
		catch (System.Collections.Generic.KeyNotFoundException e)
		{
			UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
		}
		return row;
	}
	/// <summary>
	/// Typed version of the name lookup, with the same case-sensitive parsing. It logs and returns
	/// null for a name outside rowIds.
	/// </summary>
	public ChapterDBRow GetRow(string in_RowString) {
		ChapterDBRow row = null;
		try
		{
			row = Rows[(int)System.Enum.Parse(typeof(ChapterDB.rowIds), in_RowString)];
		}
		catch (System.ArgumentException)
		{
			Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}
		return row;
	}
}
}
