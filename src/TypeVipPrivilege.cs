/*
 * A serializable table row keyed by id, holding func_id and sixteen int fields, one per level from
 * vip0 to vip15.
 */
using System;

[Serializable]
public class TypeVipPrivilege
{
    public int Key() { return id; }
    public int func_id;
    public int vip15;
    public int vip0;
    public int vip1;
    public int vip2;
    public int vip3;
    public int vip4;
    public int vip5;
    public int vip6;
    public int vip7;
    public int vip8;
    public int vip9;
    public int vip10;
    public int vip11;
    public int vip12;
    public int vip13;
    public int vip14;
    public int id;
}
