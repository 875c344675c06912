using UnityEngine;
using UnityEngine.Profiling;
using System.Collections;
using System;

/// <summary>
/// Simple FPS Counter, to place on a Canvas oject in scene
/// Shows FPS and memory data every `frequency` seconds in a window
/// </summary>
public class FPSCounter : MonoBehaviour
{
	/// <summary>
	/// When this is false the text stays white whatever the measured rate.
	/// </summary>
	public bool updateColor = true;             // Do you want the color to change if the FPS go too low or too high
	public bool allowDrag = true;               // Want to be able to drag the window around ?
	public Rect startRect;                      // The rect the window is initially displayed at.
	public float frequency = 2;					// The update frequency of the fps
	public int nbDecimal = 1;					// How many decimal do you want to display 
	private float accum = 0;                    // FPS accumulated over the interval
	private int frames = 0;                     // Frames drawn over the interval
	private Color color = Color.white;          // The color of the GUI, depending of the FPS ( < 10, < 30, >= 30 )
	private string sFPS = string.Empty;         // The fps formatted into a string.
	private GUIStyle style;                     // The style the text will be displayed at, based en the current skin.
	private float fps;                          // The fps calculated from our counters
	public int targetFrameRate = 60;

	private void Awake()
	{
		// Set once in Awake, so changing targetFrameRate on the component later has no effect.
		Application.targetFrameRate = targetFrameRate;
	}

	// Use this for initialization
	private void Start()
	{
		int width = 400;
		int height = 200;
		// Overwrites any rect set in the inspector: a 400x200 window pinned to the top-right
		// corner.
		startRect = new Rect(Screen.width - width, 0f, width, height);

		StartCoroutine(FPS());
	}

	private void Update()
	{
		// Adds the frame rate of this single frame, scaled by time scale. At deltaTime 0.02 and
		// timeScale 1 it adds 50; at timeScale 0 deltaTime is 0 and it adds nothing.
		if (Time.deltaTime > 0) accum += Time.timeScale / Time.deltaTime;
		frames++;
	}

	// Coroutine that compute the FPS at interval
	private IEnumerator FPS()
	{
		for (; ; )
		{
			// Update our values
			fps = accum / frames;

			// The clamp keeps the format between "f0" and "f10", so nbDecimal 1 gives "f1", for
			// example "59.3".
			sFPS = fps.ToString("f" + Mathf.Clamp(nbDecimal, 0, 10));

			// 30 and above is green, above 10 is yellow, and exactly 10 is red.
			color = (fps >= 30) ? Color.green : ((fps > 10) ? Color.yellow : Color.red);

			//Reset
			accum = 0F;
			frames = 0;

			yield return new WaitForSeconds(frequency);
		}
	}

	private void OnGUI()
	{
		// Copy the default label skin, change the color and the alignement
		if (style == null)
		{
			style = new GUIStyle(GUI.skin.label);
			style.normal.textColor = Color.white;
			style.alignment = TextAnchor.MiddleLeft;
			style.fontSize = 24;
		}

		GUI.color = updateColor ? color : Color.white;

		// GUI.Window returns the moved rect, so assigning it back keeps the position after
		// dragging. The title is Time.time to two decimals.
		startRect = GUI.Window(0, startRect, DoMyWindow, Math.Round(Time.time, 2).ToString("0.00"));
	}

	// Display the fps to a txt
	private void DoMyWindow(int windowID)
	{
		string fpsText = sFPS + "/S";
		// Rows are 25 pixels apart. With height 200 the first rect starts at y -75, and MiddleLeft
		// centres the text at y 25.
		GUI.Label(new Rect(10, -startRect.height / 2 + 25, startRect.width, startRect.height), "FPS:" + fpsText, style);

		// Divides by 1,000,000 with integer division, so 52,428,800 bytes shows as 52MB.
		long monoUsedSizeLong = Profiler.GetMonoUsedSizeLong() / 1000000;
		long totalAllocatedMemoryLong = Profiler.GetTotalAllocatedMemoryLong() / 1000000;
		long totalUnusedReservedMemoryLong = Profiler.GetTotalUnusedReservedMemoryLong() / 1000000;
		long totalReservedMemoryLong = Profiler.GetTotalReservedMemoryLong() / 1000000;
		// Already reported in MB, so it is not divided.
		int systemMemorySize = SystemInfo.systemMemorySize;

		GUI.Label(new Rect(10, -startRect.height / 2 + 50, startRect.width, startRect.height),
			"MonoUsedMemory: " + monoUsedSizeLong + "MB", style);
		GUI.Label(new Rect(10, -startRect.height / 2 + 75, startRect.width, startRect.height),
			"TotalAllocatedMemory: " + totalAllocatedMemoryLong + "MB", style);
		GUI.Label(new Rect(10, -startRect.height / 2 + 100, startRect.width, startRect.height),
			"UnusedReservedMemory: " + totalUnusedReservedMemoryLong + "MB", style);
		GUI.Label(new Rect(10, -startRect.height / 2 + 125, startRect.width, startRect.height),
			"ReservedMemory: " + totalReservedMemoryLong + "MB", style);
		GUI.Label(new Rect(10, -startRect.height / 2 + 150, startRect.width, startRect.height),
			"SystemMemeory: " + systemMemorySize + "MB", style);

		if (allowDrag)
		{
			// The whole-screen rect is clipped to the window, so any part of the window can start
			// a drag.
			GUI.DragWindow(new Rect(0, 0, Screen.width, Screen.height));
		}
	}
}
