using System.IO;
using Xunit;

namespace RaldeVex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartSetsUpTheUserDatabaseAndOpensBoth()
        {
            using (ProgramMainForm form = Env.Start())
            {
                Assert.True(File.Exists(Env.UserDatabase));
                Assert.Equal("2026-11-01", Env.Scalar(form.db, "SELECT data FROM info"));
                Assert.Equal("7", Env.Scalar(form.db1, "SELECT version FROM version WHERE id = 1"));
                Assert.EndsWith("(" + Languages.Resource.L278 + ": " + Languages.Resource.L275 + ")", form.Text);
            }
        }
    }
}
