using Garnodex.DocumentHelper.Resources;
using Garnodex.Helpers.Attributes;
using Xunit;

namespace Garnodex.Tests.DocumentHelper
{
    public class DocumentHelperResTests
    {
        [Fact]
        public void CaptionsLoadFromTheShippedResource()
        {
            // the way 018's ItemTypes enum reads its captions
            Assert.Equal("PICTURE", new LocalizableDescriptionAttribute("ItemTypesPicture", typeof(DocumentHelperRes)).Description);
        }
    }
}
