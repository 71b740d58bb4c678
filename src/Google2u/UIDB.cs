using System.Collections.Generic;
using UnityEngine;
namespace Google2u
{
	/// <summary>
	/// Singleton table of interface texts. Row i
	/// holds the text whose rowIds value is i, so Rows and rowIds keep the same order. Only English
	/// is filled; the other columns are empty.
	/// </summary>
	public sealed class UIDB : IGoogle2uDB
	{
		public static UIDB Instance { get { return NestedUIDB.instance; } }

		public List<UIDBRow> Rows = new List<UIDBRow>();

		UIDB()
		{
			Rows.Add(new UIDBRow("Common","Common","","","","","","","","","",""));
			Rows.Add(new UIDBRow("Rare","Rare","","","","","","","","","",""));
			Rows.Add(new UIDBRow("Epic","Epic","","","","","","","","","",""));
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
		/// The enum value is the position in Rows.
		/// </summary>
		public UIDBRow GetRow(rowIds in_RowID)
		{
			return Rows[(int)in_RowID];
		}

		/// <summary>
		/// Accepts a member name, which is case-sensitive. An unknown name is logged and returns
		/// null.
		/// </summary>
		public UIDBRow GetRow(string in_RowString)
		{
			UIDBRow foundRow = null;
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
			static NestedUIDB()
			{
			}
			internal static readonly UIDB instance = new UIDB();
		}
	}
}
