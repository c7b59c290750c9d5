/*
 * A Verwaltungseinheit subtype that exposes its parent level under the name Bezirk.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using Garnodex.BaseEntities.Logic;

namespace Garnodex.BaseEntities
{
    [DataContract(Namespace = "http://vendor.example/Garnodex/BaseEntities")]
    [Logic(typeof(PolitischeGemeindeLogic))]
    public class PolitischeGemeinde : Verwaltungseinheit
    {
        /// <summary>
        /// Always reads 0 and discards any value written to it.
        /// </summary>
        [DataMember(IsRequired = false, Order = 0)]
        public int Dummy { get => 0; set { } }


        /// <summary>
        /// Alias for the inherited NextLevel; it has no DataMember, so it is serialized only
        /// through NextLevel.
        /// </summary>
        public LxId Bezirk
        {
            get => NextLevel;
            set
            {
                NextLevel = value;
            }
        }
    }
}
