/*
 * Mutable holder for a response content type and response file path, both null until set, with
 * MessagePropertyName as its constant name string.
 */
namespace Garnodex.Communication.MimeMessageEncoder {
	public class MockingData {
		public MockingData() {}

		public const string MessagePropertyName = "MockingData";

		#region ResponseContentType
		public string ResponseContentType {
			get { return _ResponseContentType; }
			set { _ResponseContentType = value; }
		}
		string _ResponseContentType;
		#endregion

		#region ResponseFilePath
		public string ResponseFilePath {
			get { return _ResponseFilePath; }
			set { _ResponseFilePath = value; }
		}
		string _ResponseFilePath;
		#endregion
	}
}
