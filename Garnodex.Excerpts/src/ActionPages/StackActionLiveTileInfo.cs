/*
 * Exported through MEF as an ILxLiveTileInfo, this tile info gives a fixed tile id, an interval of
 * 5, and a text function that formats an LxId's Guid into the tile text.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.Excerpts.ActionPages
{
	[Export(typeof(ILxLiveTileInfo))]
	public class StackActionLiveTileInfo : ILxLiveTileInfo
	{
		public Guid Id => Constants.StackActionLiveTileId;

		private Func<object, string> _InfoTextFunc;

		public Func<object, string> InfoTextFunc
		{
			get
			{
				// Created on first access and reused afterwards.
				if (_InfoTextFunc == null)
				{
					// Gives an empty id part when the argument is not an LxId.
					_InfoTextFunc = (o) => { return String.Format("Test {0}", (o as LxId)?.Guid); };
				}
				return _InfoTextFunc;
			}
		}

		public int Interval => 5;
	}
}
