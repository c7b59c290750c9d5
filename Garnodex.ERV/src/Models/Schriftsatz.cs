using System;
using System.Runtime.Serialization;
using Garnodex.ERV.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using Garnodex.BaseEntities;
using Garnodex.ERV.Logic;
using Garnodex.ObjectUI.Models;

namespace Garnodex.ERV.Models
{
	/// <summary>
	/// Bildet das Objekt der Basisklasse aller ERV-Schriftsätze ab.
	/// </summary>
	/// <remarks>
	/// Um konkrete ERV-Schriftsätze zu verarbeiten, muss stets von <see cref="Schriftsatz"/> abgeleitet werden.
	/// </remarks>
	/// <seealso cref="ObjectBase" />
	[Logic(typeof(SchriftsatzLogic)), DataContract(Namespace = "http://garnodex.at/Garnodex/ERV"), NonMetaData()]
	public class Schriftsatz : ObjectBase
	{
		#region Constructors
		
        /// <summary>
        /// A filing starts with no state, sender, receiver or history entries; all of these are
        /// filled in later through the setters.
        /// </summary>
        public Schriftsatz()
		{
		}

        #endregion

		#region Properties/Members
		
        /// <summary>
        /// Stored in the Schriftsatz table as an Int32 column with an index, so filings can be
        /// filtered by state without loading them.
        /// </summary>
        private State _State;
		/// <summary>
		/// Liefert den <see cref="State"/> des <see cref="Schriftsatz"/>-Objekts.
		/// </summary>
		/// <remarks>
		/// Anhand dieses <see cref="State"/> erfolgt die Bestimmung, wie das Objekt derzeit "aufzufassen ist.
		/// </remarks>
		/// <value>
		/// Der <see cref="State"/> des <see cref="Schriftsatz"/>-Objekts.
		/// </value>
		[DataMember(IsRequired = false, Order = 1)]
		public State State
		{
			get { return _State; }
			set
			{
				// Like the other setters, PropertyChanged is raised only when the value really
				// differs, so assigning the same value again notifies no listener.
				if (value != _State)
				{
					_State = value;
					OnPropertyChanged("State");
				}
			}
		}

        /// <summary>
        /// Only the LxId of the party is kept here, not the party object; SenderCode holds the
        /// authority code separately.
        /// </summary>
        private LxId _Sender;
        /// <summary>
		/// Liefert eine Referenz auf den <see cref="Sender"/>, jener Person/organisation, welcher den ERV-Schriftsatz versendete.
		/// </summary>
		/// <value>
		/// Die Referenz auf den <see cref="Beteiligter"/>, der den <see cref="Schriftsatz"/> versendete.
		/// </value>
		[DataMember(IsRequired = false, Order = 2)]
        public LxId Sender
        {
            get { return _Sender;}
            set
            {
                if (value != _Sender)
                {
                    _Sender = value;
                    OnPropertyChanged("Sender");
                }
            }
        }

        /// <summary>
        /// Mapped to a string column of at most 20 characters, so a longer code does not fit the
        /// table.
        /// </summary>
        private string _SenderCode;
        /// <summary>
        /// Liefert den Code der Behörde/Institution (OID), die die SendERVBCSAnfrage gestellt hat.
        /// </summary>
        [DataMember(IsRequired = false, Order = 3)]
        public string SenderCode
        {
            get { return _SenderCode; }
            set
            {
                if (value != _SenderCode)
                {
                    _SenderCode = value;
                    OnPropertyChanged("SenderCode");
                }
            }
        }

        private LxId _Receiver;
        /// <summary>
        /// Liefert eine Referenz auf den <see cref="Receiver"/>, der den ERV-Schriftsatz empfing
        /// </summary>
        /// <value>
        /// Die Referenz auf den <see cref="Beteiligter"/>, der den <see cref="Schriftsatz"/> empfing.
        /// </value>
        [DataMember(IsRequired = false, Order = 4)]
        public LxId Receiver
        {
            get { return _Receiver; }
            set
            {
                if (value != _Receiver)
                {
                    _Receiver = value;
                    OnPropertyChanged("Receiver");
                }
            }
        }

        /// <summary>
        /// Mapped like SenderCode, as a string column limited to 20 characters.
        /// </summary>
        private string _ReceiverCode;
        /// <summary>
        /// Liefert den Code der Behörde/Institution (OID), an welche die SendERVBCSAnfrage gesendet wurde.
        /// </summary>
        [DataMember(IsRequired = false, Order = 5)]
        public string ReceiverCode
        {
            get { return _ReceiverCode; }
            set
            {
                if (value != _ReceiverCode)
                {
                    _ReceiverCode = value;
                    OnPropertyChanged("ReceiverCode");
                }
            }
        }

