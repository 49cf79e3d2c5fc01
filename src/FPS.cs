using UnityEngine;

// Attach this to any object to make a frames/second indicator.
//
// It calculates frames/second over each updateInterval,
// so the display does not keep changing wildly.

public class FPS : MonoBehaviour
{
	private const float updateInterval = 0.5f;
	private float _accum; // FPS accumulated over the interval 
	private float _frames; // Frames drawn over the interval 
	private float _timeleft; // Left time for current interval
	private GUIStyle _textStyle;
	private string _text = string.Empty;
	void Start()
	{
		_timeleft = updateInterval;
	}
	
	void Update()
	{
		_timeleft -= Time.deltaTime;
		// Adds this frame's rate scaled by time scale; 0.02 s at scale 1 adds 50, and scale 0 adds
		// nothing.
		_accum += Time.deltaTime > 0 ? Time.timeScale/Time.deltaTime : 0;
		++_frames;
		
		// Interval ended - update GUI text and start new interval
		if( _timeleft <= 0.0 )
		{
			// display two fractional digits (f2 format)
			float fps = _accum/_frames;
			_text = "FPS: " + fps.ToString("f2");
				
			_timeleft = updateInterval;
			_accum = 0.0f;
			_frames = 0f;
		}
	}
	
	void OnGUI()
	{
		// GUI.skin is only available inside OnGUI, so the style is built here once.
		if (_textStyle == null) {
			_textStyle = new GUIStyle(GUI.skin.label);
			_textStyle.normal.textColor = Color.gray;
		}
		GUI.Label(new Rect(6,6,128,18), _text, _textStyle);
	}
}
