/*
 * Turns the raw touch and mouse state into gestures each frame. Update rebuilds the touch list,
 * then hands two or more touches to UpdatePinch and exactly one to UpdateFinger, and it ends the
 * pinch or the finger once their touches are gone. The finger state (down position, last position,
 * up to five velocity samples) persists between frames so that the drag start, its updates and its
 * final momentum can be derived. The pinch state keeps the previous two positions so that each
 * update reports deltas since the last frame.
 */
using System;
using System.Collections.Generic;
using SyvoTra;
using UnityEngine;

namespace Game.TouchInput {
	/// <summary>
	/// Reads the touches each frame (the mouse counts as one finger) and raises finger, drag and
	/// pinch events in screen positions.
	/// </summary>
	public class TouchInputController : MonoBehaviour {

		/// <summary>How far, in pixels, a finger moves before a drag starts.</summary>
		public float dragStartDistance = 10f;

		public event Action<Vector3> OnFingerDown;
		public event Action OnFingerUp;
		public event Action<Vector3> OnDragStart;
		/// <summary>Drag start, current position and the offset that takes up the start distance, so the drag does not jump.</summary>
		public event Action<Vector3, Vector3, Vector3> OnDragUpdate;
		/// <summary>Where the drag stopped and its final momentum in pixels per second.</summary>
		public event Action<Vector3, Vector3> OnDragStop;
		public event Action<PinchUpdateData> OnPinchStart;
		public event Action<PinchUpdateData> OnPinchUpdate;
		public event Action OnPinchStop;

		private readonly List<WrappedTouch> touches = new List<WrappedTouch>();
		private readonly List<Vector3> momentum = new List<Vector3>();
		private bool fingerDown;
		private bool dragging;
		private Vector3 fingerDownPos;
		private Vector3 lastPos;
		private Vector3 correctionOffset;
		private PinchUpdateData pinch;
		private Vector3 pinchLast0, pinchLast1;

		void Update() {
			touches.Clear();
			for (int i = 0; i < Input.touchCount; i++) {
				touches.Add(WrappedTouch.FromTouch(Input.GetTouch(i)));
			}
			// The mouse is used only when there is no real touch, so touches and the mouse never
			// combine into a pinch.
			if (touches.Count == 0 && Input.GetMouseButton(0)) {
				touches.Add(new WrappedTouch() { Position = Input.mousePosition });
			}

			// While a pinch runs the finger state is left as it is, so a finger that was already
			// down continues, or ends, once the count drops again.
			if (touches.Count >= 2) {
				UpdatePinch(touches[0].Position, touches[1].Position);
				return;
			}
			if (pinch != null) {
				pinch = null;
				if (OnPinchStop != null) OnPinchStop();
			}

			if (touches.Count == 1) {
				UpdateFinger(touches[0].Position);
			} else if (fingerDown) {
				fingerDown = false;
				if (dragging) {
					dragging = false;
					// Averages the kept samples; e.g. (300,0,0) and (100,0,0) give (200,0,0).
					Vector3 finalMomentum = Vector3.zero;
					foreach (var m in momentum) {
						finalMomentum += m / momentum.Count;
					}
					if (OnDragStop != null) OnDragStop(lastPos, finalMomentum);
				}
				if (OnFingerUp != null) OnFingerUp();
			}
		}

		private void UpdateFinger(Vector3 pos) {
			if (!fingerDown) {
				fingerDown = true;
				fingerDownPos = lastPos = pos;
				momentum.Clear();
				if (OnFingerDown != null) OnFingerDown(pos);
				return;
			}
			// Example: with dragStartDistance 10, a finger down at (0,0) that moves to (6,8) is 10
			// away and starts the drag, and correctionOffset becomes (-6,-8).
			if (!dragging && (pos - fingerDownPos).magnitude >= dragStartDistance) {
				dragging = true;
				correctionOffset = fingerDownPos - pos;
				if (OnDragStart != null) OnDragStart(fingerDownPos);
			}
			if (dragging && OnDragUpdate != null) {
				OnDragUpdate(fingerDownPos, pos, correctionOffset);
			}
			// Velocity in pixels per second from this frame's move; only the five newest samples
			// are kept, so the momentum reflects the drag's last frames.
			momentum.Add((pos - lastPos) / Time.deltaTime);
			if (momentum.Count > 5) {
				momentum.RemoveAt(0);
			}
			lastPos = pos;
		}

		private void UpdatePinch(Vector3 p0, Vector3 p1) {
			bool starting = pinch == null;
			if (starting) {
				// On the first pinch frame the last positions equal the current ones, so the start
				// event carries zero angle, tilt and movement deltas.
				pinch = new PinchUpdateData() { pinchStartDistance = Vector3.Distance(p0, p1) };
				pinchLast0 = p0;
				pinchLast1 = p1;
			}
			// Angles come from Atan2 in degrees, between -180 and 180; e.g. fingers at (0,0) and
			// (10,10) give 45, and moving the second to (0,10) gives 90, a delta of 45.
			float angle = (float)(Math.Atan2(p1.y - p0.y, p1.x - p0.x) * 180 / Math.PI);
			float lastAngle = (float)(Math.Atan2(pinchLast1.y - pinchLast0.y, pinchLast1.x - pinchLast0.x) * 180 / Math.PI);
			pinch.pinchCenter = (p0 + p1) / 2f;
			pinch.pinchDistance = Vector3.Distance(p0, p1);
			pinch.pinchAngleDelta = angle - lastAngle;
			pinch.pinchAngleDeltaNormalized = pinch.pinchAngleDelta;
			// Half the difference of the fingers' vertical moves: both up by the same amount gives
			// 0, finger 0 up 4 and finger 1 down 4 gives 4.
			pinch.pinchTiltDelta = ((p0.y - pinchLast0.y) - (p1.y - pinchLast1.y)) / 2f;
			pinch.pinchTotalFingerMovement = Vector3.Distance(p0, pinchLast0) + Vector3.Distance(p1, pinchLast1);
			pinchLast0 = p0;
			pinchLast1 = p1;
			if (starting) {
				if (OnPinchStart != null) OnPinchStart(pinch);
			} else if (OnPinchUpdate != null) {
				OnPinchUpdate(pinch);
			}
		}
	}
}
