/*
 * Declares forty-seven static holder classes, one per keyboard key: twenty-six letters, the ten
 * digits D0 to D9 and eleven Oem keys, each with the same four public string fields. Nothing in
 * these classes computes or checks a value. They are plain process-wide slots, so whatever writes
 * them at start decides their content, and every window and page then reads that single shared
 * copy.
 */
namespace Typing.Master.Core
{
    // One class a keyboard key, named as its System.Windows.Input.Key member. The program fills
    // them at start: _1 the shifted character, _2 the Latin letter, _3 the RightAlt (or, on Oem
    // keys, the plain) character and _4 the plain character.

    public static class A
    {
        /// <summary>
        /// Static string fields start as null, so reading any of _1 to _4 before the start-up fill
        /// gives null rather than an empty string; writing one later replaces it for every reader
        /// at once.
        /// </summary>
        public static string _1, _2, _3, _4;
    }

    public static class B
    {
        public static string _1, _2, _3, _4;
    }

    public static class C
    {
        public static string _1, _2, _3, _4;
    }

    public static class D
    {
        public static string _1, _2, _3, _4;
    }

    public static class E
    {
        public static string _1, _2, _3, _4;
    }

    public static class F
    {
        public static string _1, _2, _3, _4;
    }

    public static class G
    {
        public static string _1, _2, _3, _4;
    }

    public static class H
    {
        public static string _1, _2, _3, _4;
    }

    public static class I
    {
        public static string _1, _2, _3, _4;
    }

    public static class J
    {
        public static string _1, _2, _3, _4;
    }

    public static class K
    {
        public static string _1, _2, _3, _4;
    }

    public static class L
    {
        public static string _1, _2, _3, _4;
    }

    public static class M
    {
        public static string _1, _2, _3, _4;
    }

    public static class N
    {
        public static string _1, _2, _3, _4;
    }

    public static class O
    {
        public static string _1, _2, _3, _4;
    }

    public static class P
    {
        public static string _1, _2, _3, _4;
    }

    public static class Q
    {
        public static string _1, _2, _3, _4;
    }

    public static class R
    {
        public static string _1, _2, _3, _4;
    }

    public static class S
    {
        public static string _1, _2, _3, _4;
    }

    public static class T
    {
        public static string _1, _2, _3, _4;
    }

    public static class U
    {
        public static string _1, _2, _3, _4;
    }

    public static class V
    {
        public static string _1, _2, _3, _4;
    }

    public static class W
    {
        public static string _1, _2, _3, _4;
    }

    public static class X
    {
        public static string _1, _2, _3, _4;
    }

    public static class Y
    {
        public static string _1, _2, _3, _4;
    }

    public static class Z
    {
        public static string _1, _2, _3, _4;
    }

    /// <summary>
    /// The D prefix on the digit classes copies the Key member names D0 to D9, and it is also
    /// needed because a C# identifier cannot begin with a digit.
    /// </summary>
    public static class D0
    {
        public static string _1, _2, _3, _4;
    }

    public static class D1
    {
        public static string _1, _2, _3, _4;
    }

    public static class D2
    {
        public static string _1, _2, _3, _4;
    }

    public static class D3
    {
        public static string _1, _2, _3, _4;
    }

    public static class D4
    {
        public static string _1, _2, _3, _4;
    }

    public static class D5
    {
        public static string _1, _2, _3, _4;
    }

    public static class D6
    {
        public static string _1, _2, _3, _4;
    }

    public static class D7
    {
        public static string _1, _2, _3, _4;
    }

    public static class D8
    {
        public static string _1, _2, _3, _4;
    }

    public static class D9
    {
        public static string _1, _2, _3, _4;
    }

    /// <summary>
    /// The Oem classes also keep the exact Key member spelling, which mixes numbered names such as
    /// Oem1 with descriptive ones such as OemQuestion, so the class name alone does not tell which
    /// symbol the key prints.
    /// </summary>
    public static class Oem1
    {
        public static string _1, _2, _3, _4;
    }

    public static class Oem3
    {
        public static string _1, _2, _3, _4;
    }

    public static class Oem5
    {
        public static string _1, _2, _3, _4;
    }

    public static class Oem6
    {
        public static string _1, _2, _3, _4;
    }

    public static class OemComma
    {
        public static string _1, _2, _3, _4;
    }

    public static class OemMinus
    {
        public static string _1, _2, _3, _4;
    }

    public static class OemOpenBrackets
    {
        public static string _1, _2, _3, _4;
    }

    public static class OemPeriod
    {
        public static string _1, _2, _3, _4;
    }

    public static class OemPlus
    {
        public static string _1, _2, _3, _4;
    }

    public static class OemQuestion
    {
        public static string _1, _2, _3, _4;
    }

    public static class OemQuotes
    {
        /// <summary>
        /// OemQuotes closes the list; a key whose Key name has no class in this file has no slots
        /// at all, so its characters cannot be stored here.
        /// </summary>
        public static string _1, _2, _3, _4;
    }
}
