// Stand-in for the Boo / UnityScript runtime helpers that the converted scripts call.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static float UnboxSingle(object value)
        {
            return System.Convert.ToSingle(value);
        }

        public static string op_Addition(string left, object right)
        {
            return left + right;
        }
    }
}

namespace UnityScript.Lang
{
    // Empty: makes the namespace exist for the converted scripts' using lines.
    public class Extensions
    {
    }
}
