/*
 * Serializable row of module_id, keyed by id rather than module_id.
 */
using System;

[Serializable]
public class TypeRoleShow
{
    public int Key() { return id; }
    public int module_id;
    public int id;
}
