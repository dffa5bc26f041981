namespace VeldaVel.Struct
{
	// One instance of T, created on first use.
	public class Singleton<T> where T : class, new()
	{
		static T _it;

		public static T It
		{
			get
			{
				if (_it == null)
					_it = new T();
				return _it;
			}
		}
	}
}
