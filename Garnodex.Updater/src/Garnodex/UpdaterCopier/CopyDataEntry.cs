/*
 * Describes one file operation inside a CopyData list: a copy from SourcePath to TargetPath or a
 * deletion of TargetPath. Alongside the paths it carries a checksum, a status and error text. Id,
 * TargetPath, Action and Status are required members, so DataContractSerializer rejects an entry
 * whose XML lacks any of them. Order fixes the element sequence in the file, and ToString renders
 * the entry as a log line.
 */
using System;
using System.Runtime.Serialization;


namespace Garnodex.UpdaterCopier
{
	[DataContract( Namespace="http://vendor.example/Garnodex/UpdaterCopier" )]
	public class CopyDataEntry
	{

		// Fields
		private Guid _Id;
		private string _SourcePath;
		private string _TargetPath;
		private string _Checksum;
		private UpdateAction _Action;
		private FileStatus _Status;
		private string _ErrorMessage;
		private string _ErrorDetail;


		// Accessors
		[DataMember( IsRequired=true, Order=0 )]
		public Guid Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		/// <summary>
		/// Optional because a Delete entry uses only TargetPath, as ToString shows.
		/// </summary>
		[DataMember( IsRequired=false, Order=1 )]
		public string SourcePath
		{
			get { return _SourcePath; }
			set { _SourcePath = value; }
		}

		[DataMember( IsRequired=true, Order=2 )]
		public string TargetPath
		{
			get { return _TargetPath; }
			set { _TargetPath = value; }
		}

		[DataMember( IsRequired=false, Order=3 )]
		public string Checksum
		{
			get { return _Checksum; }
			set { _Checksum = value; }
		}

		[DataMember( IsRequired=true, Order=4 )]
		public UpdateAction Action
		{
			get { return _Action; }
			set { _Action = value; }
		}

		[DataMember( IsRequired=true, Order=5 )]
		public FileStatus Status
		{
			get { return _Status; }
			set { _Status = value; }
		}

		[DataMember( IsRequired=false, Order=6 )]
		public string ErrorMessage
		{
			get { return _ErrorMessage; }
			set { _ErrorMessage = value; }
		}

		[DataMember( IsRequired=false, Order=7 )]
		public string ErrorDetail
		{
			get { return _ErrorDetail; }
			set { _ErrorDetail = value; }
		}


		/// <summary>
		/// Picks a format from Action, e.g. a Copy with "a.dll" and "b.dll" gives Id {guid}: Copy
		/// "a.dll" --&gt; "b.dll".
		/// </summary>
		public override string ToString()
		{
			switch( Action )
			{
				case UpdateAction.Copy:
					return String.Format( "Id {0}: Copy \"{1}\" --> \"{2}\"", Id, SourcePath, TargetPath );
				case UpdateAction.Delete:
					return String.Format( "Id {0}: Delete \"{1}\"", Id, TargetPath );
				// Catches any other UpdateAction value, including numbers outside the named
				// members.
				default:
					return String.Format( "Id {0}: Unknown Action", Id );
			}
		}


	}
}
