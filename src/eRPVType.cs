// A role's fight properties (Role.GetProperty): LF is its life; _LF its full life.
public enum eRPVType
{
    LF,
    PG,
    PF,
    MG,
    MF,
    SM,
    SJ,
    SB,
    MZ,
    BJ,
    KB,
    _LF,
    _GV,
    _MF,
    _PF,
}
