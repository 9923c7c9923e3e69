using UnityEngine;
using UnityEngine.UI;

public class framespersecondCS : MonoBehaviour {

	float accum   = 0; // FPS accumulated over the interval
	int   frames  = 0; // Frames drawn over the interval
	float timeleft; // Left time for current interval
	float FPS;

	public Text info;
	float updateInterval = 0.5f;

	// Use this for initialization
	void Start () {
		timeleft = updateInterval;
	}

	// Update is called once per frame
	void Update () {

		timeleft -= Time.deltaTime;
		// Each frame adds its instantaneous rate scaled by timeScale, so the shown value averages
		// per-frame rates rather than counting frames per second.
		accum += Time.timeScale / Time.deltaTime;
		frames++;

		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0.0 )
		{
			// Example: per-frame rates of 60, 30 and 60 over three frames give 50.
			FPS = accum / frames;
			timeleft = updateInterval;
			accum = 0f;
			frames = 0;

			info.text = string.Empty+FPS;
		}
	}
}
