using Xunit;
namespace FAB2015.Tests
{
    public class SmokeTest
    {
        [Fact]
        public void Loads() { Assert.NotNull(typeof(FAB2015.ProjectGlobal)); }
    }
}
