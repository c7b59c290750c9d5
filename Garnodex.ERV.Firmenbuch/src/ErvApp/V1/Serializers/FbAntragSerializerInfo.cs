/*
 * Registers, through a MEF export, the serializer for Antrag objects under the FbErvAppV1Id app
 * version. CreateSerializer returns a new FbAntragSerializer that keeps this instance as its Info.
 */
using System;
using Garnodex.ERV.Serializers;
using System.ComponentModel.Composition;
using Garnodex.ERV.Firmenbuch.Models;

namespace Garnodex.ERV.Firmenbuch.ErvApp.V1.Serializers
{
    [Export(typeof(IErvSerializerInfo))]
    public class FbAntragSerializerInfo : IErvSerializerInfo
    {
        #region IErvSerializerInfo Members

        public Guid ErvAppVersionInfoId
        {
            get { return ErvAppConstants.FbErvAppV1Id; }
        }

        public Type ObjectType
        {
            // FbAntragSerializer.Serialize casts its input to Antrag, so it must only receive
            // objects of this type.
            get { return typeof(Antrag); }
        }

        public IErvSerializer CreateSerializer()
        {
            return new FbAntragSerializer(this);
        }

        #endregion
    }
}
