/*
 * Attribute that accepts one string argument and keeps nothing from it.
 */
using System;

namespace Bootstrap
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(String str)
        {
        }
    }
}
