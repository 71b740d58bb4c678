/*
 * Holds the interface texts as one lazily built UIDB whose rows sit in Rows in the same order as
 * rowIds, so GetRow from Google2uTable turns a member's numeric value straight into a list index.
 * Only the English column carries text. The private constructor leaves the nested holder as the
 * only place that creates the table.
 */
namespace Google2u
{
	/// <summary>
	/// Singleton table of interface texts. Only English is filled; the other columns are empty.
	/// </summary>
	public sealed class UIDB : Google2uTable<UIDBRow, UIDB.rowIds>
	{
		/// <summary>
		/// Reading the nested holder's field is what first creates the table.
		/// </summary>
		public static UIDB Instance { get { return NestedUIDB.instance; } }

		UIDB()
		{
			// Adding order is the index order: Common is 0 and DailyRewardReady is 10.
			Rows.Add(new UIDBRow("Common","Common","","","","","","","","","",""));
			Rows.Add(new UIDBRow("Rare","Rare","","","","","","","","","",""));
			Rows.Add(new UIDBRow("Epic","Epic","","","","","","","","","",""));
			// The English text holds a {0} placeholder that needs a value before it reads as a
			// whole sentence.
			Rows.Add(new UIDBRow("Day","Day {0}","","","","","","","","","",""));
			Rows.Add(new UIDBRow("Online","Online","","","","","","","","","",""));
			Rows.Add(new UIDBRow("UpdateNow","Update Now","","","","","","","","","",""));
			Rows.Add(new UIDBRow("EventEnded","Event Ended","","","","","","","","","",""));
			Rows.Add(new UIDBRow("CardRefresh","New cards in {0}","","","","","","","","","",""));
			Rows.Add(new UIDBRow("NewItems","New Items","","","","","","","","","",""));
			Rows.Add(new UIDBRow("MysteryBoxInfo","Roll the Enigmatron to win one of its five rewards. Each roll raises the rewards and the cost of the next roll. New rewards come every day.","","","","","","","","","",""));
			Rows.Add(new UIDBRow("DailyRewardReady","Your daily reward is ready!","","","","","","","","","",""));
		}

		/// <summary>
		/// Each member's value must equal its row's index, so a new member goes at the same
		/// position as its new row, or every later lookup shifts.
		/// </summary>
		public enum rowIds
		{
			Common,
			Rare,
			Epic,
			Day,
			Online,
			UpdateNow,
			EventEnded,
			CardRefresh,
			NewItems,
			MysteryBoxInfo,
			DailyRewardReady,
		}

		/// <summary>
		/// Builds the table when Instance is first read.
		/// </summary>
		private class NestedUIDB
		{
			/// <summary>
			/// An explicit static constructor, even an empty one, stops C# marking the class
			/// beforefieldinit, so the instance is built on the first read of Instance.
			/// </summary>
			static NestedUIDB()
			{
			}
			internal static readonly UIDB instance = new UIDB();
		}
	}
}
