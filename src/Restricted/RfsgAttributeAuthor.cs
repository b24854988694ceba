using System.ComponentModel;

namespace NationalInstruments.ModularInstruments.NortaRia.Restricted
{
    /// <summary>
    /// The numeric values are fixed by order, with Default pinned at zero, so an unset or zero
    /// value means the default definition; inserting a member before Driver would renumber it and
    /// change the meaning of any stored or passed value.
    /// </summary>
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public enum RfsgAttributeAuthor
    {
        /// <summary>Use the default definition.</summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        Default = 0,
        /// <summary>Use the user overridden definition (for user overrides).</summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        User,
        /// <summary>Use the driver owned definition for output-only attributes.</summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        Driver,
    }
}
