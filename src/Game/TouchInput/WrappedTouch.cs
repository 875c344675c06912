using UnityEngine;
using SyvoTra;

namespace Game.TouchInput {
	/// <summary>
	/// A wrapper around a touch position.
	/// </summary>
	public class WrappedTouch {

        public Vector3 Position { get; set; }

		#region Methods

		/// <summary>
		/// Returns a WrappedTouch object, so as to wrap around an existing Unity Touch input.
		/// </summary>
		public static WrappedTouch FromTouch(Touch touch) {
			// Touch.position is a screen-space Vector2, so the stored Vector3 always has a z of
			// zero.
			WrappedTouch result = new WrappedTouch() { Position = touch.position };
			return result;
		}

		#endregion
	}

}
