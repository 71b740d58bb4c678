/*
 * Holds a fixed in-memory table of loot names, one row per loot kind, each carrying a key and
 * display strings in several languages. The private constructor fills Rows once, and it runs only
 * when Instance is first read. Lookups turn a rowIds value, or a string parsed into one, into its
 * integer value and use that as an index into Rows. The enum, rowNames and the Add calls must
 * therefore stay in one order.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Google2u
{
	public sealed class LootDB : IGoogle2uDB
	{
		/// <summary>
		/// Reads the field of the nested holder class, so the first access builds the one LootDB
		/// and every later access returns that same object.
		/// </summary>
		public static LootDB Instance {
			get {
				return NestedLootDB.instance;
			}
		}
		/// <summary>
		/// Lists the 35 row keys in the same order as rowIds and the Add calls, so position 4 is
		/// MetalStuff in all three; lookups in this class go through the enum, not this array.
		/// </summary>
		public string[] rowNames = new string[]
		{"Null","StickyStuff","SpikyStuff","SpringyStuff","MetalStuff","AwesomeStuff","BrainyStuff","ColdStuff","ComputerStuff","CreepyStuff","DangerousStuff","FluffyStuff","FusionStuff","GlowyStuff","GoldStuff","HeartyStuff","HeavyStuff","HotStuff","IckyStuff","LiquidStuff","PixellyStuff","PlantStuff","PortalStuff","ShinyStuff","SilverStuff","SlimyStuff","StinkyStuff","StringyStuff","SweetStuff","StarryStuff","HipStuff","Medal","SpookyStuff","IcyStuff","LuckyStuff"		};
		/// <summary>
		/// Filled only by the constructor; inserting or removing entries would shift positions and
		/// make the enum-to-index lookups below return other rows.
		/// </summary>
		public List<LootDBRow> Rows = new List<LootDBRow>() {
		};
		/// <summary>
		/// Each Add appends, so a row's position equals its call order: the first call lands at
		/// index 0, matching rowIds.Null.
		/// </summary>
		LootDB()
		{
			// Each call passes the key first, then eleven text columns in a fixed column order; an
			// empty string marks a column with no text for that row.
			Rows.Add(new LootDBRow("Null","Null","なし","","","无","Nullo","Null","없음","","Null","Null"));
			Rows.Add(new LootDBRow("StickyStuff","Sticky Stuff","べたべたしたもの","","","粘性物品","Roba appiccicosa","Truc collant","끈적거리는물건","","Липучка","Manisan"));
			Rows.Add(new LootDBRow("SpikyStuff","Spiky Stuff","とがったもの","","","刺激性物品","Roba acuminata","Truc piquant","뾰족한물건","","Шипастик","Mungkin Durian"));
			Rows.Add(new LootDBRow("SpringyStuff","Springy Stuff","とびはねるもの","","","弹性物品","Roba elastica","Truc rebondissant","탄력있는물건","","Пружина","Spring"));
			Rows.Add(new LootDBRow("MetalStuff","Metal Stuff","金属のもの","","","金属物品","Roba metallica","Truc clinquant","철제물건","","Железяка","Besi"));
			Rows.Add(new LootDBRow("AwesomeStuff","Awesome Stuff","すごいもの","","","极好物品","Roba fenomenale","Truc époustouflant","멋진물건","","Ништяк","Joystik"));
			Rows.Add(new LootDBRow("BrainyStuff","Brainy Stuff","かしこいもの","","","机智物品","Roba sagace","Truc intelligent","똑똑한물건","","Мозги","Otak Engkau"));
			Rows.Add(new LootDBRow("ColdStuff","Cold Stuff","冷たいもの","","","冰冷物品","Roba fredda","Truc rafraîchissant","차가운물건","","Мороженка","Ais Krim"));
			Rows.Add(new LootDBRow("ComputerStuff","Computer Stuff","コンピューターのもの","","","电脑物品","Roba computer","Truc informatisant","컴퓨터물건","","Микросхема","Chip"));
			Rows.Add(new LootDBRow("CreepyStuff","Creepy Stuff","不気味なもの","","","恐怖物品","Roba raccapricciante","Truc flippant","오싹한물건","","Ужастик","Tengkorak"));
			Rows.Add(new LootDBRow("DangerousStuff","Dangerous Stuff","危険なもの","","","危险物品","Roba pericolosa","Truc pétant","위험한물건","","Опасная штука","Haram"));
			Rows.Add(new LootDBRow("FluffyStuff","Fluffy Stuff","ふわふわしたもの","","","蓬松物品","Roba soffice","Truc volant","푹신한물건","","Пушистик","Debu"));
			Rows.Add(new LootDBRow("FusionStuff","Fusion Stuff","溶けたもの","","","熔化物品","Roba fusionica","Truc puissant","결합된물건","","Реактор","Fusion"));
			Rows.Add(new LootDBRow("GlowyStuff","Glowy Stuff","輝くもの","","","发光物品","Roba splendente","Truc luminescent","빛나는물건","","Светящаяся штука","Radioaktif"));
			Rows.Add(new LootDBRow("GoldStuff","Gold Stuff","金色のもの","","","金制物品","Roba dorata","Truc brillant","황금물건","","Золотая штука","Pokong"));
			Rows.Add(new LootDBRow("HeartyStuff","Hearty Stuff","温かいもの","","","暖心物品","Roba cuoricini","Truc aimant","원기왕성한물건","","Сердечко","Love"));
			Rows.Add(new LootDBRow("HeavyStuff","Heavy Stuff","重いもの","","","重型物品","Roba pesante","Truc pesant","무거운물건","","Тяжелая штука","Gym"));
			Rows.Add(new LootDBRow("HotStuff","Hot Stuff","熱いもの","","","辛辣物品","Roba piccante","Truc brûlant","뜨거운물건","","Острая штука","Cili"));
			Rows.Add(new LootDBRow("IckyStuff","Icky Stuff","かゆいもの","","","恶心物品","Roba disgustosa","Truc dégoûtant","기분나쁜물건","","Мерзкая штука","???"));
			Rows.Add(new LootDBRow("LiquidStuff","Liquid Stuff","液体のもの","","","液态物品","Roba liquida","Truc coulant","액체형물건","","Жидкая штука","Bubble Tea"));
			Rows.Add(new LootDBRow("PixellyStuff","Pixelly Stuff","ピクセル状のもの","","","像素物品","Roba pixell","Truc pixellisant","픽셀형물건","","Пиксельная штука","Pixel"));
			Rows.Add(new LootDBRow("PlantStuff","Plant Stuff","植物のもの","","","植物物品","Roba vegetale","Truc grossissant","식물물건","","Растение","Benih"));
			Rows.Add(new LootDBRow("PortalStuff","Portal Stuff","ポータルのもの","","","传送门物品","Roba portale","Truc téléportant","포탈물건","","Портал","Portal"));
			Rows.Add(new LootDBRow("ShinyStuff","Shiny Stuff","光るもの","","","闪亮物品","Roba brillante","Truc luisant","빛나는물건","","Блестяшка","Bling Bling"));
			Rows.Add(new LootDBRow("SilverStuff","Silver Stuff","銀色のもの","","","银制物品","Roba argentea","Truc en argent","은제물건","","Серебряная штука","Perak"));
			Rows.Add(new LootDBRow("SlimyStuff","Slimy Stuff","スライム状のもの","","","黏滑物品","Roba viscida","Truc gluant","미끈거리는물건","","Слизь","Slimy Stuff"));
			Rows.Add(new LootDBRow("StinkyStuff","Stinky Stuff","くさいもの","","","恶臭物品","Roba puzzolente","Truc puant","냄새나는물건","","Вонючка","Smelly"));
			Rows.Add(new LootDBRow("StringyStuff","Stringy Stuff","すじばったもの","","","线形物品","Roba filante","Truc filant","지저분한물건","","Пряжа","Benang"));
			Rows.Add(new LootDBRow("SweetStuff","Sweet Stuff","スイートなもの","","","甜蜜物品","Roba dolce","Truc apetissant","달콤한물건","","Сладость","Gula-Gula"));
			Rows.Add(new LootDBRow("StarryStuff","Starry Stuff","星状のもの","","","星形物品","Roba stellate","Truc du firmament","별같은물건","","Звездочка","Bintang"));
			Rows.Add(new LootDBRow("HipStuff","Hip Stuff","おしゃれなもの","","","时尚物品","Roba vintage","Truc photographiant","힙한물건","","Хипстерская штука","Polaroid"));
			Rows.Add(new LootDBRow("Medal","Medal","メダル","","","勋章","Medaglia","Médaille","메달","","Медаль","Medal"));
			// For this row and the two after it the final argument is an empty string.
			Rows.Add(new LootDBRow("SpookyStuff","Spooky Stuff","不気味なもの","","","幽灵般的物品","Roba spettrale","Truc effrayant","무서운 물건","","ужасный штука",""));
			Rows.Add(new LootDBRow("IcyStuff","Icy Stuff","氷もの","","","冰物品","Roba ghiacciate","Truc la glace","얼음물건","","лед штука",""));
			Rows.Add(new LootDBRow("LuckyStuff","Lucky Stuff","幸運なもの","","","幸运物品","Roba fortunate","Truc chanceux","럭키 물건","","везучий штука",""));
		}
		/// <summary>
		/// Parses the name case-sensitively into rowIds and indexes Rows with it; "GoldStuff"
		/// parses to 14 and returns the GoldStuff row. An unknown name, a null, or a numeric string
		/// outside 0–34 raises an ArgumentException or a subclass, which is logged, and null is
		/// returned.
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
		/// Skips the parse: the enum value is cast straight to an index, so rowIds.Medal (31)
		/// returns Rows[31].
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
		public LootDBRow GetRow(rowIds in_RowID)
		{
			LootDBRow foundRow = null;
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
		/// Typed form of the string lookup; failures are logged and yield null as in
		/// GetGenRow(string), so callers must null-check.
		/// </summary>
		public LootDBRow GetRow(string in_RowString)
		{
			LootDBRow foundRow = null;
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
		/// Member values run 0 to 34 by declaration order and double as list indices, so a new
		/// member must be appended here and matched by an Add at the end of the constructor.
		/// </summary>
		public enum rowIds
		{
			Null,
			StickyStuff,
			SpikyStuff,
			SpringyStuff,
			MetalStuff,
			AwesomeStuff,
			BrainyStuff,
			ColdStuff,
			ComputerStuff,
			CreepyStuff,
			DangerousStuff,
			FluffyStuff,
			FusionStuff,
			GlowyStuff,
			GoldStuff,
			HeartyStuff,
			HeavyStuff,
			HotStuff,
			IckyStuff,
			LiquidStuff,
			PixellyStuff,
			PlantStuff,
			PortalStuff,
			ShinyStuff,
			SilverStuff,
			SlimyStuff,
			StinkyStuff,
			StringyStuff,
			SweetStuff,
			StarryStuff,
			HipStuff,
			Medal,
			SpookyStuff,
			IcyStuff,
			LuckyStuff,
		}
		private class NestedLootDB
		{
			/// <summary>
			/// An explicit static constructor, even empty, stops the runtime from running the field
			/// initializer early, so the LootDB is built on first use and only once.
			/// </summary>
			static NestedLootDB()
			{
			}
			internal static readonly LootDB instance = new LootDB();
		}
	}
}
