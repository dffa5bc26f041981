/*
 * Attribute that carries a display label string and can be attached to enums and fields.
 */
using System;
using UnityEngine;

[AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field)]
public class EnumLabelAttribute : PropertyAttribute
{
    public string label;
    public EnumLabelAttribute(string label)
    {
        this.label = label;
    }
}
