/*
 * Exported through MEF, this descriptor ties Antrag models to the V6 Firmenbuch app version. Each
 * CreateSerializer call returns a new FbAntragSerializer bound to this descriptor.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.ERV.ErvAppVersions;
using Garnodex.ERV.Serializers;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V6.Serializers
{
    [Export(typeof(IErvSerializerInfo))]
    public class FbAntragSerializerInfo : IErvSerializerInfo
    {
        public Guid ErvAppVersionInfoId { get { return ErvAppConstants.FbErvAppV6Id; } }

        public Type ObjectType { get { return typeof(Models.Antrag); } }

        public IErvSerializer CreateSerializer()
        {
            return new FbAntragSerializer(this);
        }
    }
}
