/*
 * Registers, through a MEF export, the V5 Firmenbuch serializer for Antrag objects.
 * CreateSerializer builds a new FbAntragSerializer that reports this info back.
 */
using Garnodex.ERV.Serializers;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V5.Serializers
{
    [Export(typeof(IErvSerializerInfo))]
    public class FbAntragSerializerInfo : IErvSerializerInfo
    {

        public Guid ErvAppVersionInfoId => ErvAppConstants.FbErvAppV5Id;

        public Type ObjectType => typeof(Models.Antrag);

        public IErvSerializer CreateSerializer()
        {
            return new FbAntragSerializer(this);
        }
    }
}
