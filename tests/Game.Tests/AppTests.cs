/*
 * Starts App through the Player harness and checks, through the main Lua's luaMain.state table,
 * what the script received: start parameters, frame and lifecycle messages, UI manager calls, and
 * the touch camera's drag, finger and drift callbacks. LuaMainTable reaches the private luaMain
 * field and its LuaEnv by reflection so tests can read Lua globals directly. Camera builds a
 * MobileTouchCamera3D at a fixed pose with smoothing off. Drag feeds one touch per frame and then
 * releases. Version files are written before p.Start, which reads them during the update step.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using SyvoTra;
using UnityEngine;
using XLua;
using Xunit;

namespace Game.Tests
{
    /// <summary>App and the main Lua after the update step, and the touch camera driving the script.</summary>
    public class AppTests
    {
        /// <summary>The main Lua's luaMain table, read back from the App's environment.</summary>
        static LuaTable LuaMainTable(App app)
        {
            // Two private fields are read in turn. The luaenv field is looked up on LuaMainBase,
            // its declaring type, because GetField with NonPublic does not find a base class's
            // private fields through a derived type.
            var luaMain = typeof(App).GetField("luaMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app);
            var env = (LuaEnv)typeof(LuaMainBase).GetField("luaenv", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(luaMain);
            return env.Global.Get<LuaTable>("luaMain");
        }

        static LuaTable State(App app) { return LuaMainTable(app).Get<LuaTable>("state"); }

        [Fact]
        public void MainLuaGetsTheParametersAndTheEngineMessages()
        {
            using (var p = new Player())
            {
                // The update folder holds version 5 2 and the hotfix folder 0 0. The script sees
                // runHotfix true and the update folder's version string.
                p.Write(Path.Combine(p.UpdateFolder, "version.txt"), "5 2");
                p.Write(Path.Combine(p.Hotfix, "version.txt"), "0 0");
                var app = p.Start();
                var state = State(app);
                Assert.True(state.Get<bool>("runHotfix"));
                Assert.Equal("5 2", state.Get<string>("version"));

                // 40 frames plus the Escape frame give at least 41 updates, each matched by a late
                // update. 41 frames at 1/30 s is about 1.37 s, so the seconds counter reaches
                // exactly 1.
                for (int i = 0; i < 40; i++) Engine.Frame(1f / 30);
                Input.PressKey(KeyCode.Escape);
                Engine.Frame(1f / 30);
                Engine.Broadcast("OnApplicationPause", true);
                Engine.Broadcast("OnApplicationQuit");

                Assert.True(state.Get<int>("updates") >= 41);
                Assert.Equal(state.Get<int>("updates"), state.Get<int>("lateUpdates"));
                Assert.Equal(1, state.Get<int>("seconds"));
                Assert.Equal(1, state.Get<int>("backKeys"));
                Assert.True(state.Get<bool>("paused"));
                Assert.True(state.Get<bool>("quit"));
            }
        }

        [Fact]
        public void UiManagerCallsReachTheLuaUiManager()
        {
            using (var p = new Player())
            {
                p.Write(Path.Combine(p.UpdateFolder, "version.txt"), "5 2");
                var app = p.Start();
                var ui = app.GetUIManager();
                ui.ShowMessage("Title", "Content");
                ui.ShowSnapshot();
                ui.GameGuiCloseAll();
                ui.Dispose();

                // Each C# UI call lands in the Lua uiManager's own state table. messages is a Lua
                // array, so the first entry is read at index 1.
                var state = LuaMainTable(app).Get<LuaTable>("uiManager").Get<LuaTable>("state");
                var message = state.Get<LuaTable>("messages").Get<int, LuaTable>(1);
                Assert.Equal("Title", message.Get<string>("title"));
                Assert.Equal("Content", message.Get<string>("content"));
                Assert.Equal(1, state.Get<int>("snapshots"));
                Assert.Equal(1, state.Get<int>("closeAll"));
                Assert.True(state.Get<bool>("disposed"));
            }
        }

        /// <summary>A camera looking straight down from 20 units over the ground, inside -50..50.</summary>
        static MobileTouchCamera3D Camera()
        {
            var go = new GameObject("Camera");
            go.transform.position = new Vector3(0, 20, 0);
            // A rotation of 90 degrees about x points the camera straight down, so screen right
            // maps to world +x and screen up to world +z.
            go.transform.rotation = Quaternion.Euler(90, 0, 0);
            var cam = go.AddComponent<MobileTouchCamera3D>();
            cam.boundaryMin = new Vector2(-50, -50);
            cam.boundaryMax = new Vector2(50, 50);
            // With smoothing off, positions can be compared exactly right after a drag.
            cam.IsSmoothingEnabled = false;
            return cam;
        }

        static void Drag(float from, float to, int steps, bool upTheScreen = false)
        {
            // Sends steps+1 touches from from to to inclusive. For example, 540 to 440 in 10 steps
            // moves 10 pixels per frame.
            for (int i = 0; i <= steps; i++)
            {
                float at = from + (to - from) * i / steps;
                // Horizontal drags hold y at 960 and vertical ones hold x at 540.
                Input.SetTouches(upTheScreen ? new Vector2(540, at) : new Vector2(at, 960));
                Engine.Frame(1f / 30);
            }
            // An empty touch set followed by one more frame releases the finger, which starts the
            // drift.
            Input.SetTouches();
            Engine.Frame(1f / 30);
        }

        [Fact]
        public void DragMovesTheCameraWithinItsBoundariesAndTellsTheScript()
        {
            using (var p = new Player())
            {
                p.Write(Path.Combine(p.UpdateFolder, "version.txt"), "5 2");
                var state = State(p.Start());
                var cam = Camera();
                Engine.Frame(1f / 30);

                // Moving the finger 100 pixels left must move the camera toward positive x while
                // the height stays at 20.
                Drag(540, 440, 10);
                float moved = cam.transform.position.x;
                Assert.True(moved > 1f, "the ground follows the finger, so the camera moves the other way: " + moved);
                Assert.Equal(20f, cam.transform.position.y, 3);

                var drags = state.Get<LuaTable>("drags");
                Assert.Equal("start", drags.Get<int, LuaTable>(1).Get<int, string>(1));
                Assert.Equal("update", drags.Get<int, LuaTable>(2).Get<int, string>(1));
                var fingers = state.Get<LuaTable>("fingers");
                Assert.Equal("down", fingers.Get<int, LuaTable>(1).Get<int, string>(1));
                Assert.Equal("up", fingers.Get<int, LuaTable>(2).Get<int, string>(1));
                Assert.Equal(cam.transform.position, state.Get<Vector3>("cameraPosition"));

                // A drag far past the edge pushes the camera toward +x and clamps it at
                // boundaryMax 50.
                Drag(540, -5000, 4);
                Assert.Equal(50f, cam.transform.position.x, 3);
            }
        }

        static void DriftUntilStopped(LuaTable state)
        {
            // The loop ends once the script has stored a cameraVelocity, or after 300 frames. The
            // stored value must then be zero.
            for (int i = 0; i < 300 && state.Get<object>("cameraVelocity") == null; i++)
            {
                Engine.Frame(1f / 30);
                Thread.Sleep(10);
            }
            Assert.Equal(Vector3.zero, state.Get<Vector3>("cameraVelocity"));
        }

        [Fact]
        public void FastReleaseUpTheScreenDriftsAlongZAndStops()
        {
            using (var p = new Player())
            {
                p.Write(Path.Combine(p.UpdateFolder, "version.txt"), "5 2");
                var state = State(p.Start());
                var cam = Camera();
                Engine.Frame(1f / 30);

                // The finger moves 200 pixels up in three steps. After release the camera keeps
                // drifting toward negative z, and one frame after stopping it stays put.
                Drag(960, 1160, 3, true);
                float released = cam.transform.position.z;
                DriftUntilStopped(state);
                float stopped = cam.transform.position.z;
                Assert.True(stopped < released - 1f, "drifted from " + released + " to " + stopped);
                Engine.Frame(1f / 30);
                Assert.Equal(stopped, cam.transform.position.z, 4);
            }
        }

        [Fact]
        public void FastReleaseDriftsCappedSlowsAndStopsButNotOverTheGui()
        {
            using (var p = new Player())
            {
                p.Write(Path.Combine(p.UpdateFolder, "version.txt"), "5 2");
                var state = State(p.Start());
                var cam = Camera();
                Engine.Frame(1f / 30);

                Drag(540, 340, 3);
                // Dragging 200 pixels in three steps is fast enough that the private release
                // velocity is capped at magnitude 15.
                var velocity = (Vector3)typeof(MobileTouchCamera).GetField("cameraScrollVelocity", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cam);
                Assert.Equal(15f, velocity.magnitude, 3);
                float released = cam.transform.position.x;
                DriftUntilStopped(state);
                float stopped = cam.transform.position.x;
                Assert.True(stopped > released, "drifted from " + released + " to " + stopped);
                Engine.Frame(1f / 30);
                Assert.Equal(stopped, cam.transform.position.x, 4);

                // A second App start sets touchGUI true on its script. The same fast drag then
                // leaves a new camera at x 0 even after ten frames, so a touch over the GUI
                // neither moves nor drifts the camera.
                LuaMainTable(p.Start()).Get<LuaTable>("state").Set("touchGUI", true);
                cam = Camera();
                Engine.Frame(1f / 30);
                Drag(540, 340, 3);
                for (int i = 0; i < 10; i++) Engine.Frame(1f / 30);
                Assert.Equal(0f, cam.transform.position.x, 4);
            }
        }
    }
}
