using System.ComponentModel;

namespace NationalInstruments.ModularInstruments.NortaRia.Restricted
{
    /// <summary>Defines bitmasks that represent various levels of access rights.</summary>
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public enum PrivilegeLevel
    {
        /// <summary>No access at all.</summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        None = 0,
        
        /// <summary>Read-only access.</summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        Monitor,
        
        /// <summary>Ability to stop someone else's ongoing operation.</summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        RevocableControl,
        
        /// <summary>Unrestricted control over all aspects of the object.</summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        UnrevocableControl
    }
}
