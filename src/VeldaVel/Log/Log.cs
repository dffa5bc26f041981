using UnityEngine;

namespace VeldaVel.Log
{
	// The log channels: each prints to the console while it is enabled.
	public class Log
	{
		public static readonly Log AutoUpdate = new Log("AutoUpdate");
		public static readonly Log Asset = new Log("Asset");

		public bool enabled = true;
		readonly string _name;

		Log(string name)
		{
			_name = name;
		}

		// Callers pass raw file text as fmt, so it is formatted only when there are args.
		public void Print(string fmt, params object[] args)
		{
			if (!enabled)
				return;
			string text = args == null || args.Length == 0 ? fmt : string.Format(fmt, args);
			Debug.Log("[" + _name + "] " + text);
		}
	}
}
