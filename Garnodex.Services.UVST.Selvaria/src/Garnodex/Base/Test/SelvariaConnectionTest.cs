using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.Base.Test
{
	/// <summary>
	/// Exported through MEF as an IGarnodexTest; the Url is the production service host and does
	/// not follow the test-server or endpoint settings.
	/// </summary>
	[Export(typeof(IGarnodexTest))]
	public class SelvariaConnectionTest : GenericConnectionTest
	{
		public override Guid Id => Guid.Parse("aa58a4e1-7cc4-4536-8b05-4b3d6f902f92");

		public override string Url { get { return "https://sws.verrechnungsstelle.at"; } }
	}
}
