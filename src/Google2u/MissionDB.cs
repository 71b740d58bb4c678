/*
 * Defines the mission name table. MissionDBRow stores one mission's name in eleven language
 * columns. MissionDB builds all 36 rows once, in a constructor reached only through a lazily
 * created singleton. Callers look a row up by rowIds value or by key string, then read a language
 * by column number through the indexer or GetStringDataByIndex, or by column name through
 * GetStringData. The enum's numeric values serve directly as positions in Rows, so the enum,
 * rowNames and the Add sequence share one order.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Google2u
{
	/// <summary>
	/// Serializable lets Unity store the public string fields; the key passed to the constructor is
	/// not kept, so a row does not know its own key.
	/// </summary>
	[System.Serializable]
	public class MissionDBRow : IGoogle2uRow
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
		/// After the key, parameters follow the column order English through Manglish; each value
		/// is trimmed of surrounding whitespace, so a null argument would throw here.
		/// </summary>
		public MissionDBRow(string __ID, string __English,string __Japanese,string __German,string __Spanish,string __Chinese,string __Italian,string __French,string __Korean,string __Portuguese,string __Russian,string __Manglish)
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
		/// Fixed at 11, the number of language columns, so valid indices run 0 to 10; the key is
		/// not counted.
		/// </summary>
		public int Length {
			get {
				return 11;
			}
		}
		/// <summary>
		/// Delegates to GetStringDataByIndex, so an index outside 0–10 returns an empty string
		/// instead of throwing.
		/// </summary>
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		/// <summary>
		/// Column numbers follow the constructor's parameter order: 0 is English, 4 is Chinese, 10
		/// is Manglish. Any other number falls through the switch, and the initial empty string is
		/// returned.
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
		/// Matches the column name exactly and case-sensitively: "Chinese" returns _Chinese, but
		/// "chinese" returns an empty string, as does any unknown name or null.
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
		/// <summary>
		/// Builds one line with every column labelled in index order, such as "{English : Star
		/// Track} {Japanese : ...} ", with a trailing space after the last brace.
		/// </summary>
		public override string ToString()
		{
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
namespace Google2u
{
	/// <summary>
	/// The constructor is private, so Instance is the only way to obtain the table.
	/// </summary>
	public sealed class MissionDB : IGoogle2uDB
	{
		public static MissionDB Instance {
			get {
				return NestedMissionDB.instance;
			}
		}
		/// <summary>
		/// Holds the 36 mission keys in enum order; the lookups below do not read it.
		/// </summary>
		public string[] rowNames = new string[]
		{"StarTrack","MadMaximus","ANewRope","MetalGiant","PacificGrim","Preydator","StarshipPoopers","ReturnOfThePuff","BackToThePast","Matrices","Metropolice","PlanetOfTheRobots","Termination","MajorityReport","TheThang","IndependenceWeek","TheSixthElement","SwordWalker","PlanetTrip","TheDayThePuffStoodStill","AnAbyss","PitchBlack","FireFlies","PuffInTheShell","Avatar","WarOfTheUrrls","Akira","District8","TotalRecall","TheyLive","CloseEncounters","GalaxyQuest","ExtraTerrestrial","Aliens","Flash","RaidOnEndoor"		};
		public List<MissionDBRow> Rows = new List<MissionDBRow>() {
		};
		/// <summary>
		/// Adds rows in rowIds order, so each row sits at its enum value: StarTrack at 0, Matrices
		/// at 9, RaidOnEndoor at 35.
		/// </summary>
		MissionDB()
		{
			Rows.Add(new MissionDBRow("StarTrack","Star Track","スタートラック","","","星际迷行","Star Track","Star Traque","스타트랙","","Звездная муть","Operasi Balik Kampung"));
			Rows.Add(new MissionDBRow("MadMaximus","Mad Maximus","マッド・マキシマム","","","疯狂至尊","Mad Maximus","Mad Maximus","매드맥시머스","","Безумный Максимус","Operasi Kangkung"));
			Rows.Add(new MissionDBRow("ANewRope","A New Rope","新しいロープ","","","新的线绳","A New Rope","La Guerre des ficelles","새로운 밧줄","","Новая одежда","Operasi Pasar Pagi"));
			Rows.Add(new MissionDBRow("MetalGiant","Metal Giant","メタルの巨人","","","铁之巨人","Metal Giant","Le Géant de métal","금속거인","","Металлический гигант","Operasi Pasar Malam"));
			Rows.Add(new MissionDBRow("PacificGrim","Pacific Grim","パシフィックグリム","","","坏太平洋","Pacific Grim","Pacific Rime","퍼시픽 그림","","Тихоокеанский манеж","Operasi Trafik Jam"));
			Rows.Add(new MissionDBRow("Preydator","Preydator","プレイデーター","","","铁血战士","Preydator","Proiedator","포식자","","Добыча","Operasi Mamak Protokol"));
			Rows.Add(new MissionDBRow("StarshipPoopers","Starship Poopers","スターシッププーパーズ","","","星河战屁","Starship Poopers","Starship waters","스타십 푸퍼스","","Звездный понос","Operasi Keretapi"));
			Rows.Add(new MissionDBRow("ReturnOfThePuff","Return of the Puff","パフの帰還","","","泡泡归来","Return of the Puff","Le Retour du Poum","퍼프의 귀환","","Возвращение пшика","Operasi Cari Parking"));
			Rows.Add(new MissionDBRow("BackToThePast","Back To The Past","過去に戻る","","","回到过去","Back To The Past","Retour vers le passé","백 투더 패스트","","Назад в прошлое","Operasi Connect Free Wifi"));
			Rows.Add(new MissionDBRow("Matrices","Matrices","Matrices","","","黑科帝国","Matrices","Matrices","매트리스","","Матричка","Operasi Yumcha"));
			Rows.Add(new MissionDBRow("Metropolice","Metropolice","Metropolice","","","星际特警","Metropolice","Metropolice","메트로폴리스","","Метрополь","Operasi Beratur"));
			Rows.Add(new MissionDBRow("PlanetOfTheRobots","Planet of the Robots","ロボットの惑星","","","机甲星球崛起","Planet of the Robots","La Planète des robots","로봇행성","","Планета роботов","Operasi Double Park"));
			Rows.Add(new MissionDBRow("Termination","Termination","Termination","","","终节者","Termination","Termination","처단","","Терминация","Operasi Musang King"));
			Rows.Add(new MissionDBRow("MajorityReport","Majority Report","マジョリティレポート","","","多数派报告","Majority Report","Majority Report","메이저리티 리포트","","Отчет о меньшинстве","Operasi Kuih-Muih"));
			Rows.Add(new MissionDBRow("TheThang","The Thang","遊星からの物体Y","","","天空之间","The Thang","Le Machin","그것","","Что-то","Operasi Kurang Ais"));
			Rows.Add(new MissionDBRow("IndependenceWeek","Independence Week","独立の週","","","独立周","Independence Week","Independence Week","인디펜던스 위크","","Неделя независимости","Operasi Petrol Hike"));
			Rows.Add(new MissionDBRow("TheSixthElement","The Sixth Element","第六のエレメント","","","第六元素","The Sixth Element","Le Sixième élément","제6원소","","Шестой элемент","Operasi Batu Seremban"));
			Rows.Add(new MissionDBRow("SwordWalker","Sword Walker","スウォードウォーカー","","","剑客","Sword Walker","Bled runner","소드워커","","Бегущий по мечу","Operasi Ang Pao"));
			Rows.Add(new MissionDBRow("PlanetTrip","2020: Planet Trip","2020：惑星の旅","","","2020：行星之旅","2020: Planet Trip","2020 : la virée de l'espace","2020: 플래닛 트립","","2020: Планетная Одиссея","Operasi Jerebu"));
			Rows.Add(new MissionDBRow("TheDayThePuffStoodStill","The Day the Puffs Stood Still","パフが静止する日","","","泡泡停转之日","The Day the Puffs Stood Still","Le jour où le Poum s'arrêta","퍼프가 멈추는날","","День, когда пшики остановились","Operasi Tambah Pedas"));
			// From AnAbyss (20) to the end only the Chinese column has text, so column 4 gives a
			// name while columns 0–3 and 5–10 return empty strings for these rows.
			Rows.Add(new MissionDBRow("AnAbyss","","","","","深渊来临","","","","","",""));
			Rows.Add(new MissionDBRow("PitchBlack","","","","","极黑时代","","","","","",""));
			Rows.Add(new MissionDBRow("FireFlies","","","","","萤火虫之光","","","","","",""));
			Rows.Add(new MissionDBRow("PuffInTheShell","","","","","泡泡群","","","","","",""));
			Rows.Add(new MissionDBRow("Avatar","","","","","正义化身","","","","","",""));
			Rows.Add(new MissionDBRow("WarOfTheUrrls","","","","","乌尔之战","","","","","",""));
			Rows.Add(new MissionDBRow("Akira","","","","","阿基拉","","","","","",""));
			Rows.Add(new MissionDBRow("District8","","","","","第八区","","","","","",""));
			Rows.Add(new MissionDBRow("TotalRecall","","","","","总召回","","","","","",""));
			Rows.Add(new MissionDBRow("TheyLive","","","","","他们活着","","","","","",""));
			Rows.Add(new MissionDBRow("CloseEncounters","","","","","亲密接触","","","","","",""));
			Rows.Add(new MissionDBRow("GalaxyQuest","","","","","星际探索","","","","","",""));
			Rows.Add(new MissionDBRow("ExtraTerrestrial","","","","","系外之物","","","","","",""));
			Rows.Add(new MissionDBRow("Aliens","","","","","外星人","","","","","",""));
			Rows.Add(new MissionDBRow("Flash","","","","","闪光","","","","","",""));
			Rows.Add(new MissionDBRow("RaidOnEndoor","","","","","突袭","","","","","",""));
		}
		/// <summary>
		/// Parses the key into rowIds, then indexes Rows: "PlanetTrip" gives 18 and the row whose
		/// English text is "2020: Planet Trip". An unknown or null key, or a numeric string beyond
		/// 35, ends in an ArgumentException or subclass, which is logged while null is returned.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow foundRow = null;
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
		/// <summary>
		/// Skips parsing and casts the enum straight to a position, returning the row through the
		/// shared interface.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow foundRow = null;
			try
			{
				foundRow = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException ke)
			{
				Debug.LogError(in_RowID + " not found: " + ke.Message);
			}
			return foundRow;
		}
		/// <summary>
		/// Typed form of the enum lookup, for callers that need the row's language fields directly.
		/// </summary>
		public MissionDBRow GetRow(rowIds in_RowID)
		{
			MissionDBRow foundRow = null;
			try
			{
				foundRow = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException ke)
			{
				Debug.LogError(in_RowID + " not found: " + ke.Message);
			}
			return foundRow;
		}
		/// <summary>
		/// Typed form of the string lookup; it logs and returns null on the same failures, so
		/// results must be null-checked.
		/// </summary>
		public MissionDBRow GetRow(string in_RowString)
		{
			MissionDBRow foundRow = null;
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
		/// <summary>
		/// Implicit values 0 to 35 in declaration order are the list positions; reordering members
		/// or inserting one mid-list would make every later lookup return a different mission.
		/// </summary>
		public enum rowIds
		{
			StarTrack,
			MadMaximus,
			ANewRope,
			MetalGiant,
			PacificGrim,
			Preydator,
			StarshipPoopers,
			ReturnOfThePuff,
			BackToThePast,
			Matrices,
			Metropolice,
			PlanetOfTheRobots,
			Termination,
			MajorityReport,
			TheThang,
			IndependenceWeek,
			TheSixthElement,
			SwordWalker,
			PlanetTrip,
			TheDayThePuffStoodStill,
			AnAbyss,
			PitchBlack,
			FireFlies,
			PuffInTheShell,
			Avatar,
			WarOfTheUrrls,
			Akira,
			District8,
			TotalRecall,
			TheyLive,
			CloseEncounters,
			GalaxyQuest,
			ExtraTerrestrial,
			Aliens,
			Flash,
			RaidOnEndoor,
		}
		/// <summary>
		/// Lazy singleton holder: the empty static constructor keeps the runtime from initializing
		/// the field before first use, and type initialization runs only once, so one MissionDB is
		/// built when Instance is first read.
		/// </summary>
		private class NestedMissionDB
		{
			static NestedMissionDB()
			{
			}
			internal static readonly MissionDB instance = new MissionDB();
		}
	}
}
