// Stand-in for the engine's UI and event system (UnityEngine.UI, UnityEngine.EventSystems): sizes
// and rects are plain data the host or a test sets; ExecuteEvents delivers pointer and drag events to
// the handler interfaces a component implements; a scroll rect moves its normalized position with
// the drag, a slider keeps its value and raises onValueChanged. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public class RectTransform : Transform
    {
        public Rect rect { get; set; }
    }

    public static class RectTransformUtility
    {
        /// <summary>The screen point in the rect's local space: the camera looks at the UI plane, so it is the offset from the rect's position.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            // The camera and the rect's rotation, scale and pivot are ignored, and the result is
            // always true, unlike Unity, which projects the point through the camera and returns
            // false when the ray misses the rect's plane.
            var p = rect.position;
            localPoint = new Vector2(screenPoint.x - p.x, screenPoint.y - p.y);
            return true;
        }
    }

    public class Texture : Object { public int width { get; set; } public int height { get; set; } }
    public class Texture2D : Texture { }
    public class Material : Object { }
    public class Sprite : Object
    {
        public Texture2D texture { get; set; }
        public Rect rect { get; set; }
        public float pixelsPerUnit { get; set; } = 100;
        public Vector4 border { get; set; }
    }

    public struct Vector4
    {
        public float x, y, z, w;
        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public float sqrMagnitude { get { return x * x + y * y + z * z + w * w; } }
    }

    public class Gradient
    {
        public Color[] colorKeys = { Color.white, Color.white };
        /// <summary>The colour at time 0..1, between evenly spaced keys.</summary>
        public Color Evaluate(float time)
        {
            float at = Mathf.Clamp01(time) * (colorKeys.Length - 1);
            int i = Math.Min((int)at, colorKeys.Length - 2);
            float t = at - i;
            Color a = colorKeys[i], b = colorKeys[i + 1];
            return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        }
    }

    public struct AccelerationEvent
    {
        public Vector3 acceleration { get; set; }
        public float deltaTime { get; set; }
    }

    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }
    public enum FullScreenMovieScalingMode { None, AspectFit, AspectFill, Fill }
    public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }
    public enum IMECompositionMode { Auto, On, Off }

    public static class Handheld
    {
        /// <summary>The movies played, in order.</summary>
        public static readonly List<string> Played = new List<string>();
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            // No movie plays: the path is only recorded and true is returned at once, whereas
            // Unity plays the file full screen on a handheld device.
            Played.Add(path);
            return true;
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour { }

    public class BaseEventData { }

    public class PointerEventData : BaseEventData
    {
        public Vector2 position { get; set; }
        public Vector2 pressPosition { get; set; }
        public Vector2 delta { get; set; }
        public GameObject pointerDrag { get; set; }
        public int clickCount { get; set; } = 1;
    }

    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }
    public interface IDropHandler : IEventSystemHandler { void OnDrop(PointerEventData eventData); }

    /// <summary>Delivers an event to every enabled component of the object that handles it.</summary>
    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        public static EventFunction<IPointerClickHandler> pointerClickHandler = (h, e) => h.OnPointerClick((PointerEventData)e);
        public static EventFunction<IPointerUpHandler> pointerUpHandler = (h, e) => h.OnPointerUp((PointerEventData)e);
        public static EventFunction<IBeginDragHandler> beginDragHandler = (h, e) => h.OnBeginDrag((PointerEventData)e);
        public static EventFunction<IDragHandler> dragHandler = (h, e) => h.OnDrag((PointerEventData)e);
        public static EventFunction<IEndDragHandler> endDragHandler = (h, e) => h.OnEndDrag((PointerEventData)e);
        public static EventFunction<IDropHandler> dropHandler = (h, e) => h.OnDrop((PointerEventData)e);

        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            var handlers = target.components.OfType<T>().Where(h => !(h is Behaviour b) || b.isActiveAndEnabled).ToList();
            foreach (var h in handlers) functor(h, eventData);
            return handlers.Count > 0;
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        public virtual Material material { get; set; }
        public virtual Texture mainTexture { get { return null; } }
    }

    public class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }

        public static Material defaultETC1GraphicMaterial { get; } = new Material();
        public Sprite sprite { get; set; }
        public Sprite overrideSprite { get { return overrideSpriteValue ?? sprite; } set { overrideSpriteValue = value; } }
        Sprite overrideSpriteValue;
        public Type type { get; set; }
        public bool preserveAspect { get; set; }
        public bool fillCenter { get; set; } = true;
        public FillMethod fillMethod { get; set; } = FillMethod.Radial360;
        public float fillAmount { get { return fill; } set { fill = Mathf.Clamp01(value); } }
        float fill = 1f;
        public bool fillClockwise { get; set; } = true;
        public int fillOrigin { get; set; }
        public float alphaHitTestMinimumThreshold { get; set; }
        /// <summary>
        /// With no sprite this gives null, where Unity's Image falls back to the material's main
        /// texture and then to a built-in white texture. Unity's Graphic also returns that white
        /// texture rather than null.
        /// </summary>
        public override Texture mainTexture { get { return overrideSprite?.texture; } }
        public bool hasBorder { get { return overrideSprite != null && overrideSprite.border.sqrMagnitude > 0; } }
        /// <summary>
        /// With no sprite this gives 100, where Unity gives 1 (its default 100 over a reference of
        /// 100). With a sprite it divides by a fixed 100 rather than by the canvas's reference
        /// pixels per unit.
        /// </summary>
        public float pixelsPerUnit { get { return overrideSprite == null ? 100 : overrideSprite.pixelsPerUnit / 100f; } }
        public float minWidth { get { return 0; } }
        public float minHeight { get { return 0; } }
        public float preferredWidth { get { return overrideSprite == null ? 0 : overrideSprite.rect.width / pixelsPerUnit; } }
        public float preferredHeight { get { return overrideSprite == null ? 0 : overrideSprite.rect.height / pixelsPerUnit; } }
        public float flexibleWidth { get { return -1; } }
        public float flexibleHeight { get { return -1; } }
        public int layoutPriority { get { return 0; } }

        public void SetNativeSize()
        {
            if (overrideSprite != null && transform is RectTransform rt)
                rt.rect = new Rect(rt.rect.x, rt.rect.y, preferredWidth, preferredHeight);
        }

        public void CalculateLayoutInputHorizontal() { }
        public void CalculateLayoutInputVertical() { }
        public void OnBeforeSerialize() { }
        public void OnAfterDeserialize() { }

        public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            // Any sprite passes here without sampling its pixels, whereas Unity reads the
            // texture's alpha at the point and compares it with the threshold.
            return alphaHitTestMinimumThreshold <= 0 || overrideSprite != null;
        }
    }

    public class GridLayoutGroup : UIBehaviour
    {
        public Vector2 spacing { get; set; }
    }

    /// <summary>Scrolls by dragging: the normalized position follows the pointer over the scrollable height.</summary>
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public RectTransform content;
        public RectTransform viewport;
        public bool vertical = true;
        float startPosition;
        Vector2 pointerStart;

        public bool dragging { get; private set; }
        public float verticalNormalizedPosition { get; set; } = 1f;
        public float horizontalNormalizedPosition { get; set; }

        float Scrollable
        {
            get
            {
                float view = viewport != null ? viewport.rect.height : ((RectTransform)transform).rect.height;
                return Math.Max(1f, content.rect.height - view);
            }
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            dragging = true;
            startPosition = verticalNormalizedPosition;
            pointerStart = eventData.position;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!dragging || !vertical) return;
            // Only vertical drags move the view. The position jumps straight to the clamped value,
            // with none of the elastic overscroll or inertia of Unity's default movement, and the
            // content never moves.
            verticalNormalizedPosition = Mathf.Clamp01(startPosition - (eventData.position.y - pointerStart.y) / Scrollable);
        }

        public virtual void OnEndDrag(PointerEventData eventData) { dragging = false; }
    }

    public class Selectable : UIBehaviour { }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }

        float current;
        public float minValue = 0f;
        public float maxValue = 1f;
        public SliderEvent onValueChanged = new SliderEvent();

        public virtual float value { get { return current; } set { Set(value, true); } }

        protected virtual void Set(float input, bool sendCallback)
        {
            float v = Mathf.Clamp(input, minValue, maxValue);
            if (v == current) return;
            current = v;
            if (sendCallback) onValueChanged.Invoke(v);
        }
    }

    public class InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }
        public OnChangeEvent onValueChanged = new OnChangeEvent();
        public SubmitEvent onEndEdit = new SubmitEvent();
    }
}
