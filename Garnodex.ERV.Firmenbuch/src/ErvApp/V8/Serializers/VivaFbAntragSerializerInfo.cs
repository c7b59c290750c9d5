/*
 * Exported to MEF as the serializer description for VivaFbAntrag under the V8 app version id.
 * CreateSerializer hands each new VivaFbAntragSerializer this object, which the serializer exposes
 * again through Info.
 */
using Garnodex.ERV.Serializers;
using System;
using System.ComponentModel.Composition;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V8.Serializers
{
    [Export(typeof(IErvSerializerInfo))]
    public class VivaFbAntragSerializerInfo : IErvSerializerInfo
    {
        public Guid ErvAppVersionInfoId
        {
            get
            {
                return ErvAppConstants.FbErvAppV8Id;
            }
        }

        public Type ObjectType
        {
            get
            {
                return typeof(Models.VivaFbAntrag);
            }
        }

        public IErvSerializer CreateSerializer()
        {
            return new VivaFbAntragSerializer(this);
        }
    }
}
