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
        }
        public string ProductVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Typed as Version rather than string, so callers can compare it field by field.
        /// </summary>
        public Version AssemblyVersion
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        public string Company
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        public string Copyright
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
    }
}
