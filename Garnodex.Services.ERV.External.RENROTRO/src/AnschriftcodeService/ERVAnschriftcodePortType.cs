namespace Garnodex.Services.ERV.External.RENROTRO.AnschriftcodeService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://erv.justiz.gv.at/ERVWertebereichExtern/V3_0")]
    [System.SerializableAttribute()]
    public enum AnschriftcodeStatus {
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        R,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://erv.justiz.gv.at/ERVWertebereichExtern/V3_0")]
    [System.SerializableAttribute()]
    public enum KopplungsStatus {
        
        /// <remarks/>
        E,
        
        /// <remarks/>
        K,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://erv.justiz.gv.at/ERVWertebereichExtern/V3_0")]
    [System.SerializableAttribute()]
    public enum Service {
        
        /// <remarks/>
        UEBERMITTLUNGSSTELLE,
        
        /// <remarks/>
        FINANZ_ONLINE,
        
        /// <remarks/>
        JUSTIZ_AT,
        
        /// <remarks/>
        JUSTIZ_EU,
        
        /// <remarks/>
        BMI,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://erv.justiz.gv.at/ERVWertebereichExtern/V3_0")]
    [System.SerializableAttribute()]
    public enum Sichtbarkeitsstufe {
        
        /// <remarks/>
        LEVEL_0,
        
        /// <remarks/>
        LEVEL_1,
        
        /// <remarks/>
        LEVEL_2,
        
        /// <remarks/>
        LEVEL_3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2", ConfigurationName="AnschriftcodeService.ERVAnschriftcodePortType")]
    public interface ERVAnschriftcodePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/StatusSetzen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ERVAnschriftcodeServiceException), Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/StatusSetzen", Name="ERVAnschri" +
            "ftcodeServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StatusSetzenResponse1 StatusSetzen(StatusSetzenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/StatusSetzen", ReplyAction="*")]
        System.Threading.Tasks.Task<StatusSetzenResponse1> StatusSetzenAsync(StatusSetzenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/AnschriftcodeAbfra" +
            "gen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ERVAnschriftcodeServiceException), Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/AnschriftcodeAbfragen", Name="ERVAnschriftcodeServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AnschriftcodeAbfragenResponse AnschriftcodeAbfragen(AnschriftcodeAbfragenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/AnschriftcodeAbfra" +
            "gen", ReplyAction="*")]
        System.Threading.Tasks.Task<AnschriftcodeAbfragenResponse> AnschriftcodeAbfragenAsync(AnschriftcodeAbfragenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/Sichtbarkeitsstufe" +
            "Setzen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ERVAnschriftcodeServiceException), Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/Sichtbarkeitsstufe" +
            "Setzen", Name="ERVAnschriftcodeServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SichtbarkeitsstufeSetzenResponse1 SichtbarkeitsstufeSetzen(SichtbarkeitsstufeSetzenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/Sichtbarkeitsstufe" +
            "Setzen", ReplyAction="*")]
        System.Threading.Tasks.Task<SichtbarkeitsstufeSetzenResponse1> SichtbarkeitsstufeSetzenAsync(SichtbarkeitsstufeSetzenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/KopplungsstatusSet" +
            "zen", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ERVAnschriftcodeServiceException), Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/KopplungsstatusSetzen", Name="ERVAnschriftco" +
            "deServiceException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        KopplungsstatusSetzenResponse1 KopplungsstatusSetzen(KopplungsstatusSetzenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://erv.justiz.gv.at/ERVAnschriftcodeServiceExtern/V3_2/KopplungsstatusSet" +
            "zen", ReplyAction="*")]
        System.Threading.Tasks.Task<KopplungsstatusSetzenResponse1> KopplungsstatusSetzenAsync(KopplungsstatusSetzenRequest request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ERVAnschriftcodePortTypeClient : System.ServiceModel.ClientBase<ERVAnschriftcodePortType>, ERVAnschriftcodePortType {
        
        public ERVAnschriftcodePortTypeClient() {
        }
        
        public ERVAnschriftcodePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ERVAnschriftcodePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ERVAnschriftcodePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ERVAnschriftcodePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StatusSetzenResponse1 ERVAnschriftcodePortType.StatusSetzen(StatusSetzenRequest request) {
            return base.Channel.StatusSetzen(request);
        }
        
        public StatusSetzenResponse StatusSetzen(AnschriftcodeStatusTyp[] StatusSetzenRequest1) {
            StatusSetzenRequest inValue = new StatusSetzenRequest();
            inValue.StatusSetzenRequest1 = StatusSetzenRequest1;
            StatusSetzenResponse1 retVal = ((ERVAnschriftcodePortType)(this)).StatusSetzen(inValue);
            return retVal.StatusSetzenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<StatusSetzenResponse1> ERVAnschriftcodePortType.StatusSetzenAsync(StatusSetzenRequest request) {
            return base.Channel.StatusSetzenAsync(request);
        }
        
        public System.Threading.Tasks.Task<StatusSetzenResponse1> StatusSetzenAsync(AnschriftcodeStatusTyp[] StatusSetzenRequest1) {
            StatusSetzenRequest inValue = new StatusSetzenRequest();
            inValue.StatusSetzenRequest1 = StatusSetzenRequest1;
            return ((ERVAnschriftcodePortType)(this)).StatusSetzenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AnschriftcodeAbfragenResponse ERVAnschriftcodePortType.AnschriftcodeAbfragen(AnschriftcodeAbfragenRequest request) {
            return base.Channel.AnschriftcodeAbfragen(request);
        }
        
        public AnschriftcodedatenTyp[] AnschriftcodeAbfragen(string[] AnschriftcodeAbfragenRequest1) {
            AnschriftcodeAbfragenRequest inValue = new AnschriftcodeAbfragenRequest();
            inValue.AnschriftcodeAbfragenRequest1 = AnschriftcodeAbfragenRequest1;
            AnschriftcodeAbfragenResponse retVal = ((ERVAnschriftcodePortType)(this)).AnschriftcodeAbfragen(inValue);
            return retVal.AnschriftcodeAbfragenResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<AnschriftcodeAbfragenResponse> ERVAnschriftcodePortType.AnschriftcodeAbfragenAsync(AnschriftcodeAbfragenRequest request) {
            return base.Channel.AnschriftcodeAbfragenAsync(request);
        }
        
        public System.Threading.Tasks.Task<AnschriftcodeAbfragenResponse> AnschriftcodeAbfragenAsync(string[] AnschriftcodeAbfragenRequest1) {
            AnschriftcodeAbfragenRequest inValue = new AnschriftcodeAbfragenRequest();
            inValue.AnschriftcodeAbfragenRequest1 = AnschriftcodeAbfragenRequest1;
            return ((ERVAnschriftcodePortType)(this)).AnschriftcodeAbfragenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SichtbarkeitsstufeSetzenResponse1 ERVAnschriftcodePortType.SichtbarkeitsstufeSetzen(SichtbarkeitsstufeSetzenRequest request) {
            return base.Channel.SichtbarkeitsstufeSetzen(request);
        }
        
        public SichtbarkeitsstufeSetzenResponse SichtbarkeitsstufeSetzen(AnschriftcodeSichtbarkeitTyp[] SichtbarkeitsstufeSetzenRequest1) {
            SichtbarkeitsstufeSetzenRequest inValue = new SichtbarkeitsstufeSetzenRequest();
            inValue.SichtbarkeitsstufeSetzenRequest1 = SichtbarkeitsstufeSetzenRequest1;
            SichtbarkeitsstufeSetzenResponse1 retVal = ((ERVAnschriftcodePortType)(this)).SichtbarkeitsstufeSetzen(inValue);
            return retVal.SichtbarkeitsstufeSetzenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SichtbarkeitsstufeSetzenResponse1> ERVAnschriftcodePortType.SichtbarkeitsstufeSetzenAsync(SichtbarkeitsstufeSetzenRequest request) {
            return base.Channel.SichtbarkeitsstufeSetzenAsync(request);
        }
        
        public System.Threading.Tasks.Task<SichtbarkeitsstufeSetzenResponse1> SichtbarkeitsstufeSetzenAsync(AnschriftcodeSichtbarkeitTyp[] SichtbarkeitsstufeSetzenRequest1) {
            SichtbarkeitsstufeSetzenRequest inValue = new SichtbarkeitsstufeSetzenRequest();
            inValue.SichtbarkeitsstufeSetzenRequest1 = SichtbarkeitsstufeSetzenRequest1;
            return ((ERVAnschriftcodePortType)(this)).SichtbarkeitsstufeSetzenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        KopplungsstatusSetzenResponse1 ERVAnschriftcodePortType.KopplungsstatusSetzen(KopplungsstatusSetzenRequest request) {
            return base.Channel.KopplungsstatusSetzen(request);
        }
        
        public KopplungsstatusSetzenResponse KopplungsstatusSetzen(AnschriftcodeKopplungTyp[] KopplungsstatusSetzenRequest1) {
            KopplungsstatusSetzenRequest inValue = new KopplungsstatusSetzenRequest();
            inValue.KopplungsstatusSetzenRequest1 = KopplungsstatusSetzenRequest1;
            KopplungsstatusSetzenResponse1 retVal = ((ERVAnschriftcodePortType)(this)).KopplungsstatusSetzen(inValue);
            return retVal.KopplungsstatusSetzenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<KopplungsstatusSetzenResponse1> ERVAnschriftcodePortType.KopplungsstatusSetzenAsync(KopplungsstatusSetzenRequest request) {
            return base.Channel.KopplungsstatusSetzenAsync(request);
        }
        
        public System.Threading.Tasks.Task<KopplungsstatusSetzenResponse1> KopplungsstatusSetzenAsync(AnschriftcodeKopplungTyp[] KopplungsstatusSetzenRequest1) {
            KopplungsstatusSetzenRequest inValue = new KopplungsstatusSetzenRequest();
            inValue.KopplungsstatusSetzenRequest1 = KopplungsstatusSetzenRequest1;
            return ((ERVAnschriftcodePortType)(this)).KopplungsstatusSetzenAsync(inValue);
        }
    }
}
