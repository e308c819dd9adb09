using MinoLin;
using Xunit;

namespace IPICConfig.Tests
{
    public class MinoLinTests
    {
        [Fact]
        public void Placeholder() { bool r = false; Assert.NotNull(MinoLin_API.ConvertStrDataToArray("01 02", ref r)); }
    }
}
