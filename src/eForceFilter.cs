// The roles a skill looks for (its "type" attribute).
public enum eForceFilter
{
    Self,
    Friend,
    Enemy,
    All,
}
