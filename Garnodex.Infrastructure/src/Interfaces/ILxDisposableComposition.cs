using System;

namespace Garnodex.Infrastructure.Interfaces
{
	/// <summary>
	/// A child composition whose parts end with it (ILxComposition.GetDisposableComposition).
	/// </summary>
	public interface ILxDisposableComposition : ILxComposition, IDisposable
	{
	}
}
