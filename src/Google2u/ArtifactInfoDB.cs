/*
 * Holds artifact description texts for eleven language columns as an in-memory table, and hands
 * them out by row and by language. ArtifactInfoDB fills one ArtifactInfoDBRow per artifact in its
 * private constructor, in the same order as the rowIds enumeration. It exposes them through a
 * single instance that is created when Instance is first read. A lookup turns a row name or rowIds
 * value into a list index. The row then returns one language's text, chosen either by column
 * position 0 to 10 or by exact column name.
 */
namespace Google2u{
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One row of the artifact table: one trimmed text per language column. Empty strings stand for
/// languages with no text in that row. Rows are reached through the IGoogle2uRow members
/// implemented here, which never throw for an unknown column and return an empty string instead.
/// </summary>
[System.Serializable]public class ArtifactInfoDBRow : IGoogle2uRow
{
	/// <summary>
	/// The declaration order of these eleven fields matches the positions used by
	/// GetStringDataByIndex: _English is 0 and _Manglish is 10.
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
	/// Every text is trimmed before it is stored, so leading and trailing whitespace in the table
	/// data is dropped. For example, the Italian Potato text ends in a space that does not survive
	/// here. Every text argument must be non-null, because Trim is called on it.
	/// </summary>
	public ArtifactInfoDBRow(string          __ID,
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
	/// Fixed at 11, which is the number of language fields. Valid indexes for the indexer are
	/// therefore 0 through 10.
	/// </summary>
	public int Length
	{
		get {return 11;}
	}
	/// <summary>
	/// Same result as GetStringDataByIndex, so an out-of-range index also yields an empty string
	/// here.
	/// </summary>
	public string this[int i]
	{
		get { return GetStringDataByIndex(i); }
	}
	/// <summary>
	/// Maps a column position to its language field. Any index outside 0..10, such as -1 or 11,
	/// falls through to default and returns string.Empty rather than throwing. Callers cannot tell
	/// a bad index from a language whose text is empty.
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
	/// Matches the column name exactly and case-sensitively. "English" returns _English, but
	/// "english" or an unknown name returns string.Empty. There is no fallback to another language,
	/// so a language left blank in the table (for example German) also comes back empty.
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
		// Produces one "{Language : text} " block per column, in field order, and every block ends
		// with a space. For the Null row this gives "{English : } {Japanese : } ..." with every
		// text empty.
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
/// Fixed table of artifact rows with one shared instance. The Rows list position of each row equals
/// the integer value of its rowIds member, and every lookup method relies on that.
/// </summary>
public sealed class ArtifactInfoDB : IGoogle2uDB
{
	/// <summary>
	/// The first read triggers creation of the single ArtifactInfoDB through the nested holder
	/// class. Later reads return that same object.
	/// </summary>
	public static ArtifactInfoDB Instance { get { return NestedArtifactInfoDB.instance; } }

	/// <summary>
	/// The ordinals here are the Rows indexes: Null is 0, Potato 1, IPM 2, up to BambLostTeddy 9.
	/// Adding, removing or reordering a member without changing the constructor in the same way
	/// makes lookups return the wrong row.
	/// </summary>
	public enum rowIds { Null, Potato, IPM, SbammuzStar, OnzeOrb, StemoPodBank, MajoraJunoShield, DezaRuu, Crishinirite, BambLostTeddy}
		/// <summary>
		/// Lists the same ten names in the same order as rowIds, so rowNames[i] is the name for
		/// Rows[i].
		/// </summary>
		public string[] rowNames = { "Null", "Potato", "IPM", "SbammuzStar", "OnzeOrb", "StemoPodBank", "MajoraJunoShield", "DezaRuu", "Crishinirite", "BambLostTeddy"};

		/// <summary>
		/// Filled only by the constructor. Being a public list, any later Add, Insert or Remove by
		/// other code shifts the index-to-rowIds mapping that the lookups depend on.
		/// </summary>
		public List<ArtifactInfoDBRow> Rows = new List<ArtifactInfoDBRow>();

	/// <summary>
	/// Private, so the only instance is the one the nested holder creates. It adds exactly ten
	/// rows, one per rowIds member, in enum order.
	/// </summary>
	ArtifactInfoDB()
	{
		// Index 0 is reserved for rowIds.Null, and every text in it is empty. Because of this, the
		// first real artifact, Potato, sits at index 1 to match its enum value.
		Rows.Add(new ArtifactInfoDBRow(
		/*__ID  */               "Null",
		/*__English  */          @"",
		/*__Japanese  */         @"",
		/*__German  */            @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"",
		/*__Italian  */          @"",
		/*__French  */           @"",
		/*__Korean  */           @"",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"",
		/*__Manglish  */         @""
		));
		// {0} in these texts is a composite-format slot for a single value, such as a percentage.
		// Each language keeps the slot, so the same argument fills it whichever column is chosen.
		Rows.Add(new ArtifactInfoDBRow(
		/*__ID  */               "Potato",
		/*__English  */          @"The last potato from Earth. Said to be the origins of all carbon-based life. Grants +{0}% Max HP.",
		/*__Japanese  */         @"地球産の最後のジャガイモ。すべての炭素系生物の起源と言われている。最大HPを+{0}%アップする。",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"地球上的最后一枚土豆，据说是所有碳基生命的源头。最大生命值+{0}%。",
		/*__Italian  */          @"L'ultima patata della Terra. Ha detto di essere l'origine di tutta la vita basata sul carbonio. Contribuisce + {0}% dei PV massimi. ",
		/*__French  */           @"La toute dernière patate de la Terre. On dit qu'elle est à l'origine de la vie. Octroie +{0} % de PV max.",
		/*__Korean  */           @"지구의 마지막 감자입니다. 탄소 기반 생명의 근원으로 알려져 있습니다. 최대 HP의 +{0}%를 줍니다.",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Последняя картошка с земли Считается источником углеродной формы жизни. +{0}% к макс. ОЖ.",
		/*__Manglish  */         @"Just a kentang. Grants +{0}% Max HP."
		));
		Rows.Add(new ArtifactInfoDBRow(
		/*__ID  */               "IPM",
		/*__English  */          @"A transdimensional relic. {0}% chance to inflict a random debuff when breaking a BOOM BLOCK.",
		/*__Japanese  */         @"次元を超える遺物。ボムブロックを破壊すると{0}%の確率でランダムにデバフをもたらす。",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"一件跨维度圣物。在破坏爆炸方块时，有{0}%的几率造成随机负面状态。",
		/*__Italian  */          @"Una reliquia transdimensionale. {0}% di possibilità di infliggere una maledizione quando si frantuma un blocco esplosivo BOOM. ",
		/*__French  */           @"Une relique transdimensionnelle. {0} % de chances d'infliger un débuff aléatoire en détruisant un BLOC BOUM.",
		/*__Korean  */           @"초차원적 유물. {0}% 확률로 붐 블록을 부수는 무작위 디버프를 가합니다.  ",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Реликт из другого измерения. {0}% шанс наложить случайный отрицательный эффект при взрыве БУМ-БЛОКА.",
		/*__Manglish  */         @"Makes good kaya toast. {0}% chance to inflict a random debuff when breaking a BOOM BLOCK."
		));
		Rows.Add(new ArtifactInfoDBRow(
		/*__ID  */               "SbammuzStar",
		/*__English  */          @"A rare crystallized star essence. {0}% chance to spawn double plasma shots from breaking blocks.",
		/*__Japanese  */         @"レアな星のエッセンス。ブロックを破壊すると{0}%の確率でダブルプラズマショットを発生する。",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"一块稀有的结晶星髓。在破坏方块时，有{0}%的几率施放双倍的等离子飞弹。",
		/*__Italian  */          @"Una rara essenza di stella cristallizzata. Viene generato un doppio colpo al plasma con una probabilità del {0}%, quando si frantumati i blocchi. ",
		/*__French  */           @"Une essence d'étoile cristallisée très rare. {0} % de chances de faire apparaître le double de tirs plasma en détruisant des blocs.",
		/*__Korean  */           @"희귀한 수정체 별 정수입니다. {0}% 확률로 블록을 부수면 더블 플라스마 공격을 사용합니다.  ",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Редкая кристаллизированная звездная эссенция. {0}% шанс вызвать удвоенные плазма-выстрелы при взрыве блоков.",
		/*__Manglish  */         @"Cool star. Shines bright. {0}% chance to spawn double plasma shots from breaking blocks."
		));
		// Japanese and Korean are empty for this row. Those columns return an empty string, not
		// the English text.
		Rows.Add(new ArtifactInfoDBRow(
		/*__ID  */               "OnzeOrb",
		/*__English  */          @"A celestial eyeball. {0}% chance to stun enemies when breaking a BOOM BLOCK.",
		/*__Japanese  */         @"",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"一只苍天之眼。在破坏爆炸方块时，有{0}%的几率使敌人晕眩。",
		/*__Italian  */          @"Un bulbo oculare celeste. {0}% di possibilità di stordire i nemici quando frantumi un blocco esplosivo BOOM. ",
		/*__French  */           @"Un globe oculaire céleste. {0} % de chances d'étourdir les ennemis en détruisant un BLOC BOUM.",
		/*__Korean  */           @"",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Небесный глаз. {0}% шанс оглушить врага при взрыве БУМ-БЛОКА.",
		/*__Manglish  */         @"Robot eyes. Quite terrer. {0}% chance to stun enemies when you break a BOOM BLOCK."
		));
		Rows.Add(new ArtifactInfoDBRow(
		/*__ID  */               "StemoPodBank",
		/*__English  */          @"A curious gizmo created by the enigmatic Mr.Stemo. Gain extra {0}% coins from all chests.",
		/*__Japanese  */         @"謎めいたミスター・ステモが作った好奇心旺盛なギズモ。すべての箱から獲得するコインが{0}%増量。",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"一件由神秘人斯德摩先生制作的奇怪小发明。从所有宝箱中获得的金币额外增加{0}%。",
		/*__Italian  */          @"Un curioso aggeggio creato dall'enigmatico Mr.Stemo. Guadagni monete extra {0}% da tutte le casse. ",
		/*__French  */           @"Un drôle de bidule mis au point par l'énigmatique M. Stemo. Ajoute {0} % de pièces en plus à tous les coffres.",
		/*__Korean  */           @"불가사의한 스테모 씨가 만든호기심많은 기즈모입니다. 모든 보물 상자로부터 {0}% 의추가 동전을 얻습니다.",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Любопытное устройство, созданное загадочным мистером Стемо. На {0}% больше монет из всех сундуков.",
		/*__Manglish  */         @"A bit haram but gives money. Get extra {0}% coins from all chests."
		));
		Rows.Add(new ArtifactInfoDBRow(
		/*__ID  */               "MajoraJunoShield",
		/*__English  */          @"A shield forged by a legendary star viking. Gain a shield with {0} defense every wave.",
		/*__Japanese  */         @"有名な伝説のバイキングによって作られた盾。ウェーブごとに防御力{0} のシールドを獲得する。",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"一面由传说中的星际海盗锻造的护盾。在每一波战斗时，获得一层带有{0}防御力的护盾。",
		/*__Italian  */          @"Uno scudo forgiato da una leggendaria stella vichinga. Ottieni uno scudo con {0} di difesa ad ogni ondata. ",
		/*__French  */           @"Un bouclier forgé par un Viking héroïque légendaire. Octroie un bouclier de {0} points de défense à chaque vague.",
		/*__Korean  */           @"전설의별바이킹이만든방패입니다. 웨이브마다{0} 방어력실드를얻습니다.",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Щит, выкованный легендарным звездным викингом. Щит с защитой {0} на каждой волне.",
		/*__Manglish  */         @"A shield from pokong. Gain a shield with {0} defense every wave."
		));
		// Every non-empty text in this row is a question-mark string with no {0} slot.
		Rows.Add(new ArtifactInfoDBRow(
		/*__ID  */               "DezaRuu",
		/*__English  */          @"???",
		/*__Japanese  */         @"",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"？？？",
		/*__Italian  */          @"???",
		/*__French  */           @"???",
		/*__Korean  */           @"",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"???",
		/*__Manglish  */         @"???"
		));
		Rows.Add(new ArtifactInfoDBRow(
		/*__ID  */               "Crishinirite",
		/*__English  */          @"A one of a kind rock forged from the heart of dying galaxies. Team gains +{0} acid attack power.",
		/*__Japanese  */         @"消滅寸前の銀河のコアから採取された特殊な岩石。チームが+{0}の酸性攻撃を獲得する。",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"一块来自垂死星系中心的独特石头。全队强酸攻击强度+{0}。",
		/*__Italian  */          @"Una roccia unica nel suo genere, forgiata dal cuore delle galassie morenti. La squadra guadagna + {0} dal potere acido d'attacco.",
		/*__French  */           @"Une roche unique élaborée à partir des cœurs des galaxies mourantes. L'équipe obtient +{0} à la puissance d'attaque acide.",
		/*__Korean  */           @"죽어가는은하계의심장부에서가져온돌로만들었습니다. 팀이+{0} 산성공격력을얻습니다.",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Единственный в своем роде камень из сердца умирающей галактики. Команда получает +{0} к силе кислотной атаки.",
		/*__Manglish  */         @"The English translation sounds quite epic but anyway team gains +{0} acid attack power."
		));
		// The English and _Manglish texts here are identical to the row ID itself.
		Rows.Add(new ArtifactInfoDBRow(
		/*__ID  */               "BambLostTeddy",
		/*__English  */          @"BambLostTeddy",
		/*__Japanese  */         @"バムのなくしたテディー",
		/*__German  */           @"",
		/*__Spanish  */          @"",
		/*__Chinese  */          @"班布丢失的泰迪",
		/*__Italian  */          @"Teddy il Bambù perduto",
		/*__French  */           @"Ourson perdu de Bamb",
		/*__Korean  */           @"밤비가테디를잃다",
		/*__Portuguese  */       @"",
		/*__Russian  */          @"Потерянный мишка Бамб",
		/*__Manglish  */         @"BambLostTeddy"
		));
	}

/// <summary>
/// Holds the single instance. The empty static constructor stops the runtime from running the type
/// initializer early, so the ArtifactInfoDB is built only when Instance first touches this class.
/// </summary>
private class NestedArtifactInfoDB
	{
		static NestedArtifactInfoDB()
		{
		}

		/// <summary>
		/// Assigned once by the type initializer and never replaced.
		/// </summary>
		internal static readonly ArtifactInfoDB instance = new ArtifactInfoDB();
	}

	/// <summary>
	/// Resolves a row name through Enum.Parse, which matches case-sensitively by default, then uses
	/// the enum value as a list index. For example, "OnzeOrb" parses to 4 and returns Rows[4]. An
	/// unknown name such as "onzeorb", or a null argument, raises an ArgumentException
	/// (ArgumentNullException derives from it). That exception is logged and the method returns
	/// null, so callers must check for null.
	/// </summary>
	public IGoogle2uRow GetGenRow(string in_RowString) {
		IGoogle2uRow row = null;
		try
		{
			row = Rows[(int)System.Enum.Parse(typeof(ArtifactInfoDB.rowIds), in_RowString)];
		}
		catch (System.ArgumentException)
		{
			Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}
		return row;
	}

	/// <summary>
	/// Casts the enum value straight to an index: rowIds.DezaRuu gives 7 and returns Rows[7]. The
	/// object returned is the same one GetRow returns, only typed as the interface.
	/// </summary>
	public IGoogle2uRow GetGenRow(ArtifactInfoDB.rowIds in_RowID)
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
	/// Typed counterpart of GetGenRow(rowIds), giving direct access to the language fields without
	/// a cast.
	/// </summary>
	public ArtifactInfoDBRow GetRow(ArtifactInfoDB.rowIds in_RowID)
	{
		ArtifactInfoDBRow row = null;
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
	/// Typed counterpart of GetGenRow(string), with the same case-sensitive parsing. It also logs
	/// and returns null when the name is not a rowIds member.
	/// </summary>
	public ArtifactInfoDBRow GetRow(string in_RowString) {
		ArtifactInfoDBRow row = null;
		try
		{
			row = Rows[(int)System.Enum.Parse(typeof(ArtifactInfoDB.rowIds), in_RowString)];
		}
		catch (System.ArgumentException)
		{
			Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}
		return row;
	}
}
}
