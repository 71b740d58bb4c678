/*
 * Holds a fixed table of localized title texts as one shared TitleDB whose private constructor
 * builds a TitleDBRow per title. Rows is filled in the same order as the rowIds enumeration and
 * the rowNames array, so a row's position in the list equals its enum member's integer value, and
 * every lookup relies on that. Callers reach the table through Instance and then fetch a row
 * either by rowIds value or by name as a string, which Enum.Parse turns into the same index. In
 * the string overloads, input that fails to parse or index is logged through Unity's
 * Debug.LogError and the call returns null.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
    //  TitleDB
    //  Generated Code - do not modify directly
    //

    public sealed class TitleDB:IGoogle2uDB
    {

        //  Singleton
        private TitleDB()
        {
            // Row 0, keyed NULL, fills the slot for rowIds.NULL, so FRIEND lands at index 1. Each
            // TitleDBRow call takes the key first, then eleven text values, and the key repeats
            // the matching rowIds member name.
            Rows.Add (
            new TitleDBRow (
                  @"NULL"
                , "NULL"
                , "なし"
                , "NULL"
                , "NULL"
                , "无"
                , "NULLO"
                , "NULL"
                , "없음"
                , "NULO"
                , "NULL"
                , "NULL"

                ));

            // Each Rows.Add must keep its position, because the list index is the lookup key:
            // FRIEND is appended second and so answers rowIds.FRIEND (1). Several columns here and
            // in later rows are passed as empty strings.
            Rows.Add (
            new TitleDBRow (
                  @"FRIEND"
                , "Canine Wonder"
                , "奇跡の犬"
                , ""
                , ""
                , "犬界奇迹"
                , "Canino Mirabolante"
                , "Super chien"
                , "놀라운개"
                , "Maravilha Canina"
                , "Чудо-пес"
                , "Canine Wonder"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"POPSTAR"
                , "Pop Star"
                , "ポップスター"
                , ""
                , ""
                , "流行乐之星"
                , "Stella Pop"
                , "Super star"
                , "팝스타"
                , "Popstar"
                , "Поп-звезда"
                , "Celeb"

                ));

            // APPLIANCE is the fourth row, index 3, so GetRow("APPLIANCE") parses to 3 and returns
            // this entry.
            Rows.Add (
            new TitleDBRow (
                  @"APPLIANCE"
                , "Kitchen Appliance"
                , "キッチン家電"
                , ""
                , ""
                , "厨房家电"
                , "Elettrodomestico chef di cucina"
                , "Appareil électroménager"
                , "주방용품"
                , ""
                , "Бытовая техника"
                , "10-Years Warranty"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"WANDERER"
                , "Willful Wanderer"
                , "気ままな旅人"
                , ""
                , ""
                , "任性的旅行者"
                , "Vagabondo volitivo"
                , "Voyageur endurci"
                , "고집센방랑자"
                , ""
                , "Странник, который гуляет сам по себе"
                , "Willful Wanderer"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"PILOT"
                , "Daring Pilot"
                , "恐れ知らずのパイロット"
                , ""
                , ""
                , "勇敢的飞行员"
                , "Pilota audace"
                , "Brave pilote"
                , "대담한파일럿"
                , ""
                , "Отчаянный пилот"
                , "Flying Pig"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"PIRATE"
                , "Pirate Captain"
                , "海賊船長"
                , ""
                , ""
                , "海盗船长"
                , "Capitano pirata"
                , "Capitaine pirate"
                , "해적선장"
                , ""
                , "Капитан пиратов"
                , "Pirate #1"

                ));

            // PIRATE2 sits at index 7, right after PIRATE at 6; keys must stay distinct because
            // each one doubles as an enum member name.
            Rows.Add (
            new TitleDBRow (
                  @"PIRATE2"
                , "Placid Pirate"
                , "冷静な海賊"
                , ""
                , ""
                , "平和的海盗"
                , "Placido pirata"
                , "Pirate impassible"
                , "차분한해적"
                , ""
                , "Тихий пират"
                , "Pirate #2"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"PRINCESS"
                , "Ice Princess"
                , "氷のプリンセス"
                , ""
                , ""
                , "冰雪公主"
                , "Principessa di ghiaccio"
                , "Princesse de glace"
                , "얼음공주"
                , ""
                , "Ледяная принцесса"
                , "Macam Elsa"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"SCAVENGER"
                , "Tiny Scavenger"
                , "小さなスカベンジャー"
                , ""
                , ""
                , "小小拾荒者"
                , "Piccola saccheggiatrice"
                , "Petite pillarde"
                , "작은약탈자"
                , ""
                , "Крошечный стервятник"
                , "Firecracker"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"NURSE"
                , "Battle Nurse"
                , "戦う看護士"
                , ""
                , ""
                , "战地护士"
                , "Infermiera lottatrice"
                , "Infirmière de combat"
                , "전투간호사"
                , ""
                , "Боевая медсестра"
                , "Battle Nurse"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"MAGMA"
                , "Magma Agent"
                , "マグマエージェント"
                , ""
                , ""
                , "岩浆特工"
                , "Agente Magma"
                , "Agent du magma"
                , "마그마요원"
                , ""
                , "Агент-магма"
                , "Magma Agent"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"HACKER"
                , "Super Hacker"
                , "スーパーハッカー"
                , ""
                , ""
                , "超级黑客"
                , "Super Hacker"
                , "Pirate informatique"
                , "슈퍼해커"
                , ""
                , "Суперхакер"
                , "Super Hacker"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"DOCTOR"
                , "Crazy Doctor"
                , "マッドドクター"
                , ""
                , ""
                , "疯狂医生"
                , "Dottore pazzo"
                , "Docteur fou"
                , "미친의사"
                , ""
                , "Безумный доктор"
                , "Crazy Doctor"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"STEAM"
                , "Steam Machine"
                , "蒸気マシン"
                , ""
                , ""
                , "蒸汽机"
                , "Macchina a vapore"
                , "Machine à vapeur"
                , "스팀기계"
                , ""
                , "Паровая машина"
                , "Mesin Stim"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"RADICAL"
                , "Radical Robot"
                , "過激派ロボット"
                , ""
                , ""
                , "激进派机器人"
                , "Robot radicale"
                , "Robot rebelle"
                , "급진적로봇"
                , ""
                , "Радикальный робот"
                , "Radical Robot"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"PROTOZOAN"
                , "Caustic Protozoan"
                , "腐食性単細胞"
                , ""
                , ""
                , "腐蚀性原生物"
                , "Protozoo caustico"
                , "Protozoaire corrosif"
                , "부식성원생동물"
                , ""
                , "Едкое простейшее"
                , "Caustic Protozoan"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"DEADEYE"
                , "Lunar Deadeye"
                , "ムーン・スナイパー"
                , ""
                , ""
                , "月之神射手"
                , "Cecchino lunare"
                , "Tireur d'élite lunaire"
                , "달의명사수"
                , ""
                , "Лунный снайпер"
                , "Lunar Deadeye"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"INVESTIGATOR"
                , "Ghostly Gumshoe"
                , "ゴースト探偵"
                , ""
                , ""
                , "幽灵侦探"
                , "Detective spettrale"
                , "Détective spectral"
                , "유령형사"
                , ""
                , "Призрачный сыщик"
                , "Detektif Hantu"

                ));

            Rows.Add (
            new TitleDBRow (
                  @"ROCKGODDESS"
                , "Rock Goddess"
                , "ロックの女神"
                , ""
                , ""
                , "摇滚女神"
                , "Dea del Rock"
                , "Déesse du rock"
                , "록 음악의 여신"
                , ""
                , "Богиня рока"
                , "Rockstar"

                ));

            // This is the last row, index 20. A new title needs a Rows.Add here, a rowIds member
            // and a rowNames entry, all at the same position.
            Rows.Add (
            new TitleDBRow (
                  @"SUCCUBUS"
                , "Deadly Sinner"
                , "致命的な罪人"
                , ""
                , ""
                , "致命罪人"
                , "Peccatrice mortale"
                , "Pécheur mortel"
                , "치명적인 죄인"
                , ""
                , "Смертоносный грешник"
                , "Deadly Sinner"

                ));
        }

        /// <summary>
        /// The static field is set when the runtime initializes NestedTitleDB's type, which happens
        /// once and no later than the first read of instance, so the constructor and its Rows.Add
        /// calls run a single time.
        /// </summary>
        private class NestedTitleDB
		{
            internal static readonly TitleDB instance = new TitleDB();
        }

        /// <summary>
        /// Every call returns the same object, so all callers share one Rows list.
        /// </summary>
        public static TitleDB Instance
		{
			get
			{
                return NestedTitleDB.instance;
			}
        }

        /// <summary>
        /// With no explicit values, members number 0 to 20 in declaration order, and those numbers
        /// index Rows directly; reordering or inserting a member shifts every lookup after it.
        /// </summary>
        public enum rowIds:int
        {
            NULL,
            FRIEND,
            POPSTAR,
            APPLIANCE,
            WANDERER,
            PILOT,
            PIRATE,
            PIRATE2,
            PRINCESS,
            SCAVENGER,
            NURSE,
            MAGMA,
            HACKER,
            DOCTOR,
            STEAM,
            RADICAL,
            PROTOZOAN,
            DEADEYE,
            INVESTIGATOR,
            ROCKGODDESS,
            SUCCUBUS
        }

        /// <summary>
        /// The list is public and mutable, but lookups assume it still holds the 21 rows the
        /// constructor added, in enum order.
        /// </summary>
        public List<TitleDBRow> Rows = new List<TitleDBRow>();

        /// <summary>
        /// Lists the same 21 names in the same order as rowIds, so rowNames[i] is the key of
        /// Rows[i]; for example, rowNames[9] is "SCAVENGER".
        /// </summary>
        public string[] rowNames = 
        {
            "NULL",
            "FRIEND",
            "POPSTAR",
            "APPLIANCE",
            "WANDERER",
            "PILOT",
            "PIRATE",
            "PIRATE2",
            "PRINCESS",
            "SCAVENGER",
            "NURSE",
            "MAGMA",
            "HACKER",
            "DOCTOR",
            "STEAM",
            "RADICAL",
            "PROTOZOAN",
            "DEADEYE",
            "INVESTIGATOR",
            "ROCKGODDESS",
            "SUCCUBUS"
        };


        //  Retrieve row by index in string format
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            // ret stays null when the parse or the index throws, and that null is what the caller
            // receives.
            IGoogle2uRow ret = null;

            try 
            {
                // Enum.Parse is case-sensitive here, so "friend" fails while "FRIEND" gives 1. It
                // also accepts numeric strings, so "3" returns APPLIANCE's row. A number outside 0
                // to 20 parses, but the list indexer then throws ArgumentOutOfRangeException. A
                // null string throws ArgumentNullException. Both derive from ArgumentException and
                // reach the catch below.
                ret = (IGoogle2uRow)Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            } 
            catch( System.ArgumentException ) 
            {
                // The exception is logged and not rethrown, so the method goes on to return null.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return ret;
        }

        //  Retrieve row by index in rowIds format
        public IGoogle2uRow GetGenRow(TitleDB.rowIds in_RowID)
        {
            IGoogle2uRow ret = null;

            try 
            {
                // The enum's integer value is the list index, so in_RowID must be one of the
                // declared members, 0 to 20.
                ret = (IGoogle2uRow)Rows[(int)in_RowID];
            } 
            catch( System.Collections.Generic.KeyNotFoundException e ) 
            {
                Debug.LogError(in_RowID + " not found: " + e.Message );
            }

            return ret;
        }

        public TitleDBRow GetRow(TitleDB.rowIds in_RowID)
        {
            TitleDBRow ret = null;

            try 
            {
                // Unlike GetGenRow, this returns the concrete TitleDBRow, so callers can use its
                // members without a cast. The index comes straight from the enum value.
                ret = (TitleDBRow)Rows[(int)in_RowID];
            } 
            catch( System.Collections.Generic.KeyNotFoundException e ) 
            {
                Debug.LogError(in_RowID + " not found: " + e.Message );
            }

            return ret;
        }

        public TitleDBRow GetRow(string in_RowString)
        {
            TitleDBRow ret = null;

            try 
            {
                // Follows the same parse rules as GetGenRow(string): "NURSE" parses to 10 and
                // returns Rows[10]; an unknown name, null or out-of-range number ends in the
                // catch.
                ret = (TitleDBRow)Rows[(int)System.Enum.Parse(typeof( TitleDB.rowIds ), in_RowString)];
            } 
            catch( System.ArgumentException ) 
            {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            // ret is null here only when the catch ran.
            return ret;
        }

    }
}
