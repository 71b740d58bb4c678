/*
 * Holds a fixed table of ability names in eleven languages as a single in-memory instance.
 * AbilityDB's private constructor fills Rows once, in the same order as the rowIds enum, so every
 * lookup turns an enum member or its name directly into a list index. Each AbilityDBRow keeps
 * trimmed per-language strings and hands them out by column index or by column name through the
 * IGoogle2uRow members. The nested holder class creates the one AbilityDB the first time Instance
 * is read, and all callers share it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Google2u;

namespace Google2u
{
	/// <summary>
	/// One row of the table: eleven text columns, each trimmed once at construction, with public
	/// serialized fields so Unity can store them.
	/// </summary>
	[Serializable]
	public class AbilityDBRow:IGoogle2uRow
	{
		[SerializeField]
		public string _English;
		[SerializeField]
		public string _Japanese;
		[SerializeField]
		public string _German;
		[SerializeField]
		public string _Spanish;
		[SerializeField]
		public string _Chinese;
		[SerializeField]
		public string _Italian;
		[SerializeField]
		public string _French;
		[SerializeField]
		public string _Korean;
		[SerializeField]
		public string _Portuguese;
		[SerializeField]
		public string _Russian;
		[SerializeField]
		public string _Manglish;

		/// <summary>
		/// Arguments after the first map one-to-one onto the fields in declaration order, and each
		/// is trimmed, so a null argument throws NullReferenceException here; missing translations
		/// must be given as empty strings. The row's identity comes only from its position in the
		/// list that holds it.
		/// </summary>
		public AbilityDBRow (string __ID ,string __English,string __Japanese,string __German,string __Spanish,string __Chinese,string __Italian,string __French,string __Korean,string __Portuguese,string __Russian,string __Manglish)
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
		/// Reports 11, the number of text columns, which is also the count of valid indexes 0 to 10
		/// for GetStringDataByIndex and the indexer.
		/// </summary>
		public int Length
		{
			get
			{
				return 11; 
			}
		}
		
		/// <summary>
		/// row[6] returns the French text, exactly as GetStringDataByIndex(6) does.
		/// </summary>
		public string this[int i]
		{
			get
			{
				 return GetStringDataByIndex(i);  			}
		}

		
		/// <summary>
		/// Maps a column index to a field in the order English 0 through Manglish 10; any other
		/// index, negatives included, matches no case and yields string.Empty instead of throwing.
		/// </summary>
		public string GetStringDataByIndex(int index) 
		{
			string dataReturn = string.Empty;
			switch (index)
			{
			
				case 0:
					dataReturn = _English.ToString();
					break;
			
				case 1:
					dataReturn = _Japanese.ToString();
					break;
			
				case 2:
					dataReturn = _German.ToString();
					break;
			
				case 3:
					dataReturn = _Spanish.ToString();
					break;
			
				case 4:
					dataReturn = _Chinese.ToString();
					break;
			
				case 5:
					dataReturn = _Italian.ToString();
					break;
			
				case 6:
					dataReturn = _French.ToString();
					break;
			
				case 7:
					dataReturn = _Korean.ToString();
					break;
			
				case 8:
					dataReturn = _Portuguese.ToString();
					break;
			
				case 9:
					dataReturn = _Russian.ToString();
					break;
			
				case 10:
					dataReturn = _Manglish.ToString();
					break;
			
			 			}
			return dataReturn;
		}

		/// <summary>
		/// Matches the column name exactly and case-sensitively: "French" returns _French, while
		/// "french", an unknown name or null matches no case and returns string.Empty, since a
		/// switch on a null string does not throw.
		/// </summary>
		public string GetStringData(string colID)		
		{
			string dataReturn = string.Empty;
			switch (colID)
			{
			
				case "English":
					dataReturn = _English.ToString();
					break;
			
				case "Japanese":
					dataReturn = _Japanese.ToString();
					break;
			
				case "German":
					dataReturn = _German.ToString();
					break;
			
				case "Spanish":
					dataReturn = _Spanish.ToString();
					break;
			
				case "Chinese":
					dataReturn = _Chinese.ToString();
					break;
			
				case "Italian":
					dataReturn = _Italian.ToString();
					break;
			
				case "French":
					dataReturn = _French.ToString();
					break;
			
				case "Korean":
					dataReturn = _Korean.ToString();
					break;
			
				case "Portuguese":
					dataReturn = _Portuguese.ToString();
					break;
			
				case "Russian":
					dataReturn = _Russian.ToString();
					break;
			
				case "Manglish":
					dataReturn = _Manglish.ToString();
					break;
			
			 			}
			return dataReturn;
		}
		
		/// <summary>
		/// Concatenates every column as "{Name : value} " pairs, each followed by a space; the
		/// CHEERLEADER row starts "{English : Cheerleader} {Japanese : チアリーダー} ".
		/// </summary>
		public override string ToString() 
		{
			return ""
			+"{English : "+_English.ToString()+"} "
			                                                +"{Japanese : "+_Japanese.ToString()+"} "
			                                                +"{German : "+_German.ToString()+"} "
			                                                +"{Spanish : "+_Spanish.ToString()+"} "
			                                                +"{Chinese : "+_Chinese.ToString()+"} "
			                                                +"{Italian : "+_Italian.ToString()+"} "
			                                                +"{French : "+_French.ToString()+"} "
			                                                +"{Korean : "+_Korean.ToString()+"} "
			                                                +"{Portuguese : "+_Portuguese.ToString()+"} "
			                                                +"{Russian : "+_Russian.ToString()+"} "
			                                                +"{Manglish : "+_Manglish.ToString()+"} "
			;
		}
	}

	/// <summary>
	/// Sealed with a private constructor, so the only instance is the one built by NestedAbilityDB
	/// and reached through Instance.
	/// </summary>
	public sealed class AbilityDB:IGoogle2uDB
	{
		public static AbilityDB Instance{get{ return NestedAbilityDB.instance; }}
		
			/// <summary>
			/// Row keys in the same order as rowIds and as the rows added in the constructor;
			/// position n in each refers to the same ability.
			/// </summary>
			public string[] rowNames = {"NULL","CHEERLEADER","BATTLETHEME","SHOCKPROOF","BURNPROOF","CRYOPROOF","ACIDPROOF","FREEFLOW","ANTIVIRUS","MAINTENANCE","TRANQUILITY","MARKSMAN","LOOTER","SUPERHERO","BOUNCER","SUPERCHARGER","TOUGHGUY","SUPPLIER","EXTRABOOM","EXTRALIFE","MAXHPUP","ATTACKUP","BURNRESIST","CRYORESIST","SHOCKRESIST","ACIDRESIST","STASISRESIST","DECAYRESIST","HACKRESIST","PANICRESIST","PARTNER","REBEL","VAMPIRIC","EBOMB","MINISHIELD","CRITICALHIT"};
				/// <summary>
				/// Filled once by the constructor, and the index of each row equals the int value
				/// of its rowIds member; inserting, removing or reordering rows without changing
				/// the enum shifts every lookup onto the wrong ability.
				/// </summary>
				public List<AbilityDBRow> Rows = new List<AbilityDBRow>();
		
			/// <summary>
			/// Values run implicitly from NULL = 0 to CRITICALHIT = 35, 36 members matching the 36
			/// rows; for example MARKSMAN is 11, and Rows[11] is the Marksman row.
			/// </summary>
			public enum rowIds
	     	{
				NULL
				,CHEERLEADER
				,BATTLETHEME
				,SHOCKPROOF
				,BURNPROOF
				,CRYOPROOF
				,ACIDPROOF
				,FREEFLOW
				,ANTIVIRUS
				,MAINTENANCE
				,TRANQUILITY
				,MARKSMAN
				,LOOTER
				,SUPERHERO
				,BOUNCER
				,SUPERCHARGER
				,TOUGHGUY
				,SUPPLIER
				,EXTRABOOM
				,EXTRALIFE
				,MAXHPUP
				,ATTACKUP
				,BURNRESIST
				,CRYORESIST
				,SHOCKRESIST
				,ACIDRESIST
				,STASISRESIST
				,DECAYRESIST
				,HACKRESIST
				,PANICRESIST
				,PARTNER
				,REBEL
				,VAMPIRIC
				,EBOMB
				,MINISHIELD
				,CRITICALHIT
			};
			
			
			/// <summary>
			/// Adds rows in enum order. Each call passes the key, then English, Japanese, German,
			/// Spanish, Chinese, Italian, French, Korean, Portuguese, Russian and Manglish text,
			/// matching the AbilityDBRow constructor's parameters.
			/// </summary>
			private AbilityDB()
			{
				
				Rows.Add(new AbilityDBRow("NULL","NULL","なし","NULL","NULL","无","NULLO","NULL","없음","NULL","NULL",""));
				
				Rows.Add(new AbilityDBRow("CHEERLEADER","Cheerleader","チアリーダー","","","拉拉队长","Cheerleader","Encouragement","치어리더","","Болельщик",""));
				
				Rows.Add(new AbilityDBRow("BATTLETHEME","Battle Theme","バトルテーマ","","","战斗主题曲","Tema di battaglia","Chant de guerre","전투테마","","Боевой мотив",""));
				
				Rows.Add(new AbilityDBRow("SHOCKPROOF","Shockproof","耐衝撃","","","电击防护","Isolamento campo elettrico","Résistant à l'électricité","충격흡수","","Электроизоляция",""));
				
				Rows.Add(new AbilityDBRow("BURNPROOF","Burnproof","耐燃焼","","","燃烧防护","Ignifugo","Résistant au feu","화상흡수","","Огнестойкость",""));
				
				Rows.Add(new AbilityDBRow("CRYOPROOF","Cryoproof","耐氷結","","","冰冻防护","Anticongelante","Résistante à la glace","냉기흡수","","Криостойкость",""));
				
				Rows.Add(new AbilityDBRow("ACIDPROOF","Acidproof","耐酸","","","强酸防护","Antiacido","Résistant à l'acide","산성흡수","","Кислотостойкость",""));
				
				Rows.Add(new AbilityDBRow("FREEFLOW","Free Flow","耐気絶","","","自由流动","Scorrere libero","Suit le mouvement","자유흐름","","Свободный поток",""));
				
				Rows.Add(new AbilityDBRow("ANTIVIRUS","Anti-Virus","アンチウィルス","","","抗病毒","Anti-Virus","Antivirus","항 바이러스","","Антивирус",""));
				
				Rows.Add(new AbilityDBRow("MAINTENANCE","Maintenance","メンテナンス","","","维护","Manutenzione","Maintenance","유지","","Техобслуживание",""));
				
				Rows.Add(new AbilityDBRow("TRANQUILITY","Tranquility","トランキル","","","镇静","Serenità","Tranquillité","평온","","Спокойствие",""));
				
				Rows.Add(new AbilityDBRow("MARKSMAN","Marksman","ヒットマン","","","神枪手","Tiratore scelto","Tireur d'élite","사수","","Снайпер",""));
				
				Rows.Add(new AbilityDBRow("LOOTER","Looter","略奪者","","","掠夺者","Saccheggiatore","Pilleuse","약탈꾼","","Мусорщик",""));
				
				Rows.Add(new AbilityDBRow("SUPERHERO","Superhero","スーパーヒーロー","","","超级英雄","Supereroe","Superhéros","슈퍼히어로","","Супергерой",""));
				
				Rows.Add(new AbilityDBRow("BOUNCER","Bouncer","バウンサー","","","保镖","Rimbalzo","Rebond","문지기","","Попрыгунчик",""));
				
				Rows.Add(new AbilityDBRow("SUPERCHARGER","Supercharger","スーパーチャージャー","","","超级充能","Super abilità","Superchargeur","슈퍼차저","","Суперзарядка",""));
				
				Rows.Add(new AbilityDBRow("TOUGHGUY","Tough Guy","タフガイ","","","硬汉","Tipo tosto","Dur à cuire","터프가이","","Здоровяк",""));
				
				Rows.Add(new AbilityDBRow("SUPPLIER","Supplier","サプライヤー","","","供货商","Fornitore","Ravitailleur","공급자","","Поставщик",""));
				
				Rows.Add(new AbilityDBRow("EXTRABOOM","Extra Boom Block","追加ボムブロック","","","额外的爆炸方块","Blocco Boom esplosivo Extra","Bloc de boum supplémentaire","추가붐 블록","","Лишний бум-блок",""));
				
				Rows.Add(new AbilityDBRow("EXTRALIFE","Extra Life Block","追加ライフブロック","","","额外的生命方块","Blocco Vitale Extra","Bloc de vie supplémentaire","추가생명블록","","Лишний блок жизни",""));
				
				Rows.Add(new AbilityDBRow("MAXHPUP","Max HP++","最大HP++","","","最大HP++","PV max.++","PV max.++","최대HP++","","Макс. ОЖ++",""));
				
				Rows.Add(new AbilityDBRow("ATTACKUP","Attack++","攻撃++","","","攻击++","attacco++","Attaque++","공격++","","Атака++",""));
				
				Rows.Add(new AbilityDBRow("BURNRESIST","Burn Resist++","燃料耐性++","","","燃烧抗性++","Resistenza all'ustione++","Résistance au feu++","화상저항++","","Сопротивление к огню++",""));
				
				Rows.Add(new AbilityDBRow("CRYORESIST","Cryo Resist++","氷結耐性++","","","冰冻抗性++","Resistenza al congelamento++","Résistance à la glace++","냉기저항++","","Сопротивление к холоду++",""));
				
				Rows.Add(new AbilityDBRow("SHOCKRESIST","Shock Resist++","電気耐性++","","","电击抗性++","Resistenza allo schock elettrico++","Résistance à l'électricité++","충격저항++","","Сопротивление к электричеству++",""));
				
				Rows.Add(new AbilityDBRow("ACIDRESIST","Acid Resist++","酸耐性++","","","强酸抗性++","Resistenza all'acido++","Résistance à l'acide++","산성저항++","","Сопротивление к кислоте++",""));
				
				Rows.Add(new AbilityDBRow("STASISRESIST","Stasis Resist++","気絶耐性++","","","减速抗性++","Resistenza alla paralisi++","Résistance à la stase++","전기저항++","","Сопротивление к стазису++",""));
				
				Rows.Add(new AbilityDBRow("DECAYRESIST","Decay Resist++","毒耐性++","","","腐蚀抗性++","Resistenza al deperimento++","Résistance à la décomposition++","부식저항++","","Сопротивление к распаду++",""));
				
				Rows.Add(new AbilityDBRow("HACKRESIST","Hack Resist++","ハッキング耐性++","","","黑客抗性++","Resistenza al hackeraggio++","Résistance au piratage++","해킹저항++","","Сопротивление ко взлому++",""));
				
				Rows.Add(new AbilityDBRow("PANICRESIST","Panic Resist++","混乱耐性++","","","混乱抗性++","Resistenza al panico++","Résistance à la panique++","혼란저항++","","Сопротивление к панике++",""));
				
				Rows.Add(new AbilityDBRow("PARTNER","Partner","相棒","","","搭档","Partner","Coéquipier","파트너","","Партнер",""));
				
				Rows.Add(new AbilityDBRow("REBEL","Rebel","トラブルメーカー","","","叛党","Ribelle","Rebelle","반역자","","Мятежник",""));
				
				Rows.Add(new AbilityDBRow("VAMPIRIC","Vampiric","吸血鬼","","","吸血鬼","Vampirica","Vampire","흡혈귀","","вампир",""));
				
				Rows.Add(new AbilityDBRow("EBOMB","E-Bomb","電子爆弾","","","电子炸弹","Bomba elettronica","Bombe électronique","전자 폭탄","","Электронная бомба",""));
				
				Rows.Add(new AbilityDBRow("MINISHIELD","Mini Shield","ミニシールド","","","迷你盾牌","Mini scudo","Mini bouclier","미니 실드","","Мини щит",""));
				
				Rows.Add(new AbilityDBRow("CRITICALHIT","Critical Hit","大打撃","","","重击","Colpo critico","Coup critique","치명적인 히트","","Смертельный Хит",""));
				
			}
			/// <summary>
			/// Resolves the name with Enum.Parse, which is case-sensitive here, so "LOOTER" returns
			/// Rows[12] while "Looter" fails; on failure it logs and returns null. Numeric text
			/// also parses: "5" gives the CRYOPROOF row. "99" parses too, but the list index then
			/// throws ArgumentOutOfRangeException, which derives from ArgumentException and is
			/// caught and logged the same way, as is the ArgumentNullException raised for null.
			/// </summary>
			public IGoogle2uRow GetGenRow(string in_RowString)
			{
				IGoogle2uRow returnRow=null;
				try
				{
					returnRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
				}
				catch (ArgumentException ae)
				{
					Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
				}
				return returnRow; 
			}
			
			/// <summary>
			/// Casts the enum value straight to a list index and returns the row through the
			/// interface; for every declared member the index lies within the 36 rows.
			/// </summary>
			public IGoogle2uRow GetGenRow(rowIds in_RowID)
			{
				IGoogle2uRow returnRow=null;
				try
				{
					returnRow = Rows[(int)in_RowID];
				}
				catch (KeyNotFoundException knfe)
				{
					Debug.LogError(in_RowID + " not found: " + knfe.Message);
				}
				return returnRow; 
			}
			
/// <summary>
/// Same lookup as GetGenRow(rowIds) but typed as AbilityDBRow, so callers can read fields such as
/// _English without casting; GetRow(rowIds.EBOMB) returns Rows[33], the E-Bomb row.
/// </summary>
public AbilityDBRow GetRow(rowIds in_RowID)
{
	AbilityDBRow returnRow=null;
	try
	{
		returnRow = Rows[(int)in_RowID];
	}
	catch (KeyNotFoundException knfe)
	{
		Debug.LogError(in_RowID + " not found: " + knfe.Message);
	}
	return returnRow; 
}

/// <summary>
/// Typed twin of GetGenRow(string) with the same parsing rules: an unknown or null name logs an
/// error and returns null, so the result must be checked before use.
/// </summary>
public AbilityDBRow GetRow(string in_RowString)
{
	AbilityDBRow returnRow=null;
	try
	{
		returnRow = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
	}
	catch (ArgumentException ae)
	{
		Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
	}
	return returnRow; 
}

/// <summary>
/// Holder for the lazily created instance. An explicit static constructor means the type's static
/// field is initialized on first access to this type rather than at an earlier point of the
/// runtime's choosing. The instance is therefore built on the first read of AbilityDB.Instance, and
/// the runtime runs this type initializer only once.
/// </summary>
private class NestedAbilityDB
		{
			static NestedAbilityDB()
			{
			}
			
			internal static readonly AbilityDB instance = new AbilityDB();
		}
	}
}
