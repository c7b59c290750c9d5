/*
 * Declares the interface layer of an electronic-invoice model. IInvoiceData is the root object: it
 * creates, opens, imports, exports and saves invoice data through ISequentialStream objects. Its
 * description and transaction lead down through agreement, delivery and settlement to parties,
 * line items, taxes, amounts and dates. IInvoiceDocument wraps an invoice in a document with
 * pages, attachments, signatures and stamps, and can hand back an IInvoiceData. The enums list the
 * standards, profiles, option bits, import results and validation codes these members use. Every
 * bool parameter, return value and accessor here is marshalled as a single byte through MarshalAs
 * U1.
 */
using System;
using System.Runtime.InteropServices;

namespace SX.NET.EInvoice;

/// <summary>
/// The date and its format are read-only. Both change together through SetDate, so there is no
/// member that changes one without naming the other.
/// </summary>
public interface IDateTime {
	DateTime Date { get; }
	datetime_format Format { get; }
	void SetDate( datetime_format f, DateTime tm );
}

/// <summary>
/// Reached through ILineAgreement.GetDeliveryTerms.
/// </summary>
public interface IDeliveryTerms {
	string Code { get; set; }
}

/// <summary>
/// Reached through the IPaymentMeans debtor and creditor account getters, which share this one
/// shape.
/// </summary>
public interface IFinAccount {
	string IBAN { get; set; }
	string Name { get; set; }
	string ProprietaryID { get; set; }
}

/// <summary>
/// Reached through IPaymentMeans.GetCard.
/// </summary>
public interface IFinCard {
	string ID { get; set; }
	string Name { get; set; }
}

/// <summary>
/// Reached through the IPaymentMeans debtor and creditor institution getters.
/// </summary>
public interface IFinInst {
	string BIC { get; set; }
}

/// <summary>
/// Same pattern as IDateTime: ID and Format have no setters and are replaced as a pair through
/// SetID.
/// </summary>
public interface IGlobalID {
	string ID { get; }
	global_id Format { get; }
	void SetID( global_id f, string id );
}

/// <summary>
/// Root of an invoice. It is IDisposable, so callers can scope it with a using block. Standard and
/// Profile have no setters. The members that take a standard, a profile or both are Open, Create,
/// Adjust and SaveData.
/// </summary>
public interface IInvoiceData : IDisposable {
	einv_standard Standard { get; }
	einv_profile Profile { get; }
	bool Test {
		// The attributes sit on the accessors because MarshalAs cannot target a property itself,
		// only its return value and parameter.
		[return: MarshalAs( UnmanagedType.U1 )]
		get;
		[param: MarshalAs( UnmanagedType.U1 )]
		set;
	}
	string BusinessProcess { get; set; }
	IInvoiceDescription Description { get; }
	IInvoiceTransaction Transaction { get; }
	einv_status Open( ISequentialStream pStream, einv_standard st );
	void Create( einv_standard st, einv_profile pr );
	void Save( ISequentialStream pStream );
	/// <summary>
	/// The registered object's OnMessage receives IValidationMessage values that carry an einv_mess
	/// code, an item string and a container string.
	/// </summary>
	void SetValidationHandler( IInvoiceValidation pHandler );
	[return: MarshalAs( UnmanagedType.U1 )]
	bool CheckRequirements();
	einv_status ImportData( ISequentialStream pStream, uint opt );
	einv_status ImportUBL( ISequentialStream pStream, uint opt );
	[return: MarshalAs( UnmanagedType.U1 )]
	bool ExportData( ISequentialStream pStream, uint opt );
	void ExportUBL( ISequentialStream pStream, uint opt );
	void Adjust( einv_standard st, einv_profile pr );
	/// <summary>
	/// Paired converters between strings and typed codes, one To and one From member for each code
	/// type. ToTaxCode and FromTaxCode cover the tax_code used by ITax.TypeCode.
	/// </summary>
	CurrCode3 ToCurrCode3( string s );
	string FromCurrCode3( CurrCode3 v );
	CountryCode2 ToCountryCode2( string s );
	string FromCountryCode2( CountryCode2 v );
	LangCode2 ToLangCode2( string s );
	string FromLangCode2( LangCode2 v );
	allowance_code ToAllowanceCode( string s );
	string FromAllowanceCode( allowance_code v );
	tax_code ToTaxCode( string s );
	string FromTaxCode( tax_code v );
	uint AmountDecimalPlaces {
		get;
		set;
	}
	/// <summary>
	/// Two overloads: the first also takes an XML stream besides the template and output streams,
	/// and the second leaves it out.
	/// </summary>
	void ExportPDF( ISequentialStream pXML, ISequentialStream pTemplate, ISequentialStream pPDF, uint opt );
	void ExportPDF( ISequentialStream pTemplate, ISequentialStream pPDF, uint opt );
	einv_standard RecognizeStandard( ISequentialStream pStream );
	/// <summary>
	/// The two overloads differ only by the extra iind argument. Both report their outcome as an
	/// einv_imp_stat rather than throwing a status.
	/// </summary>
	einv_imp_stat OpenData( ISequentialStream pStream, uint opt, uint iind );
	einv_imp_stat OpenData( ISequentialStream pStream, uint opt );
	[return: MarshalAs( UnmanagedType.U1 )]
	bool SaveData( ISequentialStream pStream, einv_standard st, uint opt );
	/// <summary>
	/// Non-standard properties are keyed by name. GetNonStdPropName takes a uint, so names can be
	/// listed by position and then read or written through the name-based pair.
	/// </summary>
	string GetNonStdPropName( uint i );
	string GetNonStdProp( string name );
	void SetNonStdProp( string name, string val );
}

