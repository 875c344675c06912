using UnityEngine;
using SyvoTra;

namespace SyvoTra {
    /// <summary>
    /// Handles touch input to create a scrolling world camera.
    /// </summary>
    //This class inherits from the base class and implements simple behavior.
    [RequireComponent(typeof(Game.TouchInput.TouchInputController))]
    [RequireComponent(typeof(Camera))]
    public class MobileTouchCamera3D : MobileTouchCamera {

        //Constructor to set different variable defaults for the camera.
        MobileTouchCamera3D() {
            // Caps release drift speed, so a release at 20 units per second becomes 15 in the same
            // direction.
            autoScrollVelocityMax = 15.0f;
        }

        //Disabling camera drift when drag stops.
        void FixedUpdate() {
            // While IsTouchGUI holds, drift is not slowed down.
            if(IsTouchGUI) {
                return;
            }

            //When going over some velocity, lower it over time, possibly to the point of stopping it completely.
            if (cameraScrollVelocity.sqrMagnitude > float.Epsilon) {

                //How long ago it was since we stopped dragging the camera.
                float timeDeltaSecs = Time.realtimeSinceStartup - timeRealDragStop;

                //When initially starting to ease out, initial progress is slow; gets faster towards the end of the time.
                float timeDeltaNormalized = Mathf.Clamp01(timeDeltaSecs * 2.0f);

                //We're going to be reducing the drift velocity by multiples of the following value.
                Vector3 reductionAmount = timeDeltaNormalized * cameraScrollVelocity.normalized * timeDeltaSecs;

                //If we've gone pass the low point, set everything to 0.
                if (reductionAmount.sqrMagnitude >= cameraScrollVelocity.sqrMagnitude) {
                    // Drift stops once t·clamp01(2t) reaches the speed, and only here is the
                    // script told of a zero velocity.
                    cameraScrollVelocity = Vector3.zero;
                    MainValue.mxLuaMain.OnCameraVelocity (Vector3.zero);
                }

                else {
                    // Only half the reduction is taken off, along the drift direction, so
                    // direction never flips. At 0.25s that removes 0.0625.
                    cameraScrollVelocity = cameraScrollVelocity - (reductionAmount / 2.0f);
                }
            }

        }


        protected override void InputControllerOnFingerDown(Vector3 pos) {
            MainValue.mxLuaMain.OnFingerDown (pos);
            cameraScrollVelocity = Vector3.zero;
        }

        protected override void InputControllerOnFingerUp() {
            MainValue.mxLuaMain.OnFingerUp ();
            // Clearing the flag lets the next drag scroll the camera again.
            isDraggingSceneObject = false;
        }

        protected override void InputControllerOnDragStart(Vector3 dragPosStart) {
            MainValue.mxLuaMain.OnDragStart (dragPosStart);
            // The script hears every drag, but the camera only follows when no scene object is
            // being dragged.
            if(! isDraggingSceneObject) {
                cameraScrollVelocity = Vector3.zero;
                // Drag updates place the camera relative to this start position, not to the
                // previous update.
                dragStartCamPos = transform.position;
                IsDragging = true;
                // Drops the previous drag's samples so they don't feed this release velocity.
                DragCameraMoveVector.Clear();
                SetTargetPosition(transform.position);
            }
        }

        protected override void InputControllerOnDragUpdate(Vector3 dragPosStart, Vector3 dragPosCurrent, Vector3 correctionOffset) {
            MainValue.mxLuaMain.OnDragUpdate (dragPosStart, dragPosCurrent, correctionOffset);
            if(! isDraggingSceneObject) {
                Vector3 dragVector = GetDragVector(dragPosStart, dragPosCurrent + correctionOffset);
                Vector3 newPos = GetClampToBoundaries(dragStartCamPos - dragVector);
                SetTargetPosition(newPos);
            }
        }

        protected override void InputControllerOnDragStop(Vector3 dragStopPos, Vector3 dragFinalMomentum) {
            MainValue.mxLuaMain.OnDragStop (dragStopPos, dragFinalMomentum);
            if(! isDraggingSceneObject) {
                cameraScrollVelocity = GetVelocityFromMoveHistory();

                if (cameraScrollVelocity.sqrMagnitude >= autoScrollVelocityMax * autoScrollVelocityMax) {
                    cameraScrollVelocity = cameraScrollVelocity.normalized * autoScrollVelocityMax;
                }

                // Uses real time, so the decay in FixedUpdate ignores Time.timeScale.
                timeRealDragStop = Time.realtimeSinceStartup;
                IsDragging = false;
                DragCameraMoveVector.Clear();
            }
        }


        protected override void UpdatePosition(float deltaTime) {

            //If dragging or pinching
            if(IsDragging || IsPinching) {
                Vector3 positionLast = transform.position;
                if(IsSmoothingEnabled) {
                    // Clamped to 1 so a long frame moves at most onto the target, never past it.
                    transform.position = Vector3.Lerp(transform.position, targetPositionClamped, Mathf.Clamp01(Time.deltaTime * camFollowFactor));
                }
                else {
                    transform.position = targetPositionClamped;
                }
                //We're tracking the last movements of the camera to decide on how much momentum to give when letting go.
                DragCameraMoveVector.Add((positionLast - transform.position) / Time.deltaTime);
                if(DragCameraMoveVector.Count > 5) {
                    DragCameraMoveVector.RemoveAt(0);
                }
            }

            //If there's some residual velocity, apply it to the camera position.
            Vector3 moveDelta = (-cameraScrollVelocity) * deltaTime;
            // Samples are last minus current, hence the negation. Residual drift applies even
            // while dragging, and the result is clamped.
            Vector3 finalPos = transform.position;
            finalPos.x += moveDelta.x;
            finalPos.z += moveDelta.z;
            transform.position = GetClampToBoundaries(finalPos);
            MainValue.mxLuaMain.OnCameraPosition (transform);
        }

    }
}
