using UnityEngine;

namespace SyvoTra {
		//Class for encapsulating pinch info.
	public class PinchUpdateData {
		/// The point in the middle of the line segment connecting the touch positions of two fingers.
		public Vector3 pinchCenter;
		/// The distance between the fingers involved in the pinch interaction.
		public float pinchDistance;
		/// The initial distance between the fingers involved in the pinch interaction, when they made contact with the screen.
		public float pinchStartDistance;
		/// The change in angle between this frame and the last.
		public float pinchAngleDelta;
		/// Angle change unified to be the same regardless of initial finger placement.
		public float pinchAngleDeltaNormalized;
		/// The distance one moves one finger up/down while keeping the other in the same place.
		public float pinchTiltDelta;
		/// The total amount of pixels that all fingers involved move total.
		public float pinchTotalFingerMovement;
	}
}
