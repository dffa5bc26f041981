/*
 * Exchanges two caller variables of any one type in place through ref parameters.
 */
namespace Network
{
	public class Utility
	{
		public Utility()
		{
		}

		/// <summary>
		/// Swap two templatized class variables
		/// </summary>
		public static void Swap<QT>( ref QT t1, ref QT t2 )
		{
			// Holds t1's first value so it survives being overwritten.
			QT tmp = t1;
			t1 = t2;
			t2 = tmp;
		}
	}
}
