namespace Garnodex.Services.External.WiEReG.WiEReGService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://statistik.at/namespace/wiereg/1#", ConfigurationName="WiEReGService.WieregService")]
    public interface WieregService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregSearchRechtstraegerFuerAuszugResponse WieregSearchRechtstraegerFuerAuszug(WieregSearchRechtstraegerFuerAuszugRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregSearchRechtstraegerFuerAuszugResponse> WieregSearchRechtstraegerFuerAuszugAsync(WieregSearchRechtstraegerFuerAuszugRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregValidateOrUpdateMeldungResponse WieregValidateOrUpdateMeldung(WieregValidateOrUpdateMeldungRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregValidateOrUpdateMeldungResponse> WieregValidateOrUpdateMeldungAsync(WieregValidateOrUpdateMeldungRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregZuBenachrichtigendeRechtstraegerResponse WieregZuBenachrichtigendeRechtstraeger(WieregZuBenachrichtigendeRechtstraegerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregZuBenachrichtigendeRechtstraegerResponse> WieregZuBenachrichtigendeRechtstraegerAsync(WieregZuBenachrichtigendeRechtstraegerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregSearchAuszugResponse WieregSearchAuszug(WieregSearchAuszugRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregSearchAuszugResponse> WieregSearchAuszugAsync(WieregSearchAuszugRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregSearchEigentuemerResponse WieregSearchEigentuemer(WieregSearchEigentuemerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregSearchEigentuemerResponse> WieregSearchEigentuemerAsync(WieregSearchEigentuemerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregZuBenachrichtigendeVerpflichteteResponse WieregZuBenachrichtigendeVerpflichtete(WieregZuBenachrichtigendeVerpflichteteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregZuBenachrichtigendeVerpflichteteResponse> WieregZuBenachrichtigendeVerpflichteteAsync(WieregZuBenachrichtigendeVerpflichteteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregSaeumigeRechtstraegerResponse WieregSaeumigeRechtstraeger(WieregSaeumigeRechtstraegerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregSaeumigeRechtstraegerResponse> WieregSaeumigeRechtstraegerAsync(WieregSaeumigeRechtstraegerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregSearchRechtstraegerNachEigentuemerResponse WieregSearchRechtstraegerNachEigentuemer(WieregSearchRechtstraegerNachEigentuemerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregSearchRechtstraegerNachEigentuemerResponse> WieregSearchRechtstraegerNachEigentuemerAsync(WieregSearchRechtstraegerNachEigentuemerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregSearchRechtstraegerNachWortlautResponse WieregSearchRechtstraegerNachWortlaut(WieregSearchRechtstraegerNachWortlautRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregSearchRechtstraegerNachWortlautResponse> WieregSearchRechtstraegerNachWortlautAsync(WieregSearchRechtstraegerNachWortlautRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregSearchMeldungResponse WieregSearchMeldung(WieregSearchMeldungRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregSearchMeldungResponse> WieregSearchMeldungAsync(WieregSearchMeldungRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregSetzeVermerkResponse WieregSetzeVermerk(WieregSetzeVermerkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregSetzeVermerkResponse> WieregSetzeVermerkAsync(WieregSetzeVermerkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregSearchRechtstraegerResponse WieregSearchRechtstraeger(WieregSearchRechtstraegerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregSearchRechtstraegerResponse> WieregSearchRechtstraegerAsync(WieregSearchRechtstraegerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractZuBenachrichtigenderRechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractJuristischePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DarstellungDerRelevantenBeteiligungsstrukturParentType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractObersterRechtstraegerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractEigentuemerInAuszugType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RechtstraegerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(WieregResponseType))]
        WieregZuBenachrichtigendeRechtstraegerMeldungRegisterbehoerdeResponse WieregZuBenachrichtigendeRechtstraegerMeldungRegisterbehoerde(WieregZuBenachrichtigendeRechtstraegerMeldungRegisterbehoerdeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<WieregZuBenachrichtigendeRechtstraegerMeldungRegisterbehoerdeResponse> WieregZuBenachrichtigendeRechtstraegerMeldungRegisterbehoerdeAsync(WieregZuBenachrichtigendeRechtstraegerMeldungRegisterbehoerdeRequest request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public enum WirtschaftlicheEigentuemerNichtErmittelbarSymbolType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Wirtschaftlicher Eigent??mer nicht ermittelbar")]
        WirtschaftlicherEigentmernichtermittelbar,
    }
}