public interface IInvoiceDescription {
	string ID { get; set; }
	string Name { get; set; }
	uint TypeCode { get; set; }
	IDateTime IssueTime { get; }
	bool Copy {
		[return: MarshalAs( UnmanagedType.U1 )]
		get;
		[param: MarshalAs( UnmanagedType.U1 )]
		set;
	}
	LangCode2 Language { get; set; }
	INote GetNote( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	ITimePeriod GetEffectivePeriod( [MarshalAs( UnmanagedType.U1 )] bool c );
}

/// <summary>
/// Title, Subject, Author and Creator can be set. Standard, Profile and Pages are read-only.
/// CreateInvoice returns an IInvoiceData, which is itself IDisposable.
/// </summary>
public interface IInvoiceDocument : IBaseDocument {
	string Title { get; set; }
	string Subject { get; set; }
	string Author { get; set; }
	string Creator { get; set; }
	einv_standard Standard { get; }
	einv_profile Profile { get; }
	uint Pages { get; }
	einv_status Open( ISequentialStream pStream, uint opt );
	void Create( ISequentialStream pInvoice, uint opt );
	/// <summary>
	/// Returns an IPage sized by w and h. Styles and images made from that page are what its Place
	/// methods draw with.
	/// </summary>
	IPage CreatePage( double w, double h );
	void CreateFromPDF( ISequentialStream pInvoice, ISequentialStream pPDF, uint opt );
	void Save( ISequentialStream pStream );
	void GetInvoice( ISequentialStream pStream );
	void GetAttachment( ISequentialStream pStream, string pFilename );
	void SetAttachment( ISequentialStream pStream, string pFilename, string pMime );
	SX.NET.PDF.ISignatures GetSignatures();
	/// <summary>
	/// Places a widget for a form field on the given page inside the rectangle x, y, w, h.
	/// </summary>
	SX.NET.PDF.IWidget AddSignatureWidget( SX.NET.PDF.IFormField pSign, uint Page, double x, double y, double w, double h );
	SX.NET.PDF.IStamp AddStamp( uint Page, double x, double y, double w, double h );
	SX.NET.PDF.ICompositeImage ImportTextBox( SX.NET.XHTML.ITextBox pTB, double w, double h, [MarshalAs( UnmanagedType.U1 )] bool wrap );
	IInvoiceData CreateInvoice();
}

/// <summary>
/// Agreement, Delivery and Settlement are fixed, get-only parts. Line items are fetched by uint
/// position through GetLineItem.
/// </summary>
public interface IInvoiceTransaction {
	IAgreement Agreement { get; }
	IDelivery Delivery { get; }
	ISettlement Settlement { get; }
	ILineItem GetLineItem( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
}

/// <summary>
/// Implemented by the caller and registered with IInvoiceData.SetValidationHandler. OnMessage
/// returns a byte-marshalled bool.
/// </summary>
public interface IInvoiceValidation {
	[return: MarshalAs( UnmanagedType.U1 )]
	bool OnMessage( IValidationMessage pMess );
}

/// <summary>
/// Most getters return a single part. GetAdditionalDoc and GetCustomerOrder also take a uint
/// position, so they reach repeated entries.
/// </summary>
public interface ILineAgreement {
	string BuyerReference { get; set; }
	IParty GetSeller( [MarshalAs( UnmanagedType.U1 )] bool c );
	IParty GetBuyer( [MarshalAs( UnmanagedType.U1 )] bool c );
	IParty GetEndUser( [MarshalAs( UnmanagedType.U1 )] bool c );
	IDeliveryTerms GetDeliveryTerms( [MarshalAs( UnmanagedType.U1 )] bool c );
	IRefDoc GetBuyerOrder( [MarshalAs( UnmanagedType.U1 )] bool c );
	IRefDoc GetContract( [MarshalAs( UnmanagedType.U1 )] bool c );
	IRefDoc GetAdditionalDoc( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	IProcProject GetProcuringProject( [MarshalAs( UnmanagedType.U1 )] bool c );
	IPrice GetGrossProductPrice( [MarshalAs( UnmanagedType.U1 )] bool c );
	IPrice GetNetProductPrice( [MarshalAs( UnmanagedType.U1 )] bool c );
	IRefDoc GetCustomerOrder( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
}

/// <summary>
/// Quantities, parties, chain data and reference documents for one line's delivery.
/// </summary>
public interface ILineDelivery {
	IQuantity GetBilledQuantity( [MarshalAs( UnmanagedType.U1 )] bool c );
	IQuantity GetChargeFreeQuantity( [MarshalAs( UnmanagedType.U1 )] bool c );
	IQuantity GetPackageQuantity( [MarshalAs( UnmanagedType.U1 )] bool c );
	IChainConsignment GetChainConsignment( [MarshalAs( UnmanagedType.U1 )] bool c );
	IParty GetShipToParty( [MarshalAs( UnmanagedType.U1 )] bool c );
	IParty GetUltimateShipToParty( [MarshalAs( UnmanagedType.U1 )] bool c );
	IParty GetShipFromParty( [MarshalAs( UnmanagedType.U1 )] bool c );
	IChainEvent GetDeliveryChainEvent( [MarshalAs( UnmanagedType.U1 )] bool c );
	IRefDoc GetDespatchAdvice( [MarshalAs( UnmanagedType.U1 )] bool c );
	IRefDoc GetReceivingAdvice( [MarshalAs( UnmanagedType.U1 )] bool c );
	IRefDoc GetDeliveryNote( [MarshalAs( UnmanagedType.U1 )] bool c );
}

/// <summary>
/// ID is a uint and IDStr is a string. The interface shows no link between them, so set whichever
/// form the caller has.
/// </summary>
public interface ILineDoc {
	uint ID { get; set; }
	uint StatusCode { get; set; }
	uint StatusReasonCode { get; set; }
	INote GetNote( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	string IDStr { get; set; }
}

/// <summary>
/// GetSubItem returns ILineItem again, so line items can nest into a tree of any depth.
/// </summary>
public interface ILineItem {
	ILineDoc GetDocument( [MarshalAs( UnmanagedType.U1 )] bool c );
	ILineProduct GetProduct( [MarshalAs( UnmanagedType.U1 )] bool c );
	ILineAgreement GetAgreement( [MarshalAs( UnmanagedType.U1 )] bool c );
	ILineDelivery GetDelivery( [MarshalAs( UnmanagedType.U1 )] bool c );
	ILineSettlement GetSettlement( [MarshalAs( UnmanagedType.U1 )] bool c );
	ILineItem GetSubItem( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
}

/// <summary>
/// Extends IProduct with characteristics, classifications and country. Referenced products come
/// back as plain IProduct.
/// </summary>
public interface ILineProduct : IProduct {
	IProductChar GetCharacteristic( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	IProductClass GetClassification( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	CountryCode2 Country { get; set; }
	IProduct GetRefProduct( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
}

/// <summary>
/// Base for ISettlement, so each member here is also available on the document-level settlement.
/// </summary>
public interface ILineSettlement {
	string PaymentReference { get; set; }
	CurrCode3 Currency { get; set; }
	IParty GetInvoiceeParty( [MarshalAs( UnmanagedType.U1 )] bool c );
	IParty GetPayeeParty( [MarshalAs( UnmanagedType.U1 )] bool c );
	IPaymentMeans GetPaymentMeans( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	ITax GetTax( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	ITimePeriod GetBillingPeriod( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAllowanceCharge GetAllowanceCharge( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	ILogisticsCharge GetLogisticsCharge( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	IPaymentTerms GetPaymentTerms( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	IAccount GetAccount( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	IMonetarySummation GetMonetarySummation( [MarshalAs( UnmanagedType.U1 )] bool c );
	IRefDoc GetReferencedDoc( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAccount GetReceivableAccount( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	IAdvancePayment GetAdvancePayment( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
}

/// <summary>
/// Holds a description, one amount and indexed taxes for a logistics charge.
/// </summary>
public interface ILogisticsCharge {
	string Description { get; set; }
	IAmount GetAmount( [MarshalAs( UnmanagedType.U1 )] bool c );
	ITax GetTax( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
}

/// <summary>
/// Each total is an IAmount getter. GetTaxBasisTotal, GetTaxTotal and GetGrandTotal also take a
/// uint position, while the other totals do not.
/// </summary>
public interface IMonetarySummation {
	IAmount GetLineTotal( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAmount GetChargeTotal( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAmount GetAllowanceTotal( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAmount GetTaxBasisTotal( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	IAmount GetTaxTotal( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	IAmount GetRounding( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAmount GetGrandTotal( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	IAmount GetTotalPrepaid( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAmount GetTotalAllowanceCharge( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAmount GetDuePayable( [MarshalAs( UnmanagedType.U1 )] bool c );
	[return: MarshalAs( UnmanagedType.U1 )]
	bool Calculate( [MarshalAs( UnmanagedType.U1 )] bool subitems, uint opt );

	[return: MarshalAs( UnmanagedType.U1 )]
	bool Calculate( [MarshalAs( UnmanagedType.U1 )] bool subitems );
}

public interface IMultiCode {
	string Code { get; set; }
	string Format { get; set; }
}

/// <summary>
/// Reached from IInvoiceDescription.GetNote and ILineDoc.GetNote.
/// </summary>
public interface INote {
	string ContentCode { get; set; }
	string Content { get; set; }
	string SubjectCode { get; set; }
}

/// <summary>
/// Same read-only pair plus SetID pattern as IGlobalID, using the org_id format type.
/// </summary>
public interface IOrgID {
	string ID { get; }
	org_id Format { get; }
	void SetID( org_id f, string id );
}

/// <summary>
/// Name is a plain property, while the ID and address are reached through getters.
/// </summary>
public interface IOrganization {
	IOrgID GetID( [MarshalAs( UnmanagedType.U1 )] bool c );
	string Name { get; set; }
	IAddress GetAddress( [MarshalAs( UnmanagedType.U1 )] bool c );
}

/// <summary>
/// IDisposable drawing surface created by IInvoiceDocument.CreatePage. The CreateTextStyle and
/// CreateLineStyle overloads drop trailing arguments, down to a family and size for text or a width
/// for lines.
/// </summary>
public interface IPage : IDisposable {
	ITextStyle CreateTextStyle( sx_color color, string family, double sz, uint weight, [MarshalAs( UnmanagedType.U1 )] bool italic );
	ITextStyle CreateTextStyle( string family, double sz, uint weight, [MarshalAs( UnmanagedType.U1 )] bool italic );
	ITextStyle CreateTextStyle( string family, double sz, uint weight );
	ITextStyle CreateTextStyle( string family, double sz );
	ILineStyle CreateLineStyle( sx_color color, double w );
	ILineStyle CreateLineStyle( double w );
	/// <summary>
	/// Returns an IRasterImage for PlaceImage. That method has one overload with an explicit w and
	/// h and one without.
	/// </summary>
	IRasterImage LoadImageW( ISequentialStream pStream );
	void PlaceText( double x, double y, string text, ITextStyle pStyle, uint opt );
	void PlaceText( double x, double y, string text, ITextStyle pStyle );
	void PlaceLine( double x1, double y1, double x2, double y2, ILineStyle pStyle );
	void PlaceImage( double x, double y, double w, double h, IRasterImage pImage );
	void PlaceImage( double x, double y, IRasterImage pImage );
}

/// <summary>
/// Besides the ID property, GetID and SetID read and write a string by uint position. The interface
/// does not tie the two together.
/// </summary>
public interface IParty {
	string ID { get; set; }
	IGlobalID GetGlobalID( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	string Name { get; set; }
	string Description { get; set; }
	IOrganization GetOrganization( [MarshalAs( UnmanagedType.U1 )] bool c );
	IContact GetContact( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAddress GetAddress( [MarshalAs( UnmanagedType.U1 )] bool c );
	ICommCont GetUniversalURI( [MarshalAs( UnmanagedType.U1 )] bool c );
	ITaxID GetTaxID( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	string GetID( uint i );
	void SetID( string s, uint i );
}

/// <summary>
/// Reached from both IPaymentTerms.GetPenalty and IPaymentTerms.GetDiscount, so penalties and
/// discounts share one shape.
/// </summary>
public interface IPaymentCorrection {
	IDateTime GetBasisTime( [MarshalAs( UnmanagedType.U1 )] bool c );
	IQuantity GetBasisQuantity( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAmount GetBasisAmount( [MarshalAs( UnmanagedType.U1 )] bool c );
	double Percent { get; set; }
	IAmount GetCorrectionAmount( [MarshalAs( UnmanagedType.U1 )] bool c );
}

/// <summary>
/// TypeCode is a uint. Card, accounts and institutions are reached through separate debtor and
/// creditor getters.
/// </summary>
public interface IPaymentMeans {
	uint TypeCode { get; set; }
	string Information { get; set; }
	IFinCard GetCard( [MarshalAs( UnmanagedType.U1 )] bool c );
	IFinAccount GetDebtorAccount( [MarshalAs( UnmanagedType.U1 )] bool c );
	IFinAccount GetCreditorAccount( [MarshalAs( UnmanagedType.U1 )] bool c );
	IFinInst GetDebtorInstitution( [MarshalAs( UnmanagedType.U1 )] bool c );
	IFinInst GetCreditorInstitution( [MarshalAs( UnmanagedType.U1 )] bool c );
}

/// <summary>
/// Carries a description, a time, a mandate string, a partial amount and the penalty and discount
/// corrections.
/// </summary>
public interface IPaymentTerms {
	string Description { get; set; }
	IDateTime GetTime( [MarshalAs( UnmanagedType.U1 )] bool c );
	string DirectDebitMandate { get; set; }
	IAmount GetPartialPaymentAmount( [MarshalAs( UnmanagedType.U1 )] bool c );
	IPaymentCorrection GetPenalty( [MarshalAs( UnmanagedType.U1 )] bool c );
	IPaymentCorrection GetDiscount( [MarshalAs( UnmanagedType.U1 )] bool c );
}

/// <summary>
/// GetTax takes no position here, unlike ILineSettlement.GetTax, which takes a uint.
/// </summary>
public interface IPrice {
	IAmount GetAmount( [MarshalAs( UnmanagedType.U1 )] bool c );
	IQuantity GetQuantity( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAllowanceCharge GetAllowanceCharge( [MarshalAs( UnmanagedType.U1 )] bool c, uint i );
	ITax GetTax( [MarshalAs( UnmanagedType.U1 )] bool c );
}

/// <summary>
/// Reached through ILineAgreement.GetProcuringProject.
/// </summary>
public interface IProcProject {
	string ID { get; set; }
	string Name { get; set; }
}

public interface IProduct {
	IGlobalID GetGlobalID( [MarshalAs( UnmanagedType.U1 )] bool c );
	string SellerAssignedID { get; set; }
	string BuyerAssignedID { get; set; }
	string Name { get; set; }
	string Description { get; set; }
	IQuantity GetQuantity( [MarshalAs( UnmanagedType.U1 )] bool c );
}

public interface IProductChar {
	string TypeCode { get; set; }
	string Description { get; set; }
	IQuantity GetQuantity( [MarshalAs( UnmanagedType.U1 )] bool c );
	string Value { get; set; }
}

/// <summary>
/// The code is reached through IMultiCode, which holds a code string and a format string.
/// </summary>
public interface IProductClass {
	IMultiCode GetCode( [MarshalAs( UnmanagedType.U1 )] bool c );
	string Name { get; set; }
}

/// <summary>
/// A string unit paired with a double amount.
/// </summary>
public interface IQuantity {
	string Unit { get; set; }
	double Quantity { get; set; }
}

/// <summary>
/// LineID is a uint and LineIDStr is a string. Names are read and written by uint position through
/// GetName and SetName.
/// </summary>
public interface IRefDoc {
	string IssuerAssignedID { get; set; }
	string URIID { get; set; }
	uint LineID { get; set; }
	uint TypeCode { get; set; }
	string GetName( uint i );
	void SetName( string s, uint i );
	IAttachment GetAttachment( [MarshalAs( UnmanagedType.U1 )] bool c );
	string RefTypeCode { get; set; }
	IDateTime GetIssueTime( [MarshalAs( UnmanagedType.U1 )] bool c );
	string LineIDStr { get; set; }
}

/// <summary>
/// Extends ILineSettlement, so a document-level settlement can be passed wherever a line settlement
/// is expected. It adds creditor, issuer, tax-currency, exchange and invoicer members.
/// </summary>
public interface ISettlement : ILineSettlement {
	string CreditorReference { get; set; }
	CurrCode3 TaxCurrency { get; set; }
	string IssuerReference { get; set; }
	ICurrencyExchange GetCurrencyExchange( [MarshalAs( UnmanagedType.U1 )] bool c );
	IParty GetInvoicerParty( [MarshalAs( UnmanagedType.U1 )] bool c );
}

/// <summary>
/// TypeCode uses tax_code, CategoryCode uses tax_cat and DateCode uses the date_code enum below.
/// </summary>
public interface ITax {
	IAmount GetCalculatedAmount( [MarshalAs( UnmanagedType.U1 )] bool c );
	tax_code TypeCode { get; set; }
	string ExemptionReason { get; set; }
	IAmount GetBasisAmount( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAmount GetLineTotalBasisAmount( [MarshalAs( UnmanagedType.U1 )] bool c );
	IAmount GetAllowanceChargeBasisAmount( [MarshalAs( UnmanagedType.U1 )] bool c );
	tax_cat CategoryCode { get; set; }
	string ExemptionReasonCode { get; set; }
	IDateTime GetTaxPoint( [MarshalAs( UnmanagedType.U1 )] bool c );
	date_code DateCode { get; set; }
	double ApplicablePercent { get; set; }
}

/// <summary>
/// Same read-only pair plus SetID pattern as IGlobalID, using the tax_id format type.
/// </summary>
public interface ITaxID {
	string ID { get; }
	tax_id Format { get; }
	void SetID( tax_id f, string id );
}

/// <summary>
/// Reached from IInvoiceDescription.GetEffectivePeriod and ILineSettlement.GetBillingPeriod.
/// </summary>
public interface ITimePeriod {
	string Description { get; set; }
	IDateTime GetStart( [MarshalAs( UnmanagedType.U1 )] bool c );
	IDateTime GetEnd( [MarshalAs( UnmanagedType.U1 )] bool c );
	IDateTime GetComplete( [MarshalAs( UnmanagedType.U1 )] bool c );
}

public interface ITransportMovement {
	string Code { get; set; }
	string ID { get; set; }
}

/// <summary>
/// Read-only message given to IInvoiceValidation.OnMessage.
/// </summary>
public interface IValidationMessage {
	einv_mess Code { get; }
	string Item { get; }
	string Container { get; }
}

/// <summary>
/// allowance_code_unknown is 0, which is also default(allowance_code), so an uninitialised field
/// reads as unknown.
/// </summary>
public enum allowance_code : int {
	allowance_code_unknown = 0,
	allowance_code_5 = 53,
	allowance_code_41 = 13361,
	allowance_code_42 = 13362,
	allowance_code_60 = 13872,
	allowance_code_62 = 13874,
	allowance_code_63 = 13875,
	allowance_code_64 = 13876,
	allowance_code_65 = 13877,
	allowance_code_66 = 13878,
	allowance_code_67 = 13879,
	allowance_code_68 = 13880,
	allowance_code_70 = 14128,
	allowance_code_71 = 14129,
	allowance_code_88 = 14392,
	allowance_code_95 = 14645,
	allowance_code_100 = 3223600,
	allowance_code_102 = 3223602,
	allowance_code_103 = 3223603,
	allowance_code_104 = 3223604,
	allowance_code_105 = 3223605
}

/// <summary>
/// Type of ITax.DateCode. Its zero value, and so its default, is date_code_unknown.
/// </summary>
public enum date_code : int {
	date_code_unknown = 0,
	date_code_5 = 53,
	date_code_29 = 12857,
	date_code_72 = 14130,
	date_code_3 = 51,
	date_code_35 = 13109,
	date_code_432 = 3420978
}

/// <summary>
/// Format argument of IDateTime.SetDate. Its default is datetime_format_unknown.
/// </summary>
public enum datetime_format : int {
	datetime_format_unknown = 0,
	datetime_format_CCYYMMDD = 3223602,
	datetime_format_CCYYMM = 3551536,
	datetime_format_CCYYWW = 3551542
}

/// <summary>
/// Result of IInvoiceData.OpenData. The values run from 0 to 9, and the default 0 is
/// einv_imp_stat_not_xml, so an unset result reads as that status.
/// </summary>
public enum einv_imp_stat : int {
	einv_imp_stat_not_xml = 0,
	einv_imp_stat_wrong_xml = 1,
	einv_imp_stat_wrong_iind = 2,
	einv_imp_stat_std_not_auth = 3,
	einv_imp_stat_std_cii = 4,
	einv_imp_stat_std_ubl = 5,
	einv_imp_stat_std_import = 6,
	einv_imp_stat_ord_cii = 7,
	einv_imp_stat_ord_bis = 8,
	einv_imp_stat_more_inv = 9
}

/// <summary>
/// Code of an IValidationMessage. The default 0 reads as einv_mess_out_of_profile.
/// </summary>
public enum einv_mess : int {
	einv_mess_out_of_profile = 0,
	einv_mess_attr_req = 1,
	einv_mess_attr_wrong = 2,
	einv_mess_attr_notused = 3,
	einv_mess_elem_req = 4,
	einv_mess_elem_wrong = 5,
	einv_mess_elem_notused = 6
}

/// <summary>
/// Apart from einv_options_def, each value is a single bit, so values can be combined with bitwise
/// OR. The enum has no Flags attribute, so ToString on a combination that matches no member prints
/// the plain number.
/// </summary>
public enum einv_options : int {
	einv_options_def = 0,
	einv_options_check_xml = 1,
	einv_options_check_pdfa = 2,
	einv_options_pdfa_3b = 16,
	einv_options_allow_ubl = 32,
	einv_options_orderx = 64,
	einv_options_ubl_codes = 128,
	einv_options_zugferd20 = 256,
	einv_options_zugferd21 = 512,
	/// <summary>
	/// einv_options_zugferd21, einv_options_zugferd22 and einv_options_facturx all equal 512. They
	/// compare equal, one switch cannot list more than one of them, and ToString on 512 returns one
	/// of the three names.
	/// </summary>
	einv_options_zugferd22 = 512,
	einv_options_facturx = 512,
	einv_options_xrechnung = 2048,
	einv_options_xrechnung20 = 4096,
	einv_options_xrechnung21 = 8192,
	einv_options_xrechnung22 = 16384,
	einv_options_xrechnung23 = 32768,
	einv_options_xrechnung30 = 65536
}

/// <summary>
/// einv_profile_unknown is 0 and is the default value.
/// </summary>
public enum einv_profile : int {
	einv_profile_unknown = 0,
	einv_profile_minimum = 1,
	einv_profile_basic_wl = 2,
	einv_profile_basic = 3,
	einv_profile_EN16931 = 4,
	einv_profile_extended = 5
}

/// <summary>
/// einv_standard_unknown is 0 and is the default returned for an unset field.
/// </summary>
public enum einv_standard : int {
	einv_standard_unknown = 0,
	einv_standard_zugferd = 1,
	einv_standard_zugferd20 = 2,
	einv_standard_zugferd21 = 3,
	/// <summary>
	/// einv_standard_zugferd21, einv_standard_zugferd22 and einv_standard_facturx all equal 3. They
	/// cannot be told apart at run time, and a switch may name only one of them.
	/// </summary>
	einv_standard_zugferd22 = 3,
	einv_standard_facturx = 3,
	einv_standard_xrechnung = 4,
	einv_standard_xrechnung20 = 6,
	einv_standard_xrechnung21 = 7,
	einv_standard_xrechnung22 = 8,
	einv_standard_xrechnung23 = 9,
	einv_standard_xrechnung30 = 10,
	einv_standard_cii_family = 50,
	einv_standard_ubl_xr = 54,
	einv_standard_ubl_xr20 = 56,
	einv_standard_ubl_xr21 = 57,
	einv_standard_ubl_xr22 = 58,
	einv_standard_ubl_xr23 = 59,
	einv_standard_ubl_xr30 = 60,
	einv_standard_ubl_family = 80,
	einv_standard_orderx = 100,
	einv_standard_order_bis = 120,
	einv_standard_ebinterface60 = 201,
	einv_standard_ebinterface61 = 202,
	einv_standard_fatturapa12 = 203
}
