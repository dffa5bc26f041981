namespace VeldaVel.Res
{
	// A resource kept while it is locked: Lock and Unlock count, and the last Unlock of a
	// lifetype_delay resource releases it.
	public class BaseRes
	{
		int				_ref;
		eResLifeType	_lifeType;

		public	BaseRes(eResLifeType lifeType)
		{
			_lifeType	= lifeType;
		}

		public	void	Lock()
		{
			_ref++;
		}

		public	void	Unlock()
		{
			if (_ref <= 0) return;

			if (--_ref == 0 && _lifeType == eResLifeType.lifetype_delay)
			{
				TryRelease();
			}
		}

		protected	bool	IsLocked()
		{
			return	_ref > 0;
		}

		// Releases the resource when nothing holds it any more.
		protected	virtual	void	TryRelease()
		{
		}
	}
}
