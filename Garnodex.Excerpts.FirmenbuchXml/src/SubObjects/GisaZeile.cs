/*
 * Holds four optional strings for one row, and registers the shared known-type list. Every setter
 * hands its field and the property name to RaiseAndSetIfChanged instead of assigning directly, so
 * storing and notification both happen there.
 */
#region

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.Infrastructure;

#endregion

namespace Garnodex.Excerpts.FirmenbuchXml.SubObjects
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Excerpts/Entities/FirmenbuchXml")]
    [KnownType("GetKnownTypes")]
    public class GisaZeile : LxSubObject
    {
        #region Static

        /// <summary>
        /// This must stay static, parameterless and returning IEnumerable&lt;Type&gt;, because the
        /// KnownType attribute names it. It returns AuszugAntwort's shared list.
        /// </summary>
        public static IEnumerable<Type> GetKnownTypes()
        {
            return AuszugAntwort.GetKnownSubTypes();
        }

        #endregion

        private string _GisaZahl;

        [DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
        public string GisaZahl
        {
            get { return _GisaZahl; }
            // The field is passed by ref so that RaiseAndSetIfChanged can write it. The string
            // argument must match the property name for listeners to recognise the change.
            set { RaiseAndSetIfChanged(ref _GisaZahl, value, "GisaZahl"); }
        }

        private string _Link;

        [DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
        public string Link
        {
            get { return _Link; }
            set { RaiseAndSetIfChanged(ref _Link, value, "Link"); }
        }

        private string _HistoryLink;

        [DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
        public string HistoryLink
        {
            get { return _HistoryLink; }
            set { RaiseAndSetIfChanged(ref _HistoryLink, value, "HistoryLink"); }
        }


        private string _GisaBezeichnung;

        [DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
        public string GisaBezeichnung
        {
            get { return _GisaBezeichnung; }
            set { RaiseAndSetIfChanged(ref _GisaBezeichnung, value, "GisaBezeichnung"); }
        }
    }
}
