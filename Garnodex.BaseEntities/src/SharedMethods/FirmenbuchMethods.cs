/*
 * Checks a string made of a run of digits followed by exactly one check letter. The digits are
 * read as an integer and reduced modulo 17, and the remainder selects the letter the suffix must
 * equal. Any exception while parsing or indexing is caught and turned into false.
 */
using System;

namespace Garnodex.BaseEntities.SharedMethods
{
	public static class FirmenbuchMethods
	{
		public static bool CheckFirmenBuchnummer(string fbn)
		{
			try
			{
				if (string.IsNullOrEmpty(fbn)) return false;

				string suffix = "";
				string zahlen = "";
				// Stops at the first non-digit: everything before it is the number, everything
				// from it on is the suffix, lowercased.
				for (int i = 0; i <= fbn.Length; i++)
				{
					if (!char.IsDigit(fbn[i]))
					{
						suffix = fbn.Substring(i).ToLower();
						zahlen = fbn.Substring(0, i);
						break;
					}
				}

				if (fbn != "" && zahlen == "") zahlen = fbn;
				suffix = suffix.Trim();

				if (zahlen == "" || suffix.Length != 1) return false;

				//ist ok, Berechnung durchführen
				//fist zahlen in rest von 17 umrechnen
				string lettersuffix = " ";

				// Example: "123g" gives 123 % 17 = 4, which maps to "g", so it is accepted.
				// Because the suffix is trimmed, "123 G" also passes, while "123ga" fails for
				// having two letters. A digit run too large for Int32 throws, and the catch
				// returns false.
				switch (Convert.ToInt32(zahlen) % 17)
				{
					case 0:
						lettersuffix = "a";
						break;
					case 1:
						lettersuffix = "b";
						break;
					case 2:
						lettersuffix = "d";
						break;
					case 3:
						lettersuffix = "f";
						break;
					case 4:
						lettersuffix = "g";
						break;
					case 5:
						lettersuffix = "h";
						break;
					case 6:
						lettersuffix = "i";
						break;
					case 7:
						lettersuffix = "k";
						break;
					case 8:
						lettersuffix = "m";
						break;
					case 9:
						lettersuffix = "p";
						break;
					case 10:
						lettersuffix = "s";
						break;
					case 11:
						lettersuffix = "t";
						break;
					case 12:
						lettersuffix = "v";
						break;
					case 13:
						lettersuffix = "w";
						break;
					case 14:
						lettersuffix = "x";
						break;
					case 15:
						lettersuffix = "y";
						break;
					case 16:
						lettersuffix = "z";
						break;
					default:
						return false;
				}
				if (suffix != lettersuffix)
				{
					return false;
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
	}
}
