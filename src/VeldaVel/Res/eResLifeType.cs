namespace VeldaVel.Res
{
	public enum eResLifeType
	{
		// Unloaded once nothing locks it and its loads are over.
		lifetype_delay,
	}
}
