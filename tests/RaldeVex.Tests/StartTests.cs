/*
 * Checks start-up. Env.Start must leave the user database file in place and both connections open,
 * with admin shown in the title. A new ProgramMainForm opened on an older user database must
 * upgrade it: after the version is set to 6 and SuffixTable dropped, it expects version 7 and the
 * table refilled.
 */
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
    
        [Fact]
        public void StartMigratesAnOlderUserDatabase()
        {
            using (ProgramMainForm form = Env.Start())
            {
                form.db1.DataBaseQuery("UPDATE version SET version = 6", 0);
                form.db1.DataBaseQuery("DROP TABLE SuffixTable", 0);
            }
            // The form is built directly rather than through Env.Start, so it opens the database
            // the first form altered.
            using (ProgramMainForm form = new ProgramMainForm())
            {
                Assert.Equal("7", Env.Scalar(form.db1, "SELECT version FROM version WHERE id = 1"));
                Assert.Equal("ABCDE", Env.Scalar(form.db1, "SELECT group_concat(Letter, '') FROM SuffixTable"));
            }
        }
    }
}
