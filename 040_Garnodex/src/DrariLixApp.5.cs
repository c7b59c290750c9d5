using Garnodex.Infrastructure.Interfaces;

namespace Garnodex
{
	/// <summary>
	/// Implementiert die Garnodex-App für die Darstellung bzw. Präsentation. 
	/// </summary>
	public partial class DrariLixApp : IGarnodexApp
	{
	}
}
