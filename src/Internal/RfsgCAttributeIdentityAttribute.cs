/*
 * Tags a property with the numeric C attribute ID it maps to, at most one per property, given
 * either as a raw int or as an RfsgPropertyId converted to int.
 */
using System;

namespace NationalInstruments.ModularInstruments.NortaRia.Internal
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    internal sealed class RfsgCAttributeIdentityAttribute : Attribute
    {
        internal RfsgCAttributeIdentityAttribute(int attributeID)
        {
            this.AttributeID = attributeID;
        }

        internal RfsgCAttributeIdentityAttribute(RfsgPropertyId attributeID)
            : this((int)attributeID)
        {
        }

        internal int AttributeID { get; private set;}
    }
}
