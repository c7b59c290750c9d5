using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Garnodex.Infrastructure;

namespace Garnodex.Remoting.Interfaces
{
    /// <summary>
    /// The job file of the command-line automation (--REM:path, CLRemoting): the objects to create or change,
    /// and per object the values to set and the operations to run. CLRemoting writes the file back with the
    /// ids, command states and messages of the run.
    /// </summary>
    [CollectionDataContract(Namespace = Namespace, ItemName = "RemotingObject")]
    public class RemotingFile : List<RemotingObject>
    {
        public const string Namespace = "http://garnodex.example/Garnodex/Remoting";
    }

    [DataContract(Namespace = RemotingFile.Namespace)]
    public class RemotingObject
    {
        /// <summary>The TypeInfo id of the object.</summary>
        [DataMember(Order = 0)]
        public Guid ObjectType { get; set; }

        /// <summary>Empty for a new object; the run writes the id of the created object here.</summary>
        [DataMember(Order = 1)]
        public Guid? Id { get; set; }

        [DataMember(Order = 2)]
        public KeyValueList SetParameters { get; set; } = new KeyValueList();

        [DataMember(Order = 3)]
        public List<RemotingCommand> Commands { get; set; } = new List<RemotingCommand>();

        [DataMember(Order = 4)]
        public string State { get; set; }

        [DataMember(Order = 5)]
        public List<string> Messages { get; set; } = new List<string>();

        [OnDeserializing]
        private void onDeserializing(StreamingContext context)
        {
            // The serializer creates no constructor-set members: a file without a list still gives an empty one.
            SetParameters = new KeyValueList();
            Commands = new List<RemotingCommand>();
            Messages = new List<string>();
        }
    }

    [DataContract(Namespace = RemotingFile.Namespace)]
    public class RemotingCommand
    {
        [DataMember(Order = 0)]
        public string CommandName { get; set; }

        [DataMember(Order = 1)]
        public List<string> Parameters { get; set; } = new List<string>();

        [DataMember(Order = 2)]
        public CommandStatus CommandState { get; set; }

        [OnDeserializing]
        private void onDeserializing(StreamingContext context)
        {
            Parameters = new List<string>();
        }
    }

    /// <summary>A property name and the text of its value.</summary>
    [DataContract(Namespace = RemotingFile.Namespace)]
    public class KeyValue
    {
        [DataMember(Order = 0)]
        public string Key { get; set; }

        [DataMember(Order = 1)]
        public string Value { get; set; }
    }

    [CollectionDataContract(Namespace = RemotingFile.Namespace, ItemName = "KeyValue")]
    public class KeyValueList : List<KeyValue>
    {
    }
}
