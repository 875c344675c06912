using System.Collections.Generic;
using Game.TouchInput;
using UnityEngine;

namespace SyvoTra {
	/// <summary>
	/// Base of the touch cameras: hands the input controller's events to the handlers a camera
	/// overrides (none while the script says the touch is on the GUI), keeps the drag state and the
	/// boundaries, and moves the camera each frame through UpdatePosition.
	/// </summary>
	[RequireComponent(typeof(TouchInputController))]
	public class MobileTouchCamera : MonoBehaviourWrapped {

		/// <summary>Cap of the drift speed after a release.</summary>
		public float autoScrollVelocityMax = 60f;
		/// <summary>How fast the camera follows its target while smoothing.</summary>
		public float camFollowFactor = 15f;
		/// <summary>The area the camera may move in: x and z of the ground.</summary>
		public Vector2 boundaryMin = new Vector2(-1000f, -1000f);
		public Vector2 boundaryMax = new Vector2(1000f, 1000f);
		/// <summary>Height of the ground plane drags are measured on.</summary>
		public float groundLevel = 0f;

		protected Vector3 cameraScrollVelocity;
		protected Vector3 targetPositionClamped;
		protected Vector3 dragStartCamPos;
		protected float timeRealDragStop;
		protected bool isDraggingSceneObject;
		protected List<Vector3> DragCameraMoveVector = new List<Vector3>();

		public bool IsDragging { get; protected set; }
		public bool IsPinching { get; protected set; }
		public bool IsSmoothingEnabled { get; set; } = true;

		protected bool IsTouchGUI {
			get { return MainValue.mxLuaMain.IsTouchGUI(); }
		}

		private Camera cam;
		private TouchInputController touchInputController;

		void Awake() {
			cam = GetComponent<Camera>();
			touchInputController = GetComponent<TouchInputController>();
			touchInputController.OnFingerDown += pos => { if (!IsTouchGUI) InputControllerOnFingerDown(pos); };
			touchInputController.OnFingerUp += () => { if (!IsTouchGUI) InputControllerOnFingerUp(); };
			touchInputController.OnDragStart += pos => { if (!IsTouchGUI) InputControllerOnDragStart(pos); };
			touchInputController.OnDragUpdate += (start, current, offset) => { if (!IsTouchGUI) InputControllerOnDragUpdate(start, current, offset); };
			touchInputController.OnDragStop += (pos, momentum) => { if (!IsTouchGUI) InputControllerOnDragStop(pos, momentum); };
			touchInputController.OnPinchStart += data => IsPinching = true;
			touchInputController.OnPinchStop += () => IsPinching = false;
			targetPositionClamped = transform.position;
		}

		void LateUpdate() {
			UpdatePosition(Time.deltaTime);
		}

		protected virtual void InputControllerOnFingerDown(Vector3 pos) { }
		protected virtual void InputControllerOnFingerUp() { }
		protected virtual void InputControllerOnDragStart(Vector3 dragPosStart) { }
		protected virtual void InputControllerOnDragUpdate(Vector3 dragPosStart, Vector3 dragPosCurrent, Vector3 correctionOffset) { }
		protected virtual void InputControllerOnDragStop(Vector3 dragStopPos, Vector3 dragFinalMomentum) { }
		protected virtual void UpdatePosition(float deltaTime) { }

		public void SetTargetPosition(Vector3 newPosition) {
			targetPositionClamped = GetClampToBoundaries(newPosition);
		}

		public Vector3 GetClampToBoundaries(Vector3 newPosition) {
			newPosition.x = Mathf.Clamp(newPosition.x, boundaryMin.x, boundaryMax.x);
			newPosition.z = Mathf.Clamp(newPosition.z, boundaryMin.y, boundaryMax.y);
			return newPosition;
		}

		/// <summary>How far the ground moved under the finger: both screen points cast through the camera onto the ground plane.</summary>
		protected Vector3 GetDragVector(Vector3 dragPosStart, Vector3 dragPosCurrent) {
			return GroundPoint(dragPosCurrent) - GroundPoint(dragPosStart);
		}

		private Vector3 GroundPoint(Vector3 screenPos) {
			Ray ray = cam.ScreenPointToRay(screenPos);
			float distance;
			new Plane(Vector3.up, new Vector3(0, groundLevel, 0)).Raycast(ray, out distance);
			return ray.GetPoint(distance);
		}

		/// <summary>The mean of the last camera moves while dragging.</summary>
		protected Vector3 GetVelocityFromMoveHistory() {
			Vector3 velocity = Vector3.zero;
			foreach (var v in DragCameraMoveVector) {
				velocity += v / DragCameraMoveVector.Count;
			}
			return velocity;
		}
	}
}
