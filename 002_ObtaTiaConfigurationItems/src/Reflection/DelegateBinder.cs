/*
 * Fills the static fields of a type in this assembly with delegates, resolving both the type and
 * each field's target method from the manifest module's metadata tokens.
 */
using System;
using System.Reflection;

namespace ObtaTia.ConfigurationItems.Reflection
{
    internal class DelegateBinder
    {
        internal static Module ManifestModule;

        internal delegate void ObjectHandler(object o);

        internal static void BindDelegates(int typeToken)
        {
            // Adding 0x2000000 turns a row number into a TypeDef token: 5 becomes 0x2000005.
            Type type = ManifestModule.ResolveType(0x2000000 + typeToken);
            MethodInfo mi;
            foreach (var fi in type.GetFields())
            {
                // Each method token is derived from the field's own token, and each delegate is
                // created with the resolved type as its delegate type.
                mi = (MethodInfo)ManifestModule.ResolveMethod(fi.MetadataToken + 0x6000000);
                fi.SetValue(null, Delegate.CreateDelegate(type, mi));
            }
        }

        static DelegateBinder()
        {
            ManifestModule = typeof(DelegateBinder).Assembly.ManifestModule;
        }
    }
}
