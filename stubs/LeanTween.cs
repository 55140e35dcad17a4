// Stands in for the LeanTween library.
using UnityEngine;
public static class LeanTween
{
	/// <summary>
	/// Returns void, unlike LeanTween, which returns an LTDescr.
	/// </summary>
	public static void scale (GameObject gameObject, Vector3 to, float time)
	{
		Vector3 from = gameObject.transform.localScale;
		float start = Time.time;
		void step ()
		{
			float done = System.Math.Min ((Time.time - start) / time, 1);
			gameObject.transform.localScale = from * (1 - done) + to * done;
			if (done < 1) {
				Time.Schedule (0, step);
			}
		}
		Time.Schedule (0, step);
	}
}
