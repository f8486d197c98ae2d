using System;

namespace vc.cppcli.attributes.mi
{
    /// <summary>
    /// <c>CppInlineNamespaceAttribute</c> defines a C++ inline namespace
    /// to which all types defined in the namespace are to be attributed to.
    /// 
    /// This attribute is only meant for use with C++/CLI assemblies.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        /// <summary>
        /// Constructs a <c>CppInlineNamespaceAttribute</c> with specified namespace name.
        /// </summary>
        /// <param name="name">The name of the specified namespace.</param>
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
