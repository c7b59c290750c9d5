/*
 * Registered through MEF, it links Antrag objects to the Firmenbuch ERV app V4 and creates
 * FbAntragSerializer instances bound to this info.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Serializers;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V4.Serializers
{
	[Export(typeof(IErvSerializerInfo))]
	public class FbAntragSerializerInfo : IErvSerializerInfo
	{
		public Guid ErvAppVersionInfoId { get { return ErvAppConstants.FbErvAppV4Id; } }

		public Type ObjectType { get { return typeof(Antrag); } }

		public IErvSerializer CreateSerializer() { return new FbAntragSerializer(this); }
	}
}
