/*
 * Name heuristics. One test rejects names that contain company-form words. The other splits a
 * space-separated name into first name, last name and title tokens, comparing tokens
 * case-insensitively against two fixed lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.BaseEntities.SharedMethods
{
	public static class PersonMethods
	{
		private static HashSet<string> _WellKnownPostfixes = new HashSet<string> { "dipl.-ing.", "di", "mag. med. vet.", "dr. med. univ.", "dr. med. dent.", "mag. rer. nat.", "mag. phil.", "mag. iur.", "dr. nat. techn.", "dr. scient. med.", "dr. mont.", "dr. rer. nat.", "dr. phil.", "dr. iur.", "dr. rer. soc. oec.", "dr. theol.", "dr.", "mag." };
		private static HashSet<string> _WellKnownPrefixes = new HashSet<string> { "b.a.", "ba", "b.eng.", "b.sc.", "bsc", "m.a.i.s", "m.a.", "ma", "ll.m.", "llm", "msc", "m.sc.", "m.e.s", "mas", "mba", "m.b.a.", "mbl", "m.b.l.", "mib", "m.i.b.", "mp", "m.p.", "phd" };
		private static string[] _JuristicalPersonParts = new string[] { "business", "gmbh", "ag", "handel", "gesellschaft", "investment", "holding" };

		public static bool IsPossiblePerson(string name)
		{
			if (string.IsNullOrWhiteSpace(name))
			{
				return false;
			}

			name = name.ToLowerInvariant();

			// The words are matched as substrings of the lowercased name, not as whole words, so
			// "Muster GmbH" yields false.
			foreach (var part in _JuristicalPersonParts)
			{
				if (name.IndexOf(part) >= 0) return false;

			}

			return true;
		}

		public static bool TrySplitPersonName(string name, out string firstName, out string lastName, out string[] postfixes, out string[] prefixes)
		{
			try
			{
				firstName = lastName = null;
				postfixes = prefixes = null;

				if (string.IsNullOrWhiteSpace(name)) return false;

				if (name.IndexOf(' ') < 0) return false;

				var p = new List<string>();
				var l = new List<string>();
				var fullNameParts = name.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
				foreach (var part in fullNameParts.ToList())
				{
					if (_WellKnownPostfixes.Contains(part.ToLowerInvariant()))
					{
						p.Add(part);
						fullNameParts.Remove(part);
					}
				}
				postfixes = p.ToArray();

				// Reversing the list lets tokens from the second list be collected from the end. l
				// is reversed back so that prefixes keep their original order, and the list is
				// restored before the last name is taken.
				fullNameParts.Reverse();
				foreach (var part in fullNameParts.ToList())
				{
					if (_WellKnownPrefixes.Contains(part.ToLowerInvariant()))
					{
						l.Add(part);
						fullNameParts.Remove(part);
					}
				}
				l.Reverse();
				prefixes = l.ToArray();
				fullNameParts.Reverse();

				// Example: "Dr. Max Muster MSc" gives postfixes ["Dr."], prefixes ["MSc"],
				// lastName "Muster" and firstName "Max". If every token was a title, Last() throws
				// and the catch returns false.
				lastName = fullNameParts.Last();
				fullNameParts.Remove(lastName);


				firstName = string.Join(" ", fullNameParts);

				return true;
			}
			catch (Exception ex)
			{
				firstName = lastName = null;
				postfixes = prefixes = null;
				return false;
			}
		}
	}
}
