/*
 * Holds one fixed table of rows, each built from an ID string and eleven more strings, and returns
 * them by name or by enum value. A private constructor adds every row to Rows in a set order. A
 * nested holder class creates the single instance the first time Instance is read. All four
 * lookups turn their argument into an int and use it as a position in Rows, so the Add calls, the
 * rowIds members and the rowNames entries must stay in the same order.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	public sealed class SuperDB : IGoogle2uDB
	{
		/// <summary>
		/// Each Add call fixes a row's position, and the lookups use that position as their only
		/// key. BigShot is added second, so it sits at index 1, which is the value of
		/// rowIds.BigShot. Moving or inserting a line here without changing rowIds the same way
		/// shifts every later name onto the wrong row.
		/// </summary>
		private SuperDB()
		{
			// The Null row sits at index 0, which is also default(rowIds), so a rowIds field that
			// was never assigned resolves to this row.
			Rows.Add(new SuperDBRow("Null","NULL","なし","NULL","NULL","无","NULLO","NULL","없음","NULL","","NULL"));
			Rows.Add(new SuperDBRow("BigShot","Big Shot","ビッグショット","","","大型射击","Big Shot","Tir puissant","빅 샷","","Мощный выстрел","Sepak"));
			Rows.Add(new SuperDBRow("Curse","Curse","","","","诅咒","","","","","","Reserved"));
			Rows.Add(new SuperDBRow("RocketSwarm","Rocket Swarm","大量ミサイル","","","集群火箭","Rocket Swarm","Pluie de missiles","로켓무리","","Ракетный залп","Rocket Swarm"));
			Rows.Add(new SuperDBRow("StasisField","Stasis Field","フィールドスタン","","","减速力场","Campo paralizzante","Champ de stase","정지장","","Стазисное поле","Stasis Field"));
			Rows.Add(new SuperDBRow("Heal","Heal","治癒","","","治愈","Sanare","Soin","치유","","Исцеление","Heal"));
			Rows.Add(new SuperDBRow("Decay","Decay","毒","","","中毒","Deperimento","Décomposition","부식","","Распад","Decay"));
			Rows.Add(new SuperDBRow("Panic","Panic","混乱","","","混乱","Panico","Panique","혼란","","Паника","Panic"));
			Rows.Add(new SuperDBRow("Hack","Hack","ハッキング","","","黑入","Hackeraggio","Piratage","해킹","","Взлом","Hack"));
			Rows.Add(new SuperDBRow("AcidBlast","Acid Blast","アシッドブラスト","","","强酸爆发","Raffica Acida","Explosion d'acide","산성폭발","","Кислотный взрыв","Acid Blast"));
			Rows.Add(new SuperDBRow("Shockwave","Shockwave","ショックウェーブ","","","电击波","Onda Schock elettrica","Décharge d'électricité","충격파","","Электрошок","Shockwave"));
			Rows.Add(new SuperDBRow("Firestorm","Firestorm","ファイアストーム","","","火焰风暴","Tempesta infuocata","Tempête de feu","불꽃폭풍","","Огненный шторм","Firestorm"));
			Rows.Add(new SuperDBRow("Blizzard","Blizzard","ブリザード","","","暴风雪","Bufera di neve","Blizzard","눈보라","","Вьюга","Ice Ice Baby"));
			Rows.Add(new SuperDBRow("HighNoon","High Noon","真昼の決闘","","","正午","Mezzogiorno solare","Duel","정오","","Меткая стрельба","High Noon"));
			Rows.Add(new SuperDBRow("Hack1337","1337 Hack","ハッキング1337","","","黑客1337","1337 Hackeraggio","Piratage 1337","1337 해킹","","Взлом 1337","1337 Hack"));
			Rows.Add(new SuperDBRow("FullHeal","Full Heal","完全治癒","","","完全治愈","Guarigione completa","Soin complet","완전치유","","Полное исцеление","Full Heal"));
			Rows.Add(new SuperDBRow("ExtraShot","Extra Shot","追加ショット","","","追加射击","Lancio extra","Tir supplémentaire","추가공격","","Лишний выстрел","Extra Shot"));
			Rows.Add(new SuperDBRow("SuperTeam","Super Team","スーパーチーム","","","超级团队","Super squadra","Super équipe","슈퍼팀","","Суперкоманда","Super Team"));
			Rows.Add(new SuperDBRow("Shield","Shield","シールド","","","护盾","Scudo","Bouclier","실드","","Щит","Shield"));
			Rows.Add(new SuperDBRow("GemCap","Shifty Coins++","シフティコイン++","","","万变币++","Monete Shifty++","Pièces de Patte-pelu++","시프티 동전++","","Монеты Проныры++","Shifty Coins++"));
			Rows.Add(new SuperDBRow("ClearBlocks","Clear Blocks","ブロッククリア","","","消除方块","Cancella i blocchi","Élimination de blocs","블록치우기","","Расчистка блоков","Clear Blocks"));
			Rows.Add(new SuperDBRow("TimeBreak","Time Break","時間よ止まれ","","","时间停滞","Ferma il tempo","Pause","휴식시간","","Пауза","Time Break"));
			Rows.Add(new SuperDBRow("Chaos","Chaos","カオス","","","混乱","Caos","Chaos","혼란","","Хаос","Chaos"));
			Rows.Add(new SuperDBRow("Pandemic","Pandemic","パンデミック","","","瘟疫","Pandemia","Pandémie","범유행","","Пандемия","Pandemic"));
			Rows.Add(new SuperDBRow("Scanner","Scanner","スキャナー","","","扫描仪","Scanner","Scanner","스캐너","","Сканер","Scanner"));
			Rows.Add(new SuperDBRow("NegatronBomb","Negatron Bomb","ネガトロン爆弾","","","负极炸弹","Bomba di Negatron","Bombe à negatron","음전자 폭탄","","Негатронная бомба","Bomb Terrer"));
			Rows.Add(new SuperDBRow("LetsDance","Let's Dance","踊りましょう","","","起舞吧","Balliamo","Allez, Dansons","춤추 자","","Потанцуем","Tari-Menari"));
			Rows.Add(new SuperDBRow("Enfeeble","Enfeeble","衰弱させる","","","衰弱","Indebolire","Affaiblir","약화시키다","","расслаблять",""));
			Rows.Add(new SuperDBRow("MaxHpUp","MAX HP +100","MAX HP +100","","","MAX HP +100","PV MAX +100","MAX HP +100","MAX HP +100","","MAX HP +100","MAX HP +100"));
			Rows.Add(new SuperDBRow("ArmorBreak","Armor Break","敗北防御","","","打破防御","Breccia la difesa","Briser la Défense","방위를 파괴하다","","уничтожить Защита","Armor Break"));
			Rows.Add(new SuperDBRow("ElementalBreak","Elemental Break","敗北エレメント防御","","","打破元素防御","Breccia la difesa elementare","Briser la Élémental Défense","정령 방위를 파괴하다","","уничтожить Стихии Защита","Elemental"));
		}

		/// <summary>
		/// Reading Instance is what first touches NestedSuperDB, so the constructor above runs
		/// once, on that first read, and every later read returns the same object.
		/// </summary>
		public static SuperDB Instance	{		get { return NestedSuperDB.instance; }			}

		private class NestedSuperDB
		{
			internal static readonly SuperDB instance = new SuperDB();

			/// <summary>
			/// Though empty, the explicit static constructor keeps the type from being marked
			/// beforefieldinit, so the instance field is initialised only when NestedSuperDB is
			/// first used.
			/// </summary>
			static NestedSuperDB()
			{
			}
		}

		/// <summary>
		/// Members take the implicit values 0 to 30 in declaration order, and each value must equal
		/// the position of the matching row in Rows.
		/// </summary>
		public enum rowIds
		{
			Null,
			BigShot,
			Curse,
			RocketSwarm,
			StasisField,
			Heal,
			Decay,
			Panic,
			Hack,
			AcidBlast,
			Shockwave,
			Firestorm,
			Blizzard,
			HighNoon,
			Hack1337,
			FullHeal,
			ExtraShot,
			SuperTeam,
			Shield,
			GemCap,
			ClearBlocks,
			TimeBreak,
			Chaos,
			Pandemic,
			Scanner,
			NegatronBomb,
			LetsDance,
			Enfeeble,
			MaxHpUp,
			ArmorBreak,
			ElementalBreak
		}  
		/// <summary>
		/// Lists the same 31 names in the same order as rowIds; the lookups here parse the enum and
		/// do not read this array.
		/// </summary>
		public string[] rowNames = {
			"Null",
			"BigShot",
			"Curse",
			"RocketSwarm",
			"StasisField",
			"Heal",
			"Decay",
			"Panic",
			"Hack",
			"AcidBlast",
			"Shockwave",
			"Firestorm",
			"Blizzard",
			"HighNoon",
			"Hack1337",
			"FullHeal",
			"ExtraShot",
			"SuperTeam",
			"Shield",
			"GemCap",
			"ClearBlocks",
			"TimeBreak",
			"Chaos",
			"Pandemic",
			"Scanner",
			"NegatronBomb",
			"LetsDance",
			"Enfeeble",
			"MaxHpUp",
			"ArmorBreak",
			"ElementalBreak"		
		};
		/// <summary>
		/// The constructor fills it with 31 rows; being public, any entry added or removed
		/// elsewhere shifts the positions the lookups index.
		/// </summary>
		public List<SuperDBRow> Rows = new List<SuperDBRow>();

		/// <summary>
		/// Parses the name into rowIds and uses its value as the index, so "Heal" gives 5 and reads
		/// Rows[5]. Matching is case-sensitive. A name not in the enum makes Enum.Parse throw
		/// ArgumentException, which is logged and leaves the result null. A numeric string such as
		/// "5" also parses and returns the Heal row.
		/// </summary>
		public IGoogle2uRow GetGenRow (string in_RowString)	
		{
			IGoogle2uRow returnRow = null;
			try
			{
				returnRow = Rows[(int) Enum.Parse(typeof(rowIds), in_RowString) ] ;
			}
			catch( ArgumentException )
			{
				Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
			}
			return returnRow ;	
		}

		/// <summary>
		/// Casts the enum value straight to an index, with no parsing, and returns the row through
		/// the shared row interface.
		/// </summary>
		public IGoogle2uRow GetGenRow (rowIds in_RowID)	
		{
			IGoogle2uRow returnRow = null;
			try
			{
				returnRow = Rows[(int) in_RowID];
			}
			catch (KeyNotFoundException in_ex)
			{
				Debug.LogError( in_RowID + " not found: " + in_ex.Message);
			}	
			return returnRow;	
		}

		/// <summary>
		/// Same lookup as the enum overload of GetGenRow, typed as SuperDBRow so callers need no
		/// cast.
		/// </summary>
		public SuperDBRow GetRow (rowIds in_RowID)	
		{
			SuperDBRow returnRow = null;
			try
			{
				returnRow = Rows[(int) in_RowID];
			}
			catch (KeyNotFoundException in_ex)
			{
				Debug.LogError( in_RowID + " not found: " + in_ex.Message);
			}	
			return returnRow;	
		}

		/// <summary>
		/// Same name lookup as the string overload of GetGenRow; returns null after logging when
		/// the name is not in rowIds.
		/// </summary>
		public SuperDBRow GetRow (string in_RowString)	
		{
			SuperDBRow returnRow = null;
			try
			{
				returnRow = Rows[(int) Enum.Parse(typeof(rowIds), in_RowString) ] ;
			}
			catch( ArgumentException )
			{
				Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
			}
			return returnRow ;	
		}
	}
}
