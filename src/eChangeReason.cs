// Why a role's property changed (Role.AddProperty); sent with the change.
public enum eChangeReason
{
    NONE,
}
