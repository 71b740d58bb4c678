/*
 * Holds localised description texts, one row per entry, and looks them up by name or by enum value
 * in the same way as SuperDB. Each SuperDescriptionDBRow keeps eleven trimmed text columns and
 * returns them by column index, by column name or as one combined string. SuperDescriptionDB
 * builds its 30 rows once in a private constructor, behind a lazily created singleton. Its lookups
 * cast a rowIds value to an int and read that position in Rows. Its rowIds order differs from
 * SuperDB's, so entries with the same name have different integer values in the two tables.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Marked Serializable so its public text fields can be stored by serializers such as Unity's.
	/// </summary>
	[Serializable]
	public class SuperDescriptionDBRow : IGoogle2uRow
	{
		/// <summary>
		/// The field order here matches indexes 0 to 10 in GetStringDataByIndex and the column
		/// names in GetStringData. A new column needs a field, a constructor parameter, a case in
		/// both switches, a ToString line and a larger Length.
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
		/// Every text argument is trimmed before it is stored, so each must be non-null or Trim
		/// throws. Only leading and trailing whitespace is removed: "Heal the entire team for {0}
		/// HP " is stored without its final space, while {0} markers and inner text stay as given.
		/// </summary>
		public SuperDescriptionDBRow(string __ID, string __English, string __Japanese, string __German, string __Spanish, string __Chinese, string __Italian, string __French, string __Korean, string __Portuguese, string __Russian, string __Manglish)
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
		/// Fixed at 11, the number of text columns, so indexes 0 to 10 are the valid range for the
		/// indexer.
		/// </summary>
		public int Length
		{
			get{ return 11; }
		}
		/// <summary>
		/// Read-only; reading row[i] is the same as calling GetStringDataByIndex(i).
		/// </summary>
		public string this[int i] 
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}
		/// <summary>
		/// Maps an index to a column through the switch. Any index outside 0 to 10, including
		/// negatives, matches no case and returns string.Empty instead of throwing, so row[11]
		/// yields an empty string.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string retVal = string.Empty;
			switch(index)
			{
			case 0 : retVal = _English.ToString(); break;
			case 1 : retVal = _Japanese.ToString(); break;
			case 2 : retVal = _German.ToString(); break;
			case 3 : retVal = _Spanish.ToString(); break;
			case 4 : retVal = _Chinese.ToString(); break;
			case 5 : retVal = _Italian.ToString(); break;
			case 6 : retVal = _French.ToString(); break;
			case 7 : retVal = _Korean.ToString(); break;
			case 8 : retVal = _Portuguese.ToString(); break;
			case 9 : retVal = _Russian.ToString(); break;
			case 10 : retVal = _Manglish.ToString(); break;
			}
			return retVal;
		}
		/// <summary>
		/// The switch compares names exactly and case-sensitively: "French" returns the French
		/// text, while "french" or an unknown name returns string.Empty.
		/// </summary>
		public string GetStringData(string colID)
		{
			string retVal = string.Empty;
			switch(colID)
			{
			case "English" : retVal = _English.ToString(); break;
			case "Japanese" : retVal = _Japanese.ToString(); break;
			case "German" : retVal = _German.ToString(); break;
			case "Spanish" : retVal = _Spanish.ToString(); break;
			case "Chinese" : retVal = _Chinese.ToString(); break;
			case "Italian" : retVal = _Italian.ToString(); break;
			case "French" : retVal = _French.ToString(); break;
			case "Korean" : retVal = _Korean.ToString(); break;
			case "Portuguese" : retVal = _Portuguese.ToString(); break;
			case "Russian" : retVal = _Russian.ToString(); break;
			case "Manglish" : retVal = _Manglish.ToString(); break;
			}
			return retVal;
		}
		/// <summary>
		/// Joins every column as a {Name : text} group followed by a space, in field order, so the
		/// result always ends with a trailing space. A row whose texts are all empty still prints
		/// all eleven labels.
		/// </summary>
		public override string ToString()
		{
			string retVal = string.Empty;       
			retVal += "{English : " + _English.ToString() + "} ";
			retVal += "{Japanese : " + _Japanese.ToString() + "} ";
			retVal += "{German : " + _German.ToString() + "} ";
			retVal += "{Spanish : " + _Spanish.ToString() + "} ";
			retVal += "{Chinese : " + _Chinese.ToString() + "} ";
			retVal += "{Italian : " + _Italian.ToString() + "} ";
			retVal += "{French : " + _French.ToString() + "} ";
			retVal += "{Korean : " + _Korean.ToString() + "} ";
			retVal += "{Portuguese : " + _Portuguese.ToString() + "} ";
			retVal += "{Russian : " + _Russian.ToString() + "} ";
			retVal += "{Manglish : " + _Manglish.ToString() + "} ";
			return retVal;
		}
	}

	/// <summary>
	/// Table of description rows served through a singleton. Positions in Rows must line up with
	/// rowIds, because the lookups use the enum value as a list index.
	/// </summary>
	public sealed class SuperDescriptionDB : IGoogle2uDB
	{
		/// <summary>
		/// Rows are added in rowIds order, so the position of each Add is the lookup key. Enfeeble
		/// is added third, at index 2, and Curse at index 27, the reverse of their places in
		/// SuperDB. An int taken from SuperDB.rowIds.Curse (2) would therefore select Enfeeble
		/// here, so look rows up by name or by this class's own enum.
		/// </summary>
		private SuperDescriptionDB()
		{
			// The Null row at index 0 is what default(rowIds) resolves to; its texts are filled
			// in, not empty.
			Rows.Add(new SuperDescriptionDBRow("Null","NULL","なし","NULL","NULL","无","NULLO","NULL","없음","NULL","NULL","NULL"));
			// In a regular C# string literal, \\n is an escaped backslash followed by n. These
			// rows therefore store the two characters backslash and n rather than a line break,
			// and Trim leaves them in place.
			Rows.Add(new SuperDescriptionDBRow("BigShot","Deal {0} damage to a targeted/random enemy","ターゲット、またはランダム\\nな敵にダメージ{0}を与える","","","对已瞄准的/随机敌人造成{0}伤害。","Infligge {0} di danni a un nemico bersagliato / casuale","Inflige {0} dégâts à un ennemi ciblé/aléatoire","지정/무작위적에게{0}의피해를\\n입힙니다.","","Наносит урон ({0}) по выбранному или случайному противнику.",""));
			Rows.Add(new SuperDescriptionDBRow("Enfeeble","Deal {0} damage to all enemies and reduce all enemy defenses","敵全員にダメージ{0}を\\n与え、防御ーを無効化する","","","对所有敌人造成{0}伤害，并摧毁防御力","Infligge {0} di danni a tutti i nemici e riducono tutte le loro difese nemiche","Inflige {0} dégâts à tous les ennemis, détruit défense","모든적에게{0}의피해를입히고\\n방어를무력화합니다","","Наносит всем противникам урон ({0}) и снижает Защита",""));
			Rows.Add(new SuperDescriptionDBRow("RocketSwarm","Fire 10 shots, {0} damage each, at a targeted enemy/random enemies","ターゲット、またはランダム\\nな敵にダメージ{0}を与える\\nショットを10回発射する","","","对已瞄准的/随机敌人射击10发，每发造成{0}伤害","Spara 10 lanci, {0} di danno ciascuno, a un nemico designato / a nemici casuali","Envoie 10 tirs, infligeant {0} dégâts chacun, sur un ennemi ciblé/des ennemis aléatoires","지정한적/무작위적에게10방을\\n쏴서각각{0}의피해를입힙니다.","","10 выстрелов, каждый с уроном {0}, по выбранному противнику / случайным противникам.",""));
			Rows.Add(new SuperDescriptionDBRow("StasisField","Deal {0} damage to a targeted/random enemy, stunning them","ターゲット、またはランダム\\nな敵にダメージ{0}を与え、\\n気絶させる","","","对已瞄准的/随机敌人造成{0}伤害，并令其晕眩。","Infligge {0} di danni a un nemico bersagliato / casuale, stordendolo","Inflige {0} dégâts à un ennemi ciblé/aléatoire et l'étourdit","지정/무작위적에게{0}의피해를\\n입히고기절시킵니다.","","Наносит урон ({0}) по выбранному или случайному противнику и оглушает его",""));
			Rows.Add(new SuperDescriptionDBRow("Heal","Heal the entire team for {0} HP ","チームの全員を{0}HPで治癒\\nする","","","全队恢复{0}生命值","Guarisci l'intero team per {0} PV","Restaure {0} PV à toute l'équipe","팀 전체를{0} HP 회복시킵니다.","","Лечит всю команду, восполняя {0} ОЖ",""));
			Rows.Add(new SuperDescriptionDBRow("Decay","Cause 20% HP damage to a targeted/random enemy every turn","ターゲット、またはランダム\\nな敵に、毎回HPの20%\\nのダメージを与える","","","每回合对已瞄准的/随机敌人的生命值造成20%的伤害","Causa il 20% di danni dei PV a un nemico bersagliato / casuale in ogni turno","Inflige 20 % de dégâts aux PV d'un ennemi ciblé/aléatoire à chaque tour","매 턴마다지정/무작위적에게20%\\n의HP피해를유발합니다.","","Наносит урон в 20% от ОЖ по выбранному или случайному противнику каждый ход",""));
			Rows.Add(new SuperDescriptionDBRow("Panic","Cause a targeted/random enemy to panic","ターゲット、またはランダム\\nな敵を混乱させる","","","使已瞄准的/随机敌人陷入混乱","Causa un nemico mirato / casuale di farsi prendere dal panico","Provoque la panique chez un ennemi ciblé/aléatoire","지정/무작위적을혼란에빠뜨립니다.","","Вызывает панику у выбранного или случайного противника",""));
			Rows.Add(new SuperDescriptionDBRow("Hack","Disable a targeted/random enemy's Super, or uses a targeted block","ターゲット、またはランダム\\nな敵のスーパーを無効化するか","","","禁止已瞄准的/随机敌人进入超级状态或使用已瞄准的方块","Disabilita una Super abilità ad un nemico mirato / casuale o su un blocco mirato","Désactive le Super d'un ennemi ciblé/aléatoire, ou utilise un bloc ciblé","지정/무작위적의슈퍼를무력화하\\n거나, 지정한방어를사용합니다.","","Лишает выбранного или случайного противника возможности использовать суперспособность либо задействует выбранный блок",""));
			Rows.Add(new SuperDescriptionDBRow("AcidBlast","Deal {0} acid damage to all enemies","敵全員に酸ダメージ{0}を\\n与える","","","对所有敌人造成{0}强酸伤害","Infligge {0} di danni acidi a tutti i nemici","Inflige {0} dégâts d'acide à tous les ennemis","모든적에게{0}의산성피해를입힙\\n니다.","","Наносит всем противникам урон кислотой ({0})",""));
			Rows.Add(new SuperDescriptionDBRow("Shockwave","Deal {0} shock damage to all enemies","敵全員に電気ダメージ{0}を\\n与える","","","对所有敌人造成{0}电击伤害","Infligge {0} di danni da shock elettrici a tutti i nemici","Inflige {0} dégâts d'électricité à tous les ennemis","모든적에게{0}의충격피해를입힙\\n니다.","","Наносит всем противникам урон электричеством ({0})",""));
			Rows.Add(new SuperDescriptionDBRow("Firestorm","Deal {0} burn damage to all enemies","敵全員に燃焼ダメージ{0}を\\n与える","","","对所有敌人造成{0}燃烧伤害","Infligge {0} di ustione danni a tutti i nemici","Inflige {0} dégâts de feu à tous les ennemis","모든적에게{0}의화상피해를입힙\\n니다.","","Наносит всем противникам урон огнем ({0})",""));
			Rows.Add(new SuperDescriptionDBRow("Blizzard","Deal {0} cryo damage to all enemies","敵全員に氷結ダメージ{0}を\\n与える","","","对所有敌人造成{0}冰冻伤害","Infligge {0} di danni da crio congelamento a tutti i nemici","Inflige {0} dégâts de glace à tous les ennemis","모든적에게{0}의냉기피해를입힙\\n니다.","","Наносит всем противникам урон холодом ({0})",""));
			Rows.Add(new SuperDescriptionDBRow("HighNoon","Fire 7 shots randomly, dealing {0} damage with every shot","ランダムに7回射撃し、\\n毎回ダメージ{0}を与える","","","随机射击7发，每次造成{0}伤害","Spara 7 lanci a caso, infliggendo {0} di danni ad ogni colpo","Envoie 7 tirs aléatoires, ce qui inflige {0} dégâts à chaque tir","무작위로 7방을 발사해각각{0}의\\n피해를입힙니다.","","7 случайных выстрелов, каждый из которых наносит урон ({0})",""));
			Rows.Add(new SuperDescriptionDBRow("Hack1337","Deal {0} damage to all enemies and disable their Supers","敵全員にダメージ{0}を\\n与え、スーパーを無効化する","","","对所有敌人造成{0}伤害，并禁止其进入超级状态","Infligge {0} di danni a tutti i nemici e disabilita le loro Super abilità","Inflige {0} dégâts à tous les ennemis et désactive leurs Supers","모든적에게{0}의피해를입히고\\n슈퍼를무력화합니다.","","Наносит всем противникам урон ({0}) и лишает возможности использовать суперспособности",""));
			Rows.Add(new SuperDescriptionDBRow("FullHeal","Heal the entire team to full","チームの全員を完全に治癒\\nする","","","使全队恢复所有生命值","Guarisci l'intera squadra","Restaure toute la santé de l'équipe","팀 전체를완전히치유합니다.","","Лечит всю команду до максимума",""));
			Rows.Add(new SuperDescriptionDBRow("ExtraShot","Adds an extra shot for the entire team","チームの全員に追加ショッ\\nトを加える","","","全队射击数+1","Aggiunge un colpo in più per l'intera squadra","Ajoute un tir supplémentaire à toute l'équipe","팀 전체에추가공격을추가합니다.","","Дополнительный выстрел всей команде",""));
			Rows.Add(new SuperDescriptionDBRow("SuperTeam","Gives the entire team full Super Charge","チームの全員にフル・ \\nスーパーチャージを与える","","","使全队的超级状态条充满","Fornisce all'intera squadra le Super abilità attivate","Remplit la Super charge de toute l'équipe","팀 전체에슈퍼차지를줍니다.","","Полный заряд суперспособности для всей команды",""));
			Rows.Add(new SuperDescriptionDBRow("Shield","Gives the entire team a Shield (doesn't stack)","チームの全員にシールドを\\n与える（積み重ね不可能）","","","使全队获得一层护盾（不可叠加）","Fornisce a tutta la squadra uno scudo (non accatastabile)","Donne un bouclier à toute l'équipe (ne se cumule pas)","팀 전체에실드를줍니다. \\n(중복 불가)","","Щит для всей команды (эффект не накапливается)",""));
			Rows.Add(new SuperDescriptionDBRow("GemCap","Increase Shifty Coin cap","シフティコインの上限を上\\nげる","","","提升万变币的上限","Aumentare la capacità della Shifty moneta","Augmente la limite de pièces de Patte-pelu","시프티동전제한을늘립니다.","","Повышает максимум монет Проныры",""));
			Rows.Add(new SuperDescriptionDBRow("ClearBlocks","Clear all blocks in the level","そのレベルのブロックを全\\nて除去する","","","清除此关卡中所有的方块","Cancella tutti i blocchi nel livello","Élimine tous les blocs du niveau","레벨내 모든 블록을제거합니다.","","Взрывает все блоки на уровне",""));
			Rows.Add(new SuperDescriptionDBRow("TimeBreak","Stun all enemies","敵全員を気絶させる","","","使所有敌人陷入晕眩","Stordisce tutti i nemici","Étourdit tous les ennemis","모든적을기절시킵니다.","","Оглушает всех противников",""));
			Rows.Add(new SuperDescriptionDBRow("Chaos","Cause Panic in all enemies","敵全員を混乱させる","","","是所有敌人陷入混乱","Causa il Panico a tutti i nemici","Provoque la panique chez tous les ennemis","모든적의혼란을유발합니다.","","Повергает всех противников в панику",""));
			Rows.Add(new SuperDescriptionDBRow("Pandemic","Apply Decay to all enemies","敵全員に毒を盛る","","","使所有敌人受到腐蚀","Applica il Deperimento a tutti i nemici","Applique décomposition à tous les ennemis","모든적에게부식을적용합니다.","","Применяет распад ко всем противникам",""));
			Rows.Add(new SuperDescriptionDBRow("Scanner","Deal {0} damage to an enemy and reduce their elemental resistance","敵全員にダメージ{0}を与え、\\n エレメント耐性を削減する","","","对一个敌人造成{0}伤害，并降低敌方对元素的抵抗力","Infligge {0} di danni a un nemico e riduce la sua resistenza elementale","Inflige {0} dégâts à un ennemi et réduit sa résistance élémentaire","적 한명에게{0}의피해를입히고\\n정령저항을줄입니다.","","Наносит противнику урон ({0}) и снижает сопротивление к стихиям",""));
			Rows.Add(new SuperDescriptionDBRow("NegatronBomb","Destroys all blocks and damage all enemies","すべてのブロックを破壊し、\\n敵全員にダメージを与える","","","摧毁所有方块，并伤害所有敌人","Distrugge tutti i blocchi e danneggia tutti i nemici su quella riga","Détruit tous les blocs et inflige des dégâts à tous les ennemis","모든블록을파괴하고 모든 적에게\\n피해를줍니다.","","Взрывает все блоки и наносит урон всем противникам",""));
			Rows.Add(new SuperDescriptionDBRow("LetsDance","Fire {0} bounce shots randomly","ランダムに{0}回射撃し","","","对所有敌人造成{0}伤害，并降低全体敌人的防御力","Spara {0} di lanci rimbalzanti in modo casuale","Envoie {0} tirs aléatoires","무작위로 {0} 방을 발사해각각 ","","{0} случайных выстрелов",""));
			Rows.Add(new SuperDescriptionDBRow("Curse","Deal {0} damage to all enemies, with random chance to apply a status","敵全員に{0}ダメージ、 ランダムで気絶させる","","","对所有敌人造成{0}伤害，并有一定几率对敌人造成负面状态","Infligge {0} di danni a tutti i nemici, con possibilità casuale di applicare una maledizione","Inflige {0} dégâts à tous les ennemis, avec une chance aléatoire d'appliquer un statut","모든적에게{0} 대미지를입히며무작 위로상태를부여합니다.","","Наносит урон ({0}) всем противникам с шансом наложить на случайного противника состояние",""));
			// The last two rows have every text empty, so every column lookup on them returns an
			// empty string.
			Rows.Add(new SuperDescriptionDBRow("ArmorBreak","","","","","","","","","","",""));
			Rows.Add(new SuperDescriptionDBRow("ElementalBreak","","","","","","","","","","",""));
		}

		/// <summary>
		/// The first read creates NestedSuperDescriptionDB's instance and runs the constructor
		/// once; later reads share that object.
		/// </summary>
		public static SuperDescriptionDB Instance
		{		
			get { return NestedSuperDescriptionDB.instance; }			
		}

		private class NestedSuperDescriptionDB
		{
			internal static readonly SuperDescriptionDB instance = new SuperDescriptionDB();

			/// <summary>
			/// Kept, though empty, so the type is not marked beforefieldinit. The instance is then
			/// built on first use of the nested class rather than at an earlier point the runtime
			/// picks.
			/// </summary>
			static NestedSuperDescriptionDB()
			{
			}
		}

		/// <summary>
		/// Values run 0 to 29 in declaration order and must equal the row positions in Rows. There
		/// is no MaxHpUp member, so asking for "MaxHpUp" by name, which SuperDB accepts, is logged
		/// as an error here and returns null.
		/// </summary>
		public enum rowIds
		{
			Null,
			BigShot,
			Enfeeble,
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
			Curse,
			ArmorBreak,
			ElementalBreak
		}  
		/// <summary>
		/// The same 30 names, in the same order as rowIds; the lookups below do not read this
		/// array.
		/// </summary>
		public string[] rowNames = {
			"Null",
			"BigShot",
			"Enfeeble",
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
			"Curse",
			"ArmorBreak",
			"ElementalBreak"		
		};
		/// <summary>
		/// Holds the 30 rows the constructor adds. The lookups index it directly, so its order must
		/// match rowIds.
		/// </summary>
		public List<SuperDescriptionDBRow> Rows = new List<SuperDescriptionDBRow>();

		/// <summary>
		/// Enum.Parse turns the name into its rowIds value, and that value is the index: "Curse"
		/// becomes 27 and returns Rows[27]. A name missing from the enum makes Enum.Parse throw
		/// ArgumentException; that is logged and null is returned. Numeric strings parse too, so
		/// "27" also returns the Curse row.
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
		/// Uses the enum value itself as the index, so rowIds.Heal (5) reads Rows[5]; no string
		/// parsing is involved.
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
		/// Same index lookup as the enum overload of GetGenRow, typed as SuperDescriptionDBRow so
		/// callers can reach the text columns without casting.
		/// </summary>
		public SuperDescriptionDBRow GetRow (rowIds in_RowID)	
		{
			SuperDescriptionDBRow returnRow = null;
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
		/// Same parse-then-index path as the string overload of GetGenRow. Returns the concrete row
		/// type, or null after logging an unknown name.
		/// </summary>
		public SuperDescriptionDBRow GetRow (string in_RowString)	
		{
			SuperDescriptionDBRow returnRow = null;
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
