/*
 * MEF-exported descriptor that ties the Antrag type to the V9 Firmenbuch app version and creates
 * an FbAntragSerializer with this descriptor, which the serializer's Info property returns.
 */
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Serializers;
using Garnodex.Helpers;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V9.Serializers
{
    [Export(typeof(IErvSerializerInfo))]
    public class FbAntragSerializerInfo : IErvSerializerInfo
    {
        public Guid ErvAppVersionInfoId { get { return ErvAppConstants.FbErvAppV9Id; } }

        public Type ObjectType { get { return typeof(Antrag); } }

        public IErvSerializer CreateSerializer()
        {
            return new FbAntragSerializer(this);
        }
    }
}
