using System;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace AssemblyInfo
{
    class AssemblyDetails
    {
        Assembly assembly;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AssemblyDetails(Assembly source)
        {
            assembly = source;
        }
        public string ProductVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // If the attribute is missing, the helper yields null, so ?. skips the read and ??
                // supplies an empty string, letting callers concatenate without null checks.
                return Attribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? "";
            }
        }
        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Attribute<AssemblyDescriptionAttribute>()?.Description ?? "";
            }
        }
        public Version AssemblyVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Comes from the assembly name, not an attribute, so it can differ from
                // ProductVersion.
                return assembly.GetName().Version;
            }
        }
        public string Company
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Attribute<AssemblyCompanyAttribute>()?.Company ?? "";
            }
        }
        public string Copyright
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Attribute<AssemblyCopyrightAttribute>()?.Copyright ?? "";
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        T Attribute<T>() where T : Attribute
        {
            // GetCustomAttribute returns null when no attribute of type T is applied, and casting
            // that null to T stays null.
            return (T)System.Attribute.GetCustomAttribute(assembly, typeof(T));
        }
    }
}
