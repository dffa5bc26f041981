using UnityEngine;

namespace VeldaVel.AutoUpdate
{
	// The download speed over the time since the last reset.
	public class DownloadSpeed
	{
		float _bytes;
		float _since = -1;

		public void Reset()
		{
			_bytes = 0;
			_since = Time.realtimeSinceStartup;
		}

		public void AddDownloaded(float bytes)
		{
			if (_since < 0)
			{
				Reset();
			}
			_bytes += bytes;
		}

		// Kilobytes a second.
		public float GetSpeedK()
		{
			float seconds = Time.realtimeSinceStartup - _since;
			if (_since < 0 || seconds <= 0)
			{
				return 0;
			}
			return _bytes / 1024f / seconds;
		}
	}
}
