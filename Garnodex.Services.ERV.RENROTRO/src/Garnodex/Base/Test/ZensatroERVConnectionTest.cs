using System;
using System.ComponentModel.Composition;

using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.Test
{
	/// <summary>
	/// Exported through MEF as an IGarnodexTest, so it is discovered without explicit registration;
	/// it checks only the production host, never the test host.
	/// </summary>
	[Export( typeof( IGarnodexTest ) )]
	public class ZensatroERVConnectionTest : GenericConnectionTest
	{
		#region [Overrides]

		public override Guid Id
		{
			get
			{
				return Guid.Parse( "7614ab95-4835-4aaa-a057-6e025118de53" );
			}
		}

		public override string Url
		{
			get
			{
				return "https://erv1.zensatro.at";
			}
		}

		#endregion [Overrides]
	}
}
