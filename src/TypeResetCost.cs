/*
 * Serializable row keyed by times, holding one integer column per listed function number, each
 * named funcid followed by that number.
 */
using System;

[Serializable]
public class TypeResetCost
{
    /// <summary>
    /// MakeKey in TypeResetCostMgr therefore indexes rows by times, so one row holds the values of
    /// all 51 funcid columns for that times value.
    /// </summary>
    public int Key() { return times; }
    /// <summary>
    /// The funcid fields are neither contiguous nor sorted: funcid230 follows funcid4 and there is
    /// no funcid5, so each number has to be reached by its exact field name.
    /// </summary>
    public int funcid4;
    public int funcid230;
    public int funcid7;
    public int funcid11;
    public int funcid12;
    public int funcid15;
    public int funcid16;
    public int funcid17;
    public int funcid18;
    public int funcid19;
    public int funcid20;
    public int funcid21;
    public int funcid22;
    public int funcid24;
    public int funcid37;
    public int funcid38;
    public int funcid39;
    public int funcid40;
    public int funcid41;
    public int funcid42;
    public int funcid43;
    public int funcid44;
    public int funcid45;
    public int funcid46;
    public int funcid47;
    public int funcid48;
    public int funcid49;
    public int funcid50;
    public int funcid51;
    public int funcid52;
    public int funcid53;
    public int funcid54;
    public int funcid55;
    public int funcid56;
    public int funcid57;
    public int funcid58;
    public int funcid88;
    public int funcid112;
    public int funcid114;
    public int funcid115;
    public int funcid116;
    public int funcid167;
    public int funcid176;
    public int funcid209;
    public int funcid210;
    public int funcid211;
    public int funcid212;
    public int funcid226;
    public int funcid227;
    public int funcid228;
    public int funcid229;
    public int times;
}
