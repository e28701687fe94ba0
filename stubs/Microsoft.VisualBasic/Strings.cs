// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Mono on Debian ships
// only as a reference assembly. It holds just the members that Form1 uses.
using System;

namespace Microsoft.VisualBasic
{
    public static class Strings
    {
        public static string Replace(string expression, string find, string replacement)
        {
            // A null expression throws here, while Visual Basic's Replace returns Nothing.
            return expression.Replace(find, replacement);
        }

        public static int Len(string expression)
        {
            return expression == null ? 0 : expression.Length;
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }
}
