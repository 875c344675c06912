/*
 * These tests run SqLiteHelper against a real SQLite file, first from C# and then through the Lua
 * bindings. The constructor builds a heroes table in a uniquely named temporary file, and Dispose
 * deletes that file. One test confirms, by opening the file exclusively, that Close releases its
 * handle. Another checks how open, query and callback failures surface.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace Game.Tests
{
    /// <summary>SqLiteHelper on the real Mono.Data.Sqlite, from C# and from Lua.</summary>
    public class SqliteTests : IDisposable
    {
        readonly string file = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N") + ".db");
        string ConnectionString { get { return "Data Source=" + file; } }

        public SqliteTests()
        {
            using (var db = new SqliteConnection(ConnectionString))
            {
                db.Open();
                using (var create = db.CreateCommand())
                {
                    create.CommandText = "CREATE TABLE heroes (id INTEGER, name TEXT)";
                    create.ExecuteNonQuery();
                }
                foreach (var hero in new[] { "Bo", "Ari" })
                    using (var insert = db.CreateCommand())
                    {
                        insert.CommandText = "INSERT INTO heroes (id, name) VALUES (@id, @name)";
                        // Each id is ten times the name length: "Bo" gives 20 and "Ari" gives 30,
                        // so ORDER BY id puts Bo first.
                        insert.Parameters.AddWithValue("@id", hero.Length * 10);
                        insert.Parameters.AddWithValue("@name", hero);
                        insert.ExecuteNonQuery();
                    }
            }
            // Clears the connection pool so no pooled handle keeps the file open for the tests or
            // for File.Delete in Dispose.
            SqliteConnection.ClearAllPools();
        }

        public void Dispose() { File.Delete(file); }

        [Fact]
        public void RowsAreReadThroughTheCallbackAndTheFileIsReleased()
        {
            var rows = new List<string>();
            var helper = new SqLiteHelper();
            Assert.True(helper.OpenDb(ConnectionString));
            // r[0] reads the same column as GetInt(0), so each row prints its id twice.
            helper.ExecuteQuery("SELECT id, name FROM heroes ORDER BY id", r => rows.Add(r.GetInt(0) + " " + r.GetString(1) + " " + r[0]));
            helper.Close();
            Assert.Equal(new[] { "20 Bo 20", "30 Ari 30" }, rows);
            // Opening with FileShare.None succeeds only if Close released every handle on the
            // database file.
            using (File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        [Fact]
        public void OpenTwiceBadOpenBadQueryAndThrowingCallback()
        {
            var helper = new SqLiteHelper();
            // The path goes below the database file itself, so it cannot exist, and FailIfMissing
            // makes the open fail with false.
            Assert.False(helper.OpenDb("Data Source=" + Path.Combine(file, "no", "such.db") + ";FailIfMissing=True"));
            Assert.True(helper.OpenDb(ConnectionString));
            // A helper that already holds an open connection refuses a second OpenDb.
            Assert.False(helper.OpenDb(ConnectionString));

            // A failing query and an exception thrown by the callback both propagate out of
            // ExecuteQuery.
            Assert.ThrowsAny<SqliteException>(() => helper.ExecuteQuery("SELECT nothing FROM nowhere", r => { }));
            Assert.Throws<InvalidOperationException>(() => helper.ExecuteQuery("SELECT id FROM heroes", r => throw new InvalidOperationException()));
            helper.ExecuteQuery("DROP TABLE heroes", r => { });
            helper.Dispose();
        }

        sealed class TestLua : LuaMainBase { public XLua.LuaEnv Env { get { return luaenv; } } }

        [Fact]
        public void LuaOpensReadsAndCloses()
        {
            var lua = new TestLua();
            lua.Env.Global.Set("path", ConnectionString);
            lua.Env.DoString(@"
                local db = CS.SqLiteHelper()
                opened = db:OpenDb(path)
                names = {}
                db:ExecuteQuery('SELECT id, name FROM heroes ORDER BY id', function(row)
                    table.insert(names, row:GetString(1) .. '=' .. row:GetInt(0))
                end)
                db:Close()
                result = table.concat(names, ',')");
            Assert.True(lua.Env.Global.Get<bool>("opened"));
            Assert.Equal("Bo=20,Ari=30", lua.Env.Global.Get<string>("result"));
            lua.Dispose();
        }
    }
}
