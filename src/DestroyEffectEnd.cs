// Called by destroyEffect when its effect ends.
public delegate void DestroyEffectEnd();
