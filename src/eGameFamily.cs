// The family of a role, as the ACS conditions name it (ConditionsVisitor's name table). No file
// sorts roles by family yet.
public enum eGameFamily
{
    FAMILY_NONE,
}
