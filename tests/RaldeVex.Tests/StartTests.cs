using Xunit;

namespace RaldeVex.Tests
{
    public class StartTests
    {
        [Fact]
        public void Placeholder() { }
    }
}
