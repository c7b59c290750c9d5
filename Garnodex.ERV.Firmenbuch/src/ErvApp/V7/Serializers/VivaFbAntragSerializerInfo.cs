/*
 * Registers through MEF as an IErvSerializerInfo, mapping VivaFbAntrag objects to the V7
 * Firmenbuch app version. CreateSerializer builds a VivaFbAntragSerializer that receives this
 * info.
 */
using System;
using System.ComponentModel.Composition;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Helpers.Extensions;
using Garnodex.ERV.Serializers;


namespace Garnodex.ERV.Firmenbuch.ErvApp.V7.Serializers
{
    [Export(typeof(IErvSerializerInfo))]
    public class VivaFbAntragSerializerInfo : IErvSerializerInfo
    {
        public Guid ErvAppVersionInfoId
        {
            get { return ErvAppConstants.FbErvAppV7Id; }
        }

        public Type ObjectType
        {
            get { return typeof(VivaFbAntrag); }
        }

        public IErvSerializer CreateSerializer()
        {
            return new VivaFbAntragSerializer(this);
        }
    }
}
