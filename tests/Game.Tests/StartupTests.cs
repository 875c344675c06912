using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Main's start-up check, the Lua update step and the hand-over to App.</summary>
    public class StartupTests
    {
        [Fact]
        public void NewerServerVersionIsFetchedCheckedAndWrittenThenNothingToFetch()
        {
            using (var p = new Player())
            {
                // version.txt holds the version and a second number; here the hotfix folder starts
                // empty.
                p.Write(Path.Combine(p.UpdateFolder, "version.txt"), "6 2");
                p.Write(Path.Combine(p.UpdateFolder, "Main/Patch.lua"), "return 1");

                var app = p.Start();

                Assert.Equal("return 1", File.ReadAllText(Path.Combine(p.Hotfix, "Main/Patch.lua")));
                Assert.Equal("6 2", File.ReadAllText(Path.Combine(p.Hotfix, "version.txt")));
                // luaParam carries the fetched version and the number of files moved in, and it
                // leaves out runHotfix when there was no older saved update to clear.
                Assert.Equal("6 2", app.luaParam["version"]);
                Assert.Equal(1L, app.luaParam["files"]);
                Assert.False(app.luaParam.ContainsKey("runHotfix"));
                Assert.False(app.GetComponent<FPSCounter>().enabled);
                Assert.True(p.Logged("zipFilePath"));
                Assert.True(File.Exists(Path.Combine(p.Hotfix, "assets/luacode.unity3d")));

                // A second start against the same server version fetches nothing: files is 0 and
                // no zip or download is logged.
                app = p.Start();

                Assert.Equal(0L, app.luaParam["files"]);
                Assert.False(p.Logged("zipFilePath"));
                Assert.False(p.Logged("download"));
            }
        }

        [Fact]
        public void OlderBundledUpdateIsClearedAndRunHotfixIsPassed()
        {
            using (var p = new Player())
            {
                p.Write(Path.Combine(p.UpdateFolder, "version.txt"), "5 2");
                // A saved hotfix version below the server's causes its old files to be deleted,
                // and App is told runHotfix.
                p.Write(Path.Combine(p.Hotfix, "version.txt"), "3 2");
                p.Write(Path.Combine(p.Hotfix, "Main/Old.lua"), "return 0");

                var app = p.Start();

                Assert.False(File.Exists(Path.Combine(p.Hotfix, "Main/Old.lua")));
                Assert.Equal(true, app.luaParam["runHotfix"]);
                Assert.Equal("5 2", app.luaParam["version"]);
            }
        }

        [Theory]
        [InlineData("0 2")]
        [InlineData("broken")]
        public void ZeroOrUnreadableUpdateVersionClearsTheFolder(string saved)
        {
            using (var p = new Player())
            {
                p.Write(Path.Combine(p.UpdateFolder, "version.txt"), "5 2");
                // A saved version of 0, or one that cannot be parsed, is handled like an older
                // one: the folder is cleared.
                p.Write(Path.Combine(p.Hotfix, "version.txt"), saved);
                p.Write(Path.Combine(p.Hotfix, "Main/Old.lua"), "return 0");

                var app = p.Start();

                Assert.False(File.Exists(Path.Combine(p.Hotfix, "Main/Old.lua")));
                Assert.Equal(true, app.luaParam["runHotfix"]);
            }
        }

        [Theory]
        [InlineData("4 2")]
        [InlineData("no version")]
        public void NewerLocalOrBrokenServerVersionEndsInTheAppWithoutParameters(string remote)
        {
            using (var p = new Player())
            {
                p.Write(Path.Combine(p.UpdateFolder, "version.txt"), remote);

                var app = p.Start();

                // When the server's version is not newer or cannot be parsed, App gets no luaParam
                // and no version.txt is written.
                Assert.Null(app.luaParam);
                Assert.False(File.Exists(Path.Combine(p.Hotfix, "version.txt")));
            }
        }

        [Fact]
        public void FileWithWrongMd5IsNotMovedInNowOrByALaterUpdate()
        {
            using (var p = new Player())
            {
                p.Write(Path.Combine(p.UpdateFolder, "version.txt"), "7 3");
                p.Write(Path.Combine(p.UpdateFolder, "data/new.txt"), "new");
                p.Write(Path.Combine(p.UpdateFolder, "Main/Bad.lua"), "return 1");
                // files.txt lists a path and an MD5 checksum per line. Main/Bad.lua fails its
                // check, so nothing is committed: no luaParam and no version.txt.
                p.Write(Path.Combine(p.UpdateFolder, "files.txt"), "data/new.txt 22af645d1859cb5ca6da0c484f1f37ea\nMain/Bad.lua 00000000000000000000000000000000\n");

                var app = p.Start();

                Assert.Null(app.luaParam);
                Assert.False(File.Exists(Path.Combine(p.Hotfix, "Main/Bad.lua")));
                Assert.False(File.Exists(Path.Combine(p.Hotfix, "version.txt")));

                // The next update has no files.txt and no Bad.lua. data/new.txt is then moved in
                // as the only file, and the rejected file still never appears.
                p.Write(Path.Combine(p.UpdateFolder, "version.txt"), "8 3");
                File.Delete(Path.Combine(p.UpdateFolder, "files.txt"));
                File.Delete(Path.Combine(p.UpdateFolder, "Main/Bad.lua"));
                app = p.Start();

                Assert.Equal(1L, app.luaParam["files"]);
                Assert.True(File.Exists(Path.Combine(p.Hotfix, "data/new.txt")));
                Assert.False(File.Exists(Path.Combine(p.Hotfix, "Main/Bad.lua")));
            }
        }
    }
}
