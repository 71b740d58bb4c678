/*
 * Defines a serializable row of eleven per-language text columns that can be read by position or
 * by column name through the IGoogle2uRow members. The constructor trims each value once, so every
 * later read returns trimmed text. Columns follow the order English, Japanese, German, Spanish,
 * Chinese, Italian, French, Korean, Portuguese, Russian and Manglish, the same layout as
 * AbilityDBRow. Lookups that match no column return string.Empty rather than throwing.
 */
using UnityEngine;
using System;

using Google2u;

namespace Google2u
{
	[Serializable]
	public class AbilityDescriptionDBRow:IGoogle2uRow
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
		/// Trims each language argument into its field in parameter order; a null argument throws
		/// NullReferenceException during construction, so missing translations must be given as
		/// empty strings.
		/// </summary>
		public AbilityDescriptionDBRow (string __ID ,string __English,string __Japanese,string __German,string __Spanish,string __Chinese,string __Italian,string __French,string __Korean,string __Portuguese,string __Russian,string __Manglish)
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
		/// 11 matches the eleven fields and the index range 0 to 10 that GetStringDataByIndex
		/// reads.
		/// </summary>
		public int Length
		{
			get
			{
				return 11; 
			}
		}
		
		public string this[int i]
		{
			get
			{
				 return GetStringDataByIndex(i);  			}
		}

		
		/// <summary>
		/// Index 3 returns _Spanish and 10 returns _Manglish; indexes outside 0 to 10 match no case
		/// and give string.Empty.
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
		/// Exact, case-sensitive match on the same column names that ToString prints; "Korean"
		/// returns _Korean, while "korean", null or an unknown name gives string.Empty.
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
		/// Produces "{English : x} {Japanese : y} ..." through all eleven columns in index order,
		/// with a space after each pair.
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
}
