using System.Linq;
using System.Runtime.Serialization;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.ERV.Models
{
	[DataContract(Namespace = Constants.GarnodexERVNamespace)]
	public class ErvProtocolEntry
	{
		#region Properties

		/// <summary>
		/// The Kind
		/// </summary>
		private ErvProtocolEntryKind _Kind;
		/// <summary>
		/// Kind is required; data without it fails to deserialize.
		/// </summary>
		[DataMember(Order = 0, IsRequired = true)]
		public ErvProtocolEntryKind Kind
		{
			get { return _Kind; }
			set { _Kind = value; }
		}

		/// <summary>
		/// The ErvCode
		/// </summary>
		private string _ErvCode;
		[DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false)]
		public string ErvCode
		{
			get { return _ErvCode; }
			set { _ErvCode = value; }
		}
		
		/// <summary>
		/// Id des Messages, welches innerhalb von ."Messages" diesen Entry beschreibt.
		/// Messages sind fuer Event-Typen: MessageSend, MessageToReceive, MessageReceived
		/// </summary>
		private LxId _Message;
		[DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false)]
		public LxId Message
		{
			get { return _Message; }
			set { _Message = value; }
		}
		
		/// <summary>
		/// Only for changed states...
		/// </summary>
		private State? _NewState;

		[DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false)]
		public State? NewState
		{
			get { return _NewState; }
			set { _NewState = value; }
		}

		/// <summary>
		/// Created on first access, so HasMessages works on entries read without actions.
		/// </summary>
		private ErvProtocolActionList _Actions;
		[DataMember(Order = 4, IsRequired = false)]
		public ErvProtocolActionList Actions
		{
			get { return _Actions ?? (_Actions = new ErvProtocolActionList()); }
		}

		#endregion

		public bool HasMessages
		{
			get
			{
				return Actions.Any(a => a.HasMessages);
			}
		}
	}
}
