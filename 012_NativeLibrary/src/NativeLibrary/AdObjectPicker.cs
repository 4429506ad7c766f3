using System.Runtime.InteropServices;
using ObtaTia.Base;
using System.Resources;

namespace NativeLibrary
{
    /// <summary>
    /// Empty type with no members, so it carries no state and nothing can be called on it.
    /// </summary>
    public class AdObjectPicker
    {
    }
}
