/*
 * One user-info entry as read from the XML files: an Id, a file name or web link, and a title. The
 * DataMember orders fix the element sequence as Id, FileName, Title.
 */
using System;
using System.Runtime.Serialization;

namespace Garnodex.UserInfos
{
    /// <summary>
    /// Diese Klasse wird in eigenen DataContract serialisiert.
    /// </summary>
    [DataContract(Namespace = @"http://schemas.example/App/UserInfos")]
    public class UserInfoFile
    {
        private Guid _Id;
        private String _FileName;
        private String _Title;
        
        [DataMember(Order = 0)]
        public Guid Id { get { return _Id; } set { _Id = value; } }
        [DataMember(Order = 1)]
        public String FileName { get { return _FileName; } set { _FileName = value; } }
        [DataMember(Order = 2)]
        public String Title { get { return _Title; } set { _Title = value; } }
    }
}
