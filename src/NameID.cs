// The names of the parameters a ClientEvent carries, one slot each.
public enum NameID
{
    name,
    widget,
}
