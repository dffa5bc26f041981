// Where a point stands against a selector's area (FanSelector.Test).
public enum StatusType
{
    STATUS_IN,
    STATUS_OUT,
}
