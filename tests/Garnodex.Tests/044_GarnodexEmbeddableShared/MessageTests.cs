using System;
using Garnodex.Embeddable.Shared.Messages;
using Garnodex.IPC.Messages;
using Newtonsoft.Json;
using Xunit;

namespace Garnodex.Tests.EmbeddableShared
{
    public class MessageTests
    {
        [Fact]
        public void HostMessageIsReadBackAsItsOwnType()
        {
            MessageConverter.ResetKnownTypes();
            var sent = new QueryCompleted { TransactionId = Guid.NewGuid(), ObjectId = Guid.NewGuid(), ErrorCode = 3, ErrorMessage = "failed" };

            var read = Assert.IsType<QueryCompleted>(JsonConvert.DeserializeObject<Message>(JsonConvert.SerializeObject(sent)));

            Assert.Equal(nameof(QueryCompleted), read.Type);
            Assert.Equal(sent.TransactionId, read.TransactionId);
            Assert.Equal(sent.ObjectId, read.ObjectId);
            Assert.Equal(3, read.ErrorCode);
            Assert.Equal("failed", read.ErrorMessage);
        }
    }
}
