using System;
using System.Runtime.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.ERV.Logic;
using Garnodex.ObjectUI.Models;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ERV.Models
{
	/// <summary>
	/// Stellt ein <see cref="LxObject"/> für diverse Statusänderungen auf <see cref="Schriftsatz"/>-Objekten dar.
	/// </summary>
	/// <seealso cref="Schriftsatz"/>
	/// <seealso cref="SubObjectBase" />
	[Logic(typeof(HistoryLogic)), DataContract(Namespace = "http://garnodex.at/Garnodex/ERV"), KnownType(typeof(LxId)), NonMetaData()]
	public class History : SubObjectBase
	{
		#region Properties/Members
		/// <summary>
		/// Null means the time is unknown; HistoryLogic.GetTimestamps skips such entries, whatever
		/// their state.
		/// </summary>
		private DateTime? _Timestamp;
		/// <summary>
		/// Liefert den Zeitstempel, wann der durch diesen <see cref="History"/>-Eintrag erfasste <see cref="State"/> auftrat.
		/// </summary>
		/// <value>
		/// Der Zeitstempel, wann der <see cref="State"/> des <see cref="History"/>-Eintrags auftrat.
		/// </value>
		[DataMember(IsRequired = false, Order = 1)]
		public DateTime? Timestamp
		{
			get { return _Timestamp; }
			set
			{
				// Raising PropertyChanged only on a real change keeps repeated assignments from
				// notifying bound views again.
				if (value != _Timestamp)
				{
					_Timestamp = value;
					OnPropertyChanged("Timestamp");
				}
			}
		}

		/// <summary>
		/// Only the id of the session object is kept, so reading this never loads the session
		/// itself.
		/// </summary>
		private LxId _Session;
		/// <summary>
		/// Liefert eine Referenz auf den <see cref="ErvSessionObject"/>, der diesen <see cref="History"/>-Eintrag erzeugte.
		/// </summary>
		/// <value>
		/// Die Referenz auf den <see cref="ErvSessionObject"/>, der diesen <see cref="History"/>-Eintrag erzeugte.
		/// </value>
		[DataMember(IsRequired = false, Order = 2)]
		public LxId Session
		{
			get { return _Session; }
			set
			{
				if (value != _Session)
				{
					_Session = value;
					OnPropertyChanged("Session");
				}
			}
		}

		/// <summary>
		/// HistoryLogic selects entries by comparing this value with a requested state.
		/// </summary>
		private State _State;
		/// <summary>
		/// Liefert den <see cref="State"/>, in welchem das <see cref="Schriftsatz"/> zu diesem Zeitpunkt war.
		/// </summary>
		/// <value>
		/// Der <see cref="State"/>, in welchem das <see cref="Schriftsatz"/> zu diesem Zeitpunkt war.
		/// </value>
		[DataMember(IsRequired = false, Order = 3)]
		public State State
		{
			get { return _State; }
			set
			{
				if (value != _State)
				{
					_State = value;
					OnPropertyChanged("State");
				}
			}
		}

		/// <summary>
		/// Plain text code; comparison and change detection are by string value, so casing
		/// differences count as a change.
		/// </summary>
		private string _SpecificState;
		/// <summary>
		/// Liefert den spezifischen Statuscode eines "Zustellung"-<see cref="History"/>-Eintrag, der genauere Information über den tatsächlich eingetretenen Zustellungsstatus liefert.
		/// </summary>
		/// <value>
		/// Der spezifische Statuscode eines "Zustellung"-<see cref="History"/>-Eintrag.
		/// </value>
		[DataMember(IsRequired = false, Order = 4)]
		public string SpecificState
		{
			get { return _SpecificState; }
			set
			{
				if (value != _SpecificState)
				{
					_SpecificState = value;
					OnPropertyChanged("SpecificState");
				}
			}
		}

		private string _AdditionalInfo;
		/// <summary>
		/// Liefert zusätzliche Infos zu diesem <see cref="History"/>-Eintrag.
		/// </summary>
		/// <remarks>
		/// Bei bei einem "Zustellung"-<see cref="History"/>-Eintrag ist hier z.B. der Hinweistext eines EE-Ausfalls gespeichert.
		/// </remarks>
		/// <value>
		/// Zusätzliche Infos zum <see cref="History"/>-Eintrag.
		/// </value>
		[DataMember(IsRequired = false, Order = 5)]
		public string AdditionalInfo
		{
			get { return _AdditionalInfo; }
			set
			{
				if (value != _AdditionalInfo)
				{
					_AdditionalInfo = value;
					OnPropertyChanged("AdditionalInfo");
				}
			}
		}

		/// <summary>
		/// Holds an LxId only; the referenced object has to be loaded separately when needed.
		/// </summary>
		private LxId _ObjectReference;
		/// <summary>
		/// Liefert einen <see cref="LxId"/> auf ein Objekt, das inhaltlich für einen (rein informativen) Status-Wechsel im Zuge der Übertragung steht.
		/// </summary>
		/// <value>
		/// Der <see cref="LxId"/> auf ein Objekt, das inhaltlich für einen (rein informativen) Status-Wechsel im Zuge der Übertragung steht.
		/// </value>
		[DataMember(IsRequired = false, Order = 6)]
		public LxId ObjectReference
		{
			get { return _ObjectReference; }
			set
			{
				if (value != _ObjectReference)
				{
					_ObjectReference = value;
					OnPropertyChanged("ObjectReference");
				}
			}
		}

		#endregion
	}
}
