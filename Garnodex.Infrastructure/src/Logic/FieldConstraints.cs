/*
 * Holds the validation limits for one named field: a mandatory flag, optional minimum and maximum
 * length, a line limit and a regex pattern.
 */
using System.Text.RegularExpressions;

namespace Garnodex.Infrastructure.Logic
{
	public class FieldConstraints
	{
		public FieldConstraints(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }        
        /// <summary>
        /// Ist der Eintrag verpflicht?
        /// </summary>
		public bool Mandatory { get; set; }
		public int? MinLength { get; set; }
		public int? MaxLength { get; set; }
		public int? MaxLines { get; set; }
		public Regex Pattern { get; set; }
	}
}
