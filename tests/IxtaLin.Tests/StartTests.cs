using Xunit;

namespace IxtaLin.Tests
{
    public class StartTests
    {
        [Fact]
        public void Probe() { Assert.NotNull(new FormMain()); }
    }
}