		/// <summary>
		/// Mapped to a string column of at most 200 characters, without an index.
		/// </summary>
		private string _MessageId;
		/// <summary>
		/// Liefert den <see cref="MessageId"/> des <see cref="Schriftsatz"/>.
		/// </summary>
		/// <value>
		/// Der <see cref="MessageId"/> des <see cref="Schriftsatz"/>.
		/// </value>
		[DataMember(IsRequired = false, Order = 6)]
		public string MessageId
		{
			get { return _MessageId; }
			set
			{
				if (value != _MessageId)
				{
					_MessageId = value;
					OnPropertyChanged("MessageId");
				}
			}
		}

        private bool _IsReceived;
        /// <summary>
		/// Liefert die Info, ob der <see cref="Schriftsatz"/> empfangen wurde.
		/// </summary>
		/// <value>
		///     <c>True</c>, wenn der <see cref="Schriftsatz"/> empfangen wurde.
		/// </value>
		[DataMember(IsRequired = false, Order = 7)]
        public bool IsReceived
        {
            get { return _IsReceived; }
            set
            {
                if (value != _IsReceived)
                {
                    _IsReceived = value;
                    OnPropertyChanged("IsReceived");
                }
            }
        }

		private string _InterfaceVersion;
		/// <summary>
		/// Liefert die <see cref="ERVVersion"/>, in der der <see cref="Schriftsatz"/> erzeugt wurde.
		/// </summary>
		/// <value>
		/// Die <see cref="ERVVersion"/>, in der der <see cref="Schriftsatz"/> erzeugt wurde.
		/// </value>
		[DataMember(IsRequired = false, Order = 8)]
		public string InterfaceVersion
		{
			get { return _InterfaceVersion; }
			set
			{
				if (value != _InterfaceVersion)
				{
					_InterfaceVersion = value;
					OnPropertyChanged("InterfaceVersion");
				}
			}
		}

		/// <summary>
		/// Created on first access with this filing as owner, so the getter never returns null and
		/// callers can add entries straight away.
		/// </summary>
		private LxCollection<History> _History;
		/// <summary>
		/// Liefert eine <see cref="LxCollection{History}"/> der <see cref="History"/>-Objekte für diesen <see cref="Schriftsatz"/>.
		/// </summary>
		/// <value>
		/// Die <see cref="LxCollection{History}"/> der <see cref="History"/>-Objekte für diesen <see cref="Schriftsatz"/>.
		/// </value>
		[DataMember(IsRequired = false, Order = 9)]
		public LxCollection<History> History => _History ?? (_History = new LxCollection<History>(this));

        /// <summary>
        /// Unlike most setters here, PropertyChanged is raised on every assignment, even when the
        /// value is unchanged.
        /// </summary>
        private Guid _InterfaceVersionId;
        /// <summary>
		/// Liefert eine Referenz auf den <see cref="InterfaceVersionId"/>
		/// </summary>
		/// <value>
		/// Die Referenz auf den <see cref="InterfaceVersionId"/>
		/// </value>
		[DataMember(IsRequired = false, Order = 10)]
		public Guid InterfaceVersionId
        {
            get { return _InterfaceVersionId; }
            set
            {
                _InterfaceVersionId = value;
                OnPropertyChanged("InterfaceVersionId");
            }
        }

        /// <summary>
        /// Also raises PropertyChanged on every assignment. UnspezifischerRueckverkehr sets this to
        /// true in its constructor.
        /// </summary>
        private bool _Foreign;
        /// <summary>
		///  Liefert die Info ob der Schriftsatz einen anderen Status hat.
		/// </summary>
		/// <value>
		/// Liefert die Info ob der Schriftsatz einen anderen Status hat.
		/// </value>
		[DataMember(IsRequired = false, Order = 11)]
        public bool Foreign
        {
            get { return _Foreign; }
            set
            {
                _Foreign = value;
                OnPropertyChanged("Foreign");
            }
        }

        /// <summary>
        /// Only the LxId of the user is stored; the mapper writes it as an indexed Guid column
        /// hidden from lists.
        /// </summary>
        private LxId _ResponsibleUser;
        /// <summary>
        /// Liefert den <see cref="Schriftsatz"/> an der der <see cref="ResponsibleUser"/> des <see cref="Schriftsatz"/>.
        /// </summary>
        /// <value>
        /// Der <see cref="ResponsibleUser"/> des <see cref="Schriftsatz"/>.
        /// </value>
        [DataMember(IsRequired = false, Order = 12)]
        public LxId ResponsibleUser
        {
            get { return _ResponsibleUser; }
            set
            {
                if (value != _ResponsibleUser)
                {
                    _ResponsibleUser = value;
                    OnPropertyChanged("ResponsibleUser");
                }
            }
        }

        /// <summary>
        /// Liefert <c>True</c>, wenn das <see cref="Schriftsatz"/>-Objekt Format-Veränderungen für MED_PRO 8.1d bis 8.1.f mit sich bringt.
        /// </summary>
        /// <value>
        /// <c>True</c>, falls <see cref="Schriftsatz"/>-Format noach MED_PRO 8.1d bis 8.1.f gerendert wird, <c>False</c> andernfalss.
        /// </value>
        public bool BraleMexCompat { get; set; }

		#endregion
	}
}
