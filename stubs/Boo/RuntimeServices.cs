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

        public static string op_Multiply(string text, int count)
        {
            return string.Concat(System.Linq.Enumerable.Repeat(text, System.Math.Max(count, 0)));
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
