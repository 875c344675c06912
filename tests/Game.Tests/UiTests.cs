/*
 * Exercises the game's UI components against test doubles of the engine: each test builds
 * GameObjects, drives them through ExecuteEvents calls or simulated frames from Engine.Frame, and
 * then checks recorded state such as Debug.Logged, GUI.Drawn and Handheld.Played. The constructor
 * and Dispose both reset the engine, so objects from one test don't leak into the next. The
 * helpers Frames, DragTo, PagedView and Positions are shared across tests, and TestLua exposes the
 * Lua environment so that Lua scripts can drive the same components.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityUtil;
using Util;
using Xunit;

namespace Game.Tests
{
    /// <summary>UI widgets, animations and timing helpers on the engine, event system and tween stand-ins.</summary>
    public class UiTests : IDisposable
    {
        public UiTests()
        {
            // The reset has to come before the log is cleared and console printing is turned off,
            // so that the assertions on Debug.Logged only match messages produced by the current
            // test.
            Engine.Reset();
            Debug.PrintToConsole = false;
            lock (Debug.Logged) Debug.Logged.Clear();
        }

        public void Dispose() { Engine.Reset(); }

        /// <summary>
        /// Each call advances exactly n frames of a fixed length. With the default 1/30 s,
        /// Frames(15) simulates about 0.5 s.
        /// </summary>
        static void Frames(int n, float dt = 1f / 30) { for (int i = 0; i < n; i++) Engine.Frame(dt); }

        /// <summary>
        /// One PointerEventData instance is reused for begin, drag and end. Only position moves, to
        /// toY, while pressPosition stays at fromY, so a handler comparing the two sees a
        /// displacement of toY - fromY (for example -40).
        /// </summary>
        static void DragTo(GameObject target, float fromY, float toY)
        {
            var data = new PointerEventData { position = new Vector2(0, fromY), pressPosition = new Vector2(0, fromY) };
            ExecuteEvents.Execute(target, data, ExecuteEvents.beginDragHandler);
            data.position = new Vector2(0, toY);
            ExecuteEvents.Execute(target, data, ExecuteEvents.dragHandler);
            ExecuteEvents.Execute(target, data, ExecuteEvents.endDragHandler);
        }

        /// <summary>A 100 high paged view over four pages in a 430 high grid with spacing 10.</summary>
        static T PagedView<T>() where T : PageViewVertical
        {
            // The root's 100-high rect acts as the visible height. The 430-high content therefore
            // leaves 330 of scroll range, and each page takes a 110 stride (100 plus spacing 10).
            var root = new GameObject("Pages", typeof(RectTransform));
            ((RectTransform)root.transform).rect = new Rect(0, 0, 200, 100);
            var scroll = root.AddComponent<ScrollRect>();
            var viewport = new GameObject("Viewport", typeof(RectTransform));
            viewport.transform.SetParent(root.transform);
            var content = new GameObject("Content", typeof(RectTransform), typeof(GridLayoutGroup));
            content.transform.SetParent(viewport.transform);
            ((RectTransform)content.transform).rect = new Rect(0, 0, 200, 430);
            content.GetComponent<GridLayoutGroup>().spacing = new Vector2(0, 10);
            for (int i = 0; i < 4; i++) new GameObject("Page" + i, typeof(RectTransform)).transform.SetParent(content.transform);
            scroll.content = (RectTransform)content.transform;
            // Scrolling starts at normalized 0, which is the first entry of the expected position
            // list.
            scroll.verticalNormalizedPosition = 0;
            return root.AddComponent<T>();
        }

        static List<float> Positions(PageViewVertical view)
        {
            // This reads the private posList through reflection. If the field is renamed, GetField
            // returns null and the test fails with a NullReferenceException.
            return (List<float>)typeof(PageViewVertical).GetField("posList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
        }

        [Fact]
        public void PageViewSnapsToTheNearestPageAndJumps()
        {
            var view = PagedView<PageViewVertical>();
            view.initView();
            var scroll = view.GetComponent<ScrollRect>();
            // Page offsets 0, 110, 220 and 330 are divided by the 330 scroll range, which gives 0,
            // 1/3, 2/3 and 1.
            Assert.Equal(new[] { 0f, 110f / 330, 220f / 330, 1f }, Positions(view));
            var changes = new List<int>();
            view.OnPageChanged = changes.Add;
            view.sensitivity = 1;
            Frames(1);

            // With sensitivity 1, a 40-unit drag moves to page 1 and raises OnPageChanged exactly
            // once.
            DragTo(view.gameObject, 0, -40);
            Assert.Equal(new[] { 1 }, changes);
            Frames(3);
            // After 3 frames the view is still animating, so the position lies strictly between
            // the start and page 1's 110/330.
            Assert.InRange(scroll.verticalNormalizedPosition, 0.12f, 110f / 330 - 0.001f);
            Frames(6);
            Assert.Equal(110f / 330, scroll.verticalNormalizedPosition, 5);

            // A 5-unit drag leaves the page unchanged, because the change list stays [1].
            DragTo(view.gameObject, 0, -5);
            Frames(10);
            Assert.Equal(new[] { 1 }, changes);

            view.pageTo(3);
            Frames(10);
            Assert.Equal(1f, scroll.verticalNormalizedPosition, 5);
            // Index 7 is past the four pages. It only logs a warning and doesn't move the view or
            // raise a page change.
            view.pageTo(7);
            Assert.Contains(Debug.Logged, l => l.StartsWith("Warning: "));
            Assert.Equal(new[] { 1 }, changes);

            var alliance = PagedView<PageViewVerticalAlliance>();
            alliance.initView();
            // The alliance variant keeps only the two inner page positions of the same four-page
            // layout.
            Assert.Equal(new[] { 110f / 330, 220f / 330 }, Positions(alliance));
        }

        [Fact]
        public void ScrollRectExAndSliderEx()
        {
            var root = new GameObject("List", typeof(RectTransform));
            ((RectTransform)root.transform).rect = new Rect(0, 0, 100, 100);
            var list = root.AddComponent<ScrollRectEx>();
            list.content = (RectTransform)new GameObject("Content", typeof(RectTransform)).transform;
            list.content.rect = new Rect(0, 0, 100, 300);
            var seen = new List<string>();
            // Each handler records dragging or the current position, which shows what state
            // ScrollRectEx has when it calls the handler.
            list.onBeginDrag = e => seen.Add("begin " + list.dragging);
            list.onDrag = e => seen.Add("drag " + list.verticalNormalizedPosition);
            list.onEndDrag = e => seen.Add("end " + list.dragging);

            DragTo(root, 0, 100);
            // The drag of 100 over a 300-high content in a 100-high view covers 100 of a 200
            // range, so the position is 0.5. The dragging flag is true at begin and false by end.
            Assert.Equal(new[] { "begin True", "drag 0.5", "end False" }, seen);

            var slider = new GameObject("Slider").AddComponent<SliderEx>();
            var values = new List<float>();
            slider.onValueChanged.AddListener(values.Add);
            // immediateValue changes value without invoking onValueChanged, whereas the plain
            // value setter notifies once.
            slider.immediateValue = 0.3f;
            Assert.Equal(0.3f, slider.value);
            Assert.Empty(values);
            slider.value = 0.6f;
            Assert.Equal(new[] { 0.6f }, values);
        }

        [Fact]
        public void PointerEventsRelayToTheirActions()
        {
            var go = new GameObject("Item", typeof(RectTransform));
            var events = go.AddComponent<DragDropEvents>();
            var click = go.AddComponent<PointerClickEvent>();
            var data = new PointerEventData();
            // These events fire before any action is assigned, so the test only passes if both
            // components tolerate unset actions.
            ExecuteEvents.Execute(go, data, ExecuteEvents.pointerClickHandler);
            ExecuteEvents.Execute(go, data, ExecuteEvents.dropHandler);

            var seen = new List<string>();
            events.OnBeginDragAction = e => seen.Add("begin");
            events.OnDragAction = e => seen.Add("drag");
            events.OnEndDragAction = e => seen.Add("end");
            events.OnDropAction = e => seen.Add("drop");
            events.OnPointerClickAction = e => seen.Add("click");
            click.OnPointerClickAction = e => seen.Add("pointer click");
            DragTo(go, 0, 10);
            ExecuteEvents.Execute(go, data, ExecuteEvents.dropHandler);
            ExecuteEvents.Execute(go, data, ExecuteEvents.pointerClickHandler);
            // DragDropEvents and PointerClickEvent on one object each receive the click, and each
            // is relayed to its own action.
            Assert.Equal(new[] { "begin", "drag", "end", "drop", "click", "pointer click" }, seen);

            var gui = new GameObject("GameGUI");
            var uiCamera = new GameObject("UICamera");
            uiCamera.AddComponent<Camera>();
            uiCamera.transform.SetParent(gui.transform);
            var map = new GameObject("Map", typeof(RectTransform));
            map.transform.position = new Vector3(100, 50, 0);
            var mapClick = map.AddComponent<PointerClickMapEvent>();
            Vector2 local = Vector2.zero;
            mapClick.OnPointerClickMapAction = v => local = v;
            // The expected local point is the mouse position minus the map's position: (130-100,
            // 90-50) = (30, 40).
            Input.mousePosition = new Vector3(130, 90, 0);
            ExecuteEvents.Execute(map, data, ExecuteEvents.pointerClickHandler);
            Assert.Equal(30f, local.x);
            Assert.Equal(40f, local.y);
        }

        [Fact]
        public void FpsCounterShowsRateColourAndMemoryAndNothingWhenDisabled()
        {
            Screen.width = 1080;
            var fps = new GameObject("App").AddComponent<FPSCounter>();
            // 130 frames at 1/60 s is about 2.2 s, enough for the counter to settle on 60.0.
            Frames(130, 1f / 60);
            var window = GUI.Drawn.First();
            Assert.Equal("Window", window.kind);
            // The 400-wide window is right-aligned on the 1080-wide screen, so x is 1080 - 400 =
            // 680.
            Assert.Equal(new Rect(680, 0, 400, 200), window.rect);
            var labels = GUI.Drawn.Where(d => d.kind == "Label").Select(d => d.text).ToList();
            Assert.Equal("FPS:60.0/S", labels[0]);
            Assert.Equal(Color.green.ToString(), window.color.ToString());
            Assert.StartsWith("MonoUsedMemory: ", labels[1]);
            Assert.StartsWith("SystemMemeory: ", labels[5]);

            Frames(130, 1f / 20);
            // At 20 frames per second the window colour changes from green to yellow.
            Assert.Equal(Color.yellow.ToString(), GUI.Drawn.First().color.ToString());

            fps.enabled = false;
            Frames(1);
            // A disabled counter draws nothing in the following frame.
            Assert.Empty(GUI.Drawn);
        }

        [Fact]
        public void ShakeAndButtonJumpRunOverFramesAndEndAtRest()
        {
            var button = new GameObject("Button").transform;
            // The rotation is non-zero after 2 frames, and after 12 more it is back at zero with
            // "shake Func" logged.
            AnimaionHelper.shake(button);
            Frames(2);
            Assert.NotEqual(0f, button.localEulerAngles.z);
            Frames(12);
            Assert.Equal(Vector3.zero, button.localEulerAngles);
            Assert.Contains("shake Func", Debug.Logged);

            int completed = 0;
            // The completion callback must not run mid-animation. It runs exactly once, after
            // position and scale are restored.
            AnimaionHelper.buttonJump(button, () => completed++);
            Frames(3);
            Assert.NotEqual(0f, button.localPosition.y);
            Assert.Equal(0, completed);
            Frames(15);
            Assert.Equal(Vector3.zero, button.localPosition);
            Assert.Equal(Vector3.one, button.localScale);
            Assert.Equal(1, completed);

            var lua = new TestLua();
            lua.Env.DoString(@"
                image = CS.UnityEngine.GameObject('Icon'):AddComponent(typeof(CS.UnityEngine.UI.Image))
                image:DOFade(0, 0.2)
                image:DOFillAmount(0.5, 0.2)");
            var image = lua.Env.Global.Get<Image>("image");
            // 3 frames (0.1 s) is halfway through the 0.2 s tweens, so alpha is strictly between 0
            // and 1. By 8 frames (about 0.27 s) both tweens have finished.
            Frames(3);
            Assert.InRange(image.color.a, 0.01f, 0.99f);
            Frames(5);
            Assert.Equal(0f, image.color.a);
            Assert.Equal(0.5f, image.fillAmount);
            lua.Dispose();
        }

        /// <summary>
        /// An empty subclass lets the singleton behaviour be checked without any view-specific
        /// code.
        /// </summary>
        sealed class TestView : SingletonMonoBehaviour<TestView> { }

        [Fact]
        public void VideoSceneKeepAndSingletonView()
        {
            bool ended = false;
            // The video path is recorded in Handheld.Played, and the end callback has fired within
            // one frame.
            PlayVideo.Play("intro.mp4", () => ended = true);
            Frames(1);
            Assert.Equal("intro.mp4", Handheld.Played.Last());
            Assert.True(ended);

            var kept = new GameObject("Kept");
            kept.AddComponent<DontDestroyObject>();
            var dropped = new GameObject("Dropped");
            SceneManager.LoadScene("Game");
            // UnityEngine.Object converts to false once destroyed. Only the object carrying
            // DontDestroyObject survives the scene load.
            Assert.True(kept);
            Assert.False(dropped);

            TestView.OpenView("UI/TestView");
            var view = TestView.Instance;
            Assert.NotNull(view);
            view.gameObject.SetActive(false);
            // A second OpenView reuses the existing instance and reactivates it rather than
            // creating another.
            TestView.OpenView("UI/TestView");
            Assert.Same(view, TestView.Instance);
            Assert.True(view.gameObject.activeSelf);
            // A second component instance is rejected with a logged message.
            new GameObject("Second").AddComponent<TestView>();
            Assert.Contains(Debug.Logged, l => l.Contains("Can't have two instances of a view"));
        }

        [Fact]
        public void DelayCallsFireAfterTheirDelayFromTheNextFrame()
        {
            var delay = new DelayCallAction();
            var fired = new List<int>();
            Frames(1);
            // Ids are handed out sequentially starting from 1.
            int first = delay.Add(0.1f, fired.Add);
            int second = delay.Add(0f, fired.Add);
            int third = delay.Add(0.05f, fired.Add);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { first, second, third });
            // The Update call is in the same frame as the Adds, so even a full second fires
            // nothing yet.
            delay.Update(1f);
            Assert.Empty(fired);
            // Cancel succeeds once and reports false for an id that is already removed.
            Assert.True(delay.Cancel(third));
            Assert.False(delay.Cancel(third));

            Frames(1);
            delay.Update(0.06f);
            // Only the zero-delay call fires after 0.06 s. The third (0.05) would have fired too,
            // but it was cancelled.
            Assert.Equal(new[] { second }, fired);
            Frames(1);
            delay.Update(0.06f);
            // A second 0.06 s brings the total to 0.12, which passes the first call's 0.1 delay.
            Assert.Equal(new[] { second, first }, fired);
        }

        /// <summary>
        /// Exposes the base class's luaenv so that tests can run scripts and read Lua globals.
        /// </summary>
        sealed class TestLua : LuaMainBase { public XLua.LuaEnv Env { get { return luaenv; } } }

        [Fact]
        public void CoroutineRunnerCallsBackAfterTheYieldFromCSharpAndLua()
        {
            var runner = new GameObject("Runner").AddComponent<Coroutine_Runner>();
            bool done = false;
            runner.YieldAndCallback(new WaitForSeconds(0.5f), () => done = true);
            // 10 frames is about 0.33 s, short of the 0.5 s wait. 20 frames (about 0.67 s) passes
            // it.
            Frames(10);
            Assert.False(done);
            Frames(10);
            Assert.True(done);

            var lua = new TestLua();
            lua.Env.DoString(@"
                local go = CS.UnityEngine.GameObject('LuaRunner')
                local r = go:AddComponent(typeof(CS.Coroutine_Runner))
                called = false
                r:YieldAndCallback(nil, function() called = true end)");
            // Even with a nil yield the callback is deferred rather than run during the call. It
            // has run within two frames.
            Assert.False(lua.Env.Global.Get<bool>("called"));
            Frames(2);
            Assert.True(lua.Env.Global.Get<bool>("called"));
            lua.Dispose();
        }
    }
}
