namespace VeldaVel.Res
{
	// What a load hands back: locking it keeps the loaded resource from being unloaded.
	public interface ISResProxy
	{
		void	Lock();
		void	Unlock();
	}
}
