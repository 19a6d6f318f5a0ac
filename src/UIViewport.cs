/*
 * Each late update, this projects two marker transforms through a source camera and sets this
 * camera's normalized viewport rectangle and orthographic size to cover the area between them.
 */
using UnityEngine;
/// <summary> Fits the camera's viewport between two on-screen corners. </summary>
[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float fullSize = 1f;

	Camera mCam;

	void Start () 
	{
		mCam = camera;

		// Falls back to the scene's main camera when none is assigned.
		if (sourceCamera == null)
			sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

			// Screen positions are divided by the screen size to get 0..1 viewport coordinates
			// anchored at the bottom-left. For example, on a 1000x500 screen, tl at (100,400) and
			// br at (300,100) give x 0.1, y 0.2, width 0.2 and height 0.6.
			Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height,
				(br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);

			// The orthographic size scales with the viewport's height fraction, so fullSize is the
			// size used for a full-height viewport.
			float screenSize = fullSize * rect.height;

			// Each value is assigned only when it differs from the current one.
			if (rect != mCam.rect) mCam.rect = rect;
			if (mCam.orthographicSize != screenSize) mCam.orthographicSize = screenSize;
		}
	}
}
