using Xunit;
namespace NORRELIX.VAL3Studio.Interfaces.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Works() { Assert.Equal("io[2]", new IoNameIndex("io", 2).ToString()); }
    }
}
