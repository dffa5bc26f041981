using UnityEngine;

namespace VeldaVel.AutoUpdate
{
	// The download sessions that run at once: which are busy, their WWW and how much they fetched.
	public class DownloadingMgr
	{
		public const int MAX_SESSIONS = 3;

		class Session
		{
			public bool busy;
			public WWW www;
			public int size;
			public float lastProgress;
		}

		Session[] _sessions = new Session[MAX_SESSIONS];
		int _indicator = -1;	// the session whose progress is shown

		public DownloadingMgr()
		{
			Init();
		}

		public void Init()
		{
			for (int i = 0; i < _sessions.Length; i++)
			{
				_sessions[i] = new Session();
			}
			_indicator = -1;
		}

		public void Clear()
		{
			Init();
		}

		// The bytes fetched by all sessions since the last call.
		public float CaluDownloaded()
		{
			float downloaded = 0;
			foreach (Session s in _sessions)
			{
				if (s.www == null)
				{
					continue;
				}
				float progress = s.www.progress;
				downloaded += (progress - s.lastProgress) * s.size;
				s.lastProgress = progress;
			}
			return downloaded;
		}

		public float GetIndicatorProgress()
		{
			if (_indicator < 0 || _sessions[_indicator].www == null)
			{
				return 0;
			}
			return _sessions[_indicator].www.progress;
		}

		public void SetWWW(int sessionIndex, WWW www, int size)
		{
			Session s = _sessions[sessionIndex];
			s.www = www;
			s.size = size;
			s.lastProgress = 0;
		}

		public bool IsAllIdle()
		{
			return GetIdleNum() == _sessions.Length;
		}

		public int GetIdleNum()
		{
			int n = 0;
			foreach (Session s in _sessions)
			{
				if (!s.busy)
				{
					n++;
				}
			}
			return n;
		}

		// A free session's index, now busy; -1 when none is idle.
		public int AllocDownloading()
		{
			for (int i = 0; i < _sessions.Length; i++)
			{
				if (!_sessions[i].busy)
				{
					_sessions[i].busy = true;
					if (_indicator < 0)
					{
						_indicator = i;
					}
					return i;
				}
			}
			return -1;
		}

		public void FreeDownloading(int sessionIndex)
		{
			_sessions[sessionIndex] = new Session();
			if (_indicator == sessionIndex)
			{
				_indicator = -1;
				for (int i = 0; i < _sessions.Length && _indicator < 0; i++)
				{
					if (_sessions[i].busy)
					{
						_indicator = i;
					}
				}
			}
		}

		public int GetIndicatorSession()
		{
			return _indicator;
		}
	}
}
