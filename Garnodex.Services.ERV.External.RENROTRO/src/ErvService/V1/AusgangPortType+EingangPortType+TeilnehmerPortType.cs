namespace Garnodex.Services.ERV.External.RENROTRO.ErvService.V1 {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ns://ervuest.justiz.gv.at/ErvService/V1_1", ConfigurationName="ErvService.V1.AusgangPortType")]
    public interface AusgangPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getAusgangAbholen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ERVException), Action="urn:getAusgangAbholen", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeilnehmerDaten))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AusgangRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Postkorb))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ausgangsstatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Nachrichtenkennung))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AusgangAbholenResponse1 AusgangAbholen(AusgangAbholenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getAusgangBestaetigen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ERVException), Action="urn:getAusgangBestaetigen", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeilnehmerDaten))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AusgangRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Postkorb))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ausgangsstatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Nachrichtenkennung))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AusgangBestaetigenResponse1 AusgangBestaetigen(AusgangBestaetigenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getAnzahlAbfragen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ERVException), Action="urn:getAnzahlAbfragen", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeilnehmerDaten))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AusgangRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Postkorb))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ausgangsstatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Nachrichtenkennung))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AnzahlAbfragenResponse1 AnzahlAbfragen(AnzahlAbfragenRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public enum AnhangArt {
        
        DOKUMENT,
        
        METADATEN,
        
        ARCHIVREFERENZ,
        
        ZUSATZINFO,
        
        PAYLOAD,
        
        XMLDOKUMENT,
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AusgangPortTypeClient : System.ServiceModel.ClientBase<AusgangPortType>, AusgangPortType {
        
        public AusgangPortTypeClient() {
        }
        
        public AusgangPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AusgangPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AusgangPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AusgangPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AusgangAbholenResponse1 AusgangPortType.AusgangAbholen(AusgangAbholenRequest request) {
            return base.Channel.AusgangAbholen(request);
        }
        
        public AusgangAbholenResponse AusgangAbholen(AusgangAbholen AusgangAbholen1) {
            AusgangAbholenRequest inValue = new AusgangAbholenRequest();
            inValue.AusgangAbholen = AusgangAbholen1;
            AusgangAbholenResponse1 retVal = ((AusgangPortType)(this)).AusgangAbholen(inValue);
            return retVal.AusgangAbholenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AusgangBestaetigenResponse1 AusgangPortType.AusgangBestaetigen(AusgangBestaetigenRequest request) {
            return base.Channel.AusgangBestaetigen(request);
        }
        
        public AusgangBestaetigenResponse AusgangBestaetigen(AusgangBestaetigen AusgangBestaetigen1) {
            AusgangBestaetigenRequest inValue = new AusgangBestaetigenRequest();
            inValue.AusgangBestaetigen = AusgangBestaetigen1;
            AusgangBestaetigenResponse1 retVal = ((AusgangPortType)(this)).AusgangBestaetigen(inValue);
            return retVal.AusgangBestaetigenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnzahlAbfragenResponse1 AusgangPortType.AnzahlAbfragen(AnzahlAbfragenRequest request) {
            return base.Channel.AnzahlAbfragen(request);
        }
        
        public AnzahlAbfragenResponse AnzahlAbfragen(AnzahlAbfragen AnzahlAbfragen1) {
            AnzahlAbfragenRequest inValue = new AnzahlAbfragenRequest();
            inValue.AnzahlAbfragen = AnzahlAbfragen1;
            AnzahlAbfragenResponse1 retVal = ((AusgangPortType)(this)).AnzahlAbfragen(inValue);
            return retVal.AnzahlAbfragenResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public class TeilnehmerAbfragen : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string eRVSoftwareIdField;
        
        private Teilnehmer teilnehmerField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string ERVSoftwareId {
            get {
                return this.eRVSoftwareIdField;
            }
            set {
                this.eRVSoftwareIdField = value;
                this.RaisePropertyChanged("ERVSoftwareId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Teilnehmer Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public class TeilnehmerAbfragenResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TeilnehmerDaten teilnehmerDatenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TeilnehmerDaten TeilnehmerDaten {
            get {
                return this.teilnehmerDatenField;
            }
            set {
                this.teilnehmerDatenField = value;
                this.RaisePropertyChanged("TeilnehmerDaten");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ns://ervuest.justiz.gv.at/ErvService/V1_1", ConfigurationName="ErvService.V1.EingangPortType")]
    public interface EingangPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getEingangEinbringen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ERVException), Action="urn:getEingangEinbringen", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeilnehmerDaten))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AusgangRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Postkorb))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ausgangsstatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Nachrichtenkennung))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EingangEinbringenResponse1 EingangEinbringen(EingangEinbringenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getErgebnisAbholen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ERVException), Action="urn:getErgebnisAbholen", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeilnehmerDaten))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AusgangRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Postkorb))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ausgangsstatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Nachrichtenkennung))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ErgebnisAbholenResponse1 ErgebnisAbholen(ErgebnisAbholenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getStatusAbfragen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ERVException), Action="urn:getStatusAbfragen", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeilnehmerDaten))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AusgangRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Postkorb))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ausgangsstatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Nachrichtenkennung))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusAbfragenResponse1 StatusAbfragen(StatusAbfragenRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public enum Ausgangsstatuscode {
        
        BEREITGESTELLT,
        
        ABGEHOLT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public enum Eingangsstatuscode {
        
        ANGENOMMEN,
        
        VALIDIERT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public enum ErgebnisErgebnisart {
        
        OK,
        
        FEHLER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="ns://ervuest.justiz.gv.at/ErvService/V1_1", ConfigurationName="ErvService.V1.TeilnehmerPortType")]
    public interface TeilnehmerPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getTeilnehmerAbfrage", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ERVException), Action="urn:getTeilnehmerAbfrage", Name="ERVException", Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TeilnehmerDaten))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AusgangRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Postkorb))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ausgangsstatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Nachrichtenkennung))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TeilnehmerAbfrageResponse TeilnehmerAbfrage(TeilnehmerAbfrageRequest request);
    }
}
