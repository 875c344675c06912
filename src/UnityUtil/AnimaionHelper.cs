/*
 * Plays two short DOTween effects on a Transform. shake chains nine brief local-rotation steps
 * that swing around the z axis and end at zero rotation, then logs. buttonJump first completes any
 * running tweens on the transform, then runs a local-Y bounce and a squash-and-stretch scale
 * sequence side by side, calling onComplete when the scale sequence ends.
 */
using UnityEngine;
using DG.Tweening;


namespace UnityUtil
{
public static class AnimaionHelper {

// 타겟 오브젝트 흔들림
public static void shake(Transform transform){

		// Step durations add up to 0.04×3 + 0.03×6 = 0.30 seconds, and the last step returns to
		// Vector3.zero, so the object is left unrotated.
		Sequence shake = DOTween.Sequence();
		shake.Append(transform.DOLocalRotate(new Vector3(0f, 0f, -11.246f), 0.04f, RotateMode.Fast));
		shake.Append(transform.DOLocalRotate(new Vector3(-0.294f, -0.120f, 4.213f), 0.04f, RotateMode.Fast));
		shake.Append(transform.DOLocalRotate(new Vector3(-0.294f, -0.120f, -8.983f), 0.04f, RotateMode.Fast));// 우
		shake.Append(transform.DOLocalRotate(new Vector3(-0.291f, -0.116f, 2.467f), 0.03f, RotateMode.Fast));// 좌
		shake.Append(transform.DOLocalRotate(new Vector3(-0.285f, -0.110f, -4.664f), 0.03f, RotateMode.Fast));// 우
		shake.Append(transform.DOLocalRotate(new Vector3(-0.282f, -0.107f, 2.337f), 0.03f, RotateMode.Fast));// 좌
		shake.Append(transform.DOLocalRotate(new Vector3(0f, 0.000f, -1.427f), 0.030f, RotateMode.Fast));
		shake.Append(transform.DOLocalRotate(new Vector3(-0.282f, -0.107f, 1.655f), 0.03f, RotateMode.Fast)); // 좌
		shake.Append(transform.DOLocalRotate(Vector3.zero, 0.03f, RotateMode.Fast));
		shake.AppendCallback(()=>{
			Debug.Log("shake Func");
		});

		// Completes every tween on this transform, including ones still paused, and fires their
		// callbacks. The lookup gives null when there are none.
		var tweens = DOTween.TweensByTarget(transform,true);
		for (int i = 0; tweens != null && i < tweens.Count; i++)
		{
			tweens[i].Complete(true);
		}

}

public static void buttonJump(Transform transform, System.Action onComplete)
{
// Completing earlier tweens first means a repeated tap starts from their end values instead of
// stacking on a half-finished jump.
transform.DOComplete();
// 버튼 동작 위치 이동
Sequence seqLocalPositionY = DOTween.Sequence();
		// Y targets are absolute local positions, so the button ends at local Y 0 whatever its
		// starting height; the steps total 0.35 seconds.
		seqLocalPositionY.Append (transform.DOLocalMoveY(-14, 0.05f, false));
		seqLocalPositionY.Append (transform.DOLocalMoveY(10, 0.05f, false));
		seqLocalPositionY.Append (transform.DOLocalMoveY(19, 0.05f, false));
		seqLocalPositionY.Append (transform.DOLocalMoveY(-6, 0.1f, false));
		seqLocalPositionY.Append (transform.DOLocalMoveY(0, 0.1f, false));
// 버튼 동작 사이즈 이동
Sequence seqScale = DOTween.Sequence();
		seqScale.Append (transform.DOScale (new Vector3(1f, 0.66f, 1), 0.05f));
		seqScale.Append (transform.DOScale (new Vector3(0.85f, 1.14f, 1f), 0.05f));
		seqScale.Append (transform.DOScale (new Vector3(0.8f, 1.3f, 1f), 0.05f));
		seqScale.Append (transform.DOScale (new Vector3(1.3f, 0.88f, 1f), 0.1f));
		seqScale.Append (transform.DOScale (new Vector3(1f, 1f, 1f), 0.1f));
		if(onComplete!=null){
			// Both sequences last 0.35 seconds, so the callback on the scale sequence fires as the
			// jump ends; no callback is added when onComplete is null.
			seqScale.AppendCallback(()=>{
				onComplete();
			});
		}
}
}
}
