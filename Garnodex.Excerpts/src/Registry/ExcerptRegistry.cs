/*
 * Matches XML data entries against XML rule sets and turns each match into an AdoptionItem for a
 * filterable list. A lazily created singleton gathers the exported IAdoptionDataContent parts on
 * the dispatcher and lets each write its rules into the ProcessingData document. It also holds the
 * Data document that callers assign. FindAdoptionChildren pairs every rule node with every
 * top-level data node, and FindAdoptionSubChildren does the same with the AdoptionSubData children
 * of a given node. GetValidItemData decides per pair which values pass. AdoptionItem builds a
 * lowercase search text from its three info strings for Filter.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Xml;
using Garnodex.Excerpts.AdoptionPresenter.ViewModel;
using Garnodex.Helpers;
using Garnodex.Infrastructure;

namespace Garnodex.Excerpts.Registry {
    class ExcerptRegistry {
        static ExcerptRegistry _Instance;
        IEnumerable<IAdoptionDataContent> _AdoptionDataContents;

        public static ExcerptRegistry Instance {
            get {
                if (_Instance == null) {
                    _Instance = new ExcerptRegistry();
                }
                return _Instance;
            }
        }
        private ExcerptRegistry() { }

        public IEnumerable<IAdoptionDataContent> AdoptionDataContents {
            get {
                // The exports are fetched once on the dispatcher thread and reused on later reads.
                if (_AdoptionDataContents == null) {
                    InvokeOnDispatcher.Invoke(() =>
                            _AdoptionDataContents = LxApp.Instance.Composition.GetExportedValues<IAdoptionDataContent>());
                }

                return _AdoptionDataContents;
            }
        }

        XmlDocument _ProcessingData;
        XmlDocument _Data;

        /// <summary>
        /// Replaces the rule document with one holding only an empty root element, then lets each
        /// content add its rules under it; a content that throws is skipped so the others still
        /// contribute.
        /// </summary>
        public void UpdateProcessingData() {
            _ProcessingData = new XmlDocument();
            var docElement = _ProcessingData.CreateElement("root");
            _ProcessingData.AppendChild(docElement);

            foreach (var item in AdoptionDataContents) {
                try {
                    // Reading the property here returns the document just created, because
                    // _ProcessingData is no longer null, so the getter does not rebuild it.
                    item.RegistryImport(ProcessingData);
                }
                catch {
                }
            }
        }

        public XmlDocument ProcessingData {
            get {
                // Built on first read; assigning null forces a rebuild on the next read.
                if (_ProcessingData == null) {
                    InvokeOnDispatcher.Invoke(() => UpdateProcessingData());
                }
                return _ProcessingData;
            }
            set {
                _ProcessingData = value;
            }
        }
        /// <summary>
        /// Must be set before FindAdoptionChildren, which reads its first child without a null
        /// check.
        /// </summary>
        public XmlDocument Data {
            get {
                return _Data;
            }
            set {
                _Data = value;
            }
        }

        /// <summary>
        /// Each rule node is tried against each data node, so a data node that satisfies two rules
        /// yields two items, one per rule TypeId; every rule needs a TypeId attribute.
        /// </summary>
        public List<AdoptionItem> FindAdoptionChildren() {
            var olist = new List<AdoptionItem>();

            // The casts require every child here to be an element; a text or comment node would
            // throw.
            foreach (XmlElement rulenode in ProcessingData.FirstChild.ChildNodes) {
                foreach (XmlElement datanode in Data.FirstChild.ChildNodes) {
                    var itemdata = GetValidItemData(rulenode, datanode);
                    if (itemdata != null && itemdata.Count > 0) {
                        var item = new AdoptionItem();
                        CopyUebernahmeInfo(datanode, item);
                        var count = 0;
                        // Counts AdoptionSubData children but stops at the first child that is not
                        // an element; children Info1, AdoptionSubData, AdoptionSubData, then a
                        // text node give 2.
                        for (var child = datanode.FirstChild; child != null && child is XmlElement; child = child.NextSibling) {
                            if (child.Name == "AdoptionSubData") {
                                count++;
                            }
                        }
                        if (count > 0) {
                            // With no sub entries Uebernahmen stays null.
                            item.Uebernahmen = count.ToString();
                        }
                        item.AuszugType = Convert.ToInt32(rulenode.Attributes["TypeId"].InnerText);
                        item.Data = itemdata;
                        item.DataNode = datanode;
                        olist.Add(item);
                    }
                }
            }
            return olist;
        }

        /// <summary>
        /// Copies up to three optional info child texts onto the item; a missing child leaves the
        /// property null, which AuszugData then skips.
        /// </summary>
        private static void CopyUebernahmeInfo(XmlElement datanode, AdoptionItem item) {
            if (datanode["UebernahmeInfo1"] != null) {
                try {
                    item.UebernahmeInfo1 = datanode["UebernahmeInfo1"].InnerText;
                }
                catch {
                    // ignore errors
                }
            }
            if (datanode["UebernahmeInfo2"] != null) {
                try {
                    item.UebernahmeInfo2 = datanode["UebernahmeInfo2"].InnerText;
                }
                catch {
                    // ignore errors
                }
            }
            if (datanode["UebernahmeInfo3"] != null) {
                try {
                    item.UebernahmeInfo3 = datanode["UebernahmeInfo3"].InnerText;
                }
                catch {
                    // ignore errors
                }
                    }
                }

        /// <summary>
        /// Same pairing as FindAdoptionChildren but over the AdoptionSubData children of rootNode;
        /// here Uebernahmen holds the rule's TypeId text rather than a count, and UebernahmenLabel
        /// takes the optional TypeLabel.
        /// </summary>
        public List<AdoptionItem> FindAdoptionSubChildren(XmlNode rootNode) {
            List<AdoptionItem> olist = new List<AdoptionItem>();

            foreach (XmlElement rulenode in ProcessingData.FirstChild.ChildNodes) {
                foreach (XmlElement datanode in rootNode.ChildNodes) {
                    if (datanode.Name == "AdoptionSubData") {
                        var itemdata = GetValidItemData(rulenode, datanode);
                        if (itemdata != null && itemdata.Count > 0) {
                            var item = new AdoptionItem();
                            CopyUebernahmeInfo(datanode, item);
                            if (rulenode.Attributes["TypeLabel"] != null) { 
                                item.UebernahmenLabel = rulenode.Attributes["TypeLabel"].InnerText;
                            }
                            item.Uebernahmen = rulenode.Attributes["TypeId"].InnerText;
                            item.AuszugType = Convert.ToInt32(rulenode.Attributes["TypeId"].InnerText);
                            item.Data = itemdata;
                            item.DataNode = datanode;
                            olist.Add(item);
                        }
                    }
                }
            }

            return olist;
        }

        /// <summary>
        /// Walks the rule's child elements in order and copies the text of the data child with the
        /// same name. Returns null as soon as one rule fails; otherwise it returns the collected
        /// values, an empty collection when no named child exists, which callers skip.
        /// </summary>
        private static NameValueCollection GetValidItemData(XmlElement rulenode, XmlElement datanode) {
            var itemdata = new NameValueCollection();

            foreach (XmlElement rule in rulenode.ChildNodes) {
                if (datanode[rule.Name] != null) {
                    // Every rule needs a Type attribute; only String rules are length-checked, all
                    // other types are taken as they are.
                    if (rule.Attributes["Type"].InnerText == "String") {
                        var value = datanode[rule.Name].InnerText;

                        // Example: Minlength 3 and Maxlength 10 against the value "Al" fail here,
                        // because 3 > 2, and the whole pair is rejected.
                        if (rule.Attributes["Minlength"] != null &&
                            Convert.ToInt32(rule.Attributes["Minlength"].InnerText) > value.Length) {
                            itemdata = null;
                            break;
                        }
                        if (rule.Attributes["Maxlength"] != null &&
                            Convert.ToInt32(rule.Attributes["Maxlength"].InnerText) < value.Length) {
                            itemdata = null;
                            break;
                        }
                        itemdata.Add(rule.Name, value);
                    }
                    else {
                        itemdata.Add(rule.Name, datanode[rule.Name].InnerText);
                    }
                }
                else {
                    // A missing data child fails the pair only when isOptional is present and not
                    // exactly "True"; without the attribute the rule is skipped, and "true" in
                    // lower case fails.
                    if (rule.Attributes["isOptional"] != null &&
                        rule.Attributes["isOptional"].InnerText != bool.TrueString) {
                        itemdata = null;
                        break;
                    }
                }
            }
            return itemdata;

        }
    }

    public class AdoptionItem : IEnhancedListObject {
        public int AuszugType { get; set; }
        public string UebernahmeInfo1 { get; set; }    
        public string UebernahmeInfo2 { get; set; }
        public string UebernahmeInfo3 { get; set; }
        public string UebernahmenLabel { get; set; }    
        public string Uebernahmen { get; set; }
        public NameValueCollection Data;
        public XmlElement DataNode;

        string _AuszugData;
        public string AuszugData {
            get {
                // Built once on first read and cached, so later changes to the info properties do
                // not show; Foo, null, Bar gives "foo bar".
                if (_AuszugData == null) {
                    StringBuilder stringBuilder = new StringBuilder();
                    if (UebernahmeInfo1 != null) {
                        stringBuilder.Append(UebernahmeInfo1.ToLower());
                        stringBuilder.Append(" ");
                    }
                    if (UebernahmeInfo2 != null) {
                        stringBuilder.Append(UebernahmeInfo2.ToLower());
                        stringBuilder.Append(" ");
                    }
                    if (UebernahmeInfo3 != null) {
                        stringBuilder.Append(UebernahmeInfo3.ToLower());
                    }
                    _AuszugData = stringBuilder.ToString();
                }
                return _AuszugData;
            }
        }

        public override string ToString() {
            return "Auszug: ";
        }

        /// <summary>
        /// The filter is lowercased to match the cached text; a null filter never matches, and an
        /// empty filter matches every item because Contains("") is true.
        /// </summary>
        public bool Filter(string strFilter) {
            return (
                    (strFilter != null) &&
                    (AuszugData != null) &&
                    AuszugData.Contains(strFilter.ToLower())
                   );
        }

    }
}
