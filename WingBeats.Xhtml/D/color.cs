/*
 * Models a color value as an F# union with eighteen cases: sixteen named colors with no data, a
 * Hex case carrying one string, and an RGB case carrying three integers. Every value holds an
 * integer tag that selects its case. Each named color is a single shared static instance, while
 * NewHex and NewRGB allocate a nested subclass that stores the payload. Equality, hashing and
 * ordering all branch on the tag first, and read the payload only when both sides are Hex or both
 * are RGB. Values cannot change once built, because the tag and payload fields are readonly.
 */
namespace WingBeats.Xhtml.D
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.FSharp.Core;

    /// <summary>
    /// Base of the union. Code outside this assembly gets values only through the static case
    /// properties and the New factories, because the constructor is internal. It implements generic
    /// and non-generic equality and comparison as well as the structural interfaces, so the same
    /// tag-then-payload rules apply whichever interface a collection or sort calls.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto), DebuggerDisplay("{__DebugDisplay(),nq}"), CompilationMapping(SourceConstructFlags.SumType)]
    public class color : IComparable, IEquatable<color>, IStructuralEquatable, IComparable<color>, IStructuralComparable
    {
        /// <summary>
        /// Case number from 0 to 17, fixed at construction. Tag exposes it, and every IsX property,
        /// Equals, CompareTo and GetHashCode branches on it. Only the Hex and RGB constructors set
        /// tags 6 and 12.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Each data-less case has one shared instance, created when the type is initialized. The
        /// matching static property returns this same object every time, so two Aqua values are
        /// also the same reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Aqua = new color(0);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Black = new color(1);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Blue = new color(2);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Fuchsia = new color(3);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Gray = new color(4);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Green = new color(5);

        /// <summary>
        /// Tag 6 is skipped because it belongs to Hex, which has no shared instance, so Lime takes
        /// 7.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Lime = new color(7);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Maroon = new color(8);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Navy = new color(9);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Olive = new color(10);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Purple = new color(11);

        /// <summary>
        /// Tag 12 belongs to RGB, which has no shared instance, so Red takes 13.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Red = new color(13);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Silver = new color(14);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Teal = new color(15);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_White = new color(16);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly color _unique_Yellow = new color(17);

        /// <summary>
        /// Stores only the tag. The payload subclasses reach it through base(...) with their own
        /// fixed tag.
        /// </summary>
        [DebuggerNonUserCode]
        internal color(int _tag) { this._tag = _tag; }

        /// <summary>
        /// The case properties are declared from the highest tag down. Equality and ordering use
        /// each value's tag number, not the position of its property.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 17), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Yellow { get { return _unique_Yellow; } }

        /// <summary>
        /// Each IsX property compares Tag with that case's fixed number, so it works the same for
        /// shared instances and subclass instances.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsYellow { [DebuggerNonUserCode] get { return this.Tag == 17; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 16), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color White { get { return _unique_White; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsWhite { [DebuggerNonUserCode] get { return this.Tag == 16; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 15), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Teal { get { return _unique_Teal; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsTeal { [DebuggerNonUserCode] get { return this.Tag == 15; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 14), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Silver { get { return _unique_Silver; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsSilver { [DebuggerNonUserCode] get { return this.Tag == 14; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 13), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Red { get { return _unique_Red; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsRed { [DebuggerNonUserCode] get { return this.Tag == 13; } }

        /// <summary>
        /// Allocates a new RGB on every call, so two calls with equal arguments give distinct
        /// objects that Equals and CompareTo still treat as equal. The three integers are stored as
        /// given, with no range check.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
        public static color NewRGB(int item1, int item2, int item3) { return new RGB(item1, item2, item3); }
        /// <summary>
        /// True for any value built through NewRGB, since the RGB constructor always passes 12.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsRGB { [DebuggerNonUserCode] get { return this.Tag == 12; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 11), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Purple { get { return _unique_Purple; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsPurple { [DebuggerNonUserCode] get { return this.Tag == 11; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 10), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Olive { get { return _unique_Olive; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsOlive { [DebuggerNonUserCode] get { return this.Tag == 10; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 9), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Navy { get { return _unique_Navy; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsNavy { [DebuggerNonUserCode] get { return this.Tag == 9; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 8), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Maroon { get { return _unique_Maroon; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsMaroon { [DebuggerNonUserCode] get { return this.Tag == 8; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 7), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Lime { get { return _unique_Lime; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsLime { [DebuggerNonUserCode] get { return this.Tag == 7; } }

        /// <summary>
        /// Allocates a new Hex on every call. The string is stored as given, with no check of its
        /// content, and it may be null.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
        public static color NewHex(string item) { return new Hex(item); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsHex { [DebuggerNonUserCode] get { return this.Tag == 6; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 5), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Green { get { return _unique_Green; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsGreen { [DebuggerNonUserCode] get { return this.Tag == 5; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 4), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Gray { get { return _unique_Gray; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsGray { [DebuggerNonUserCode] get { return this.Tag == 4; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 3), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Fuchsia { get { return _unique_Fuchsia; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsFuchsia { [DebuggerNonUserCode] get { return this.Tag == 3; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 2), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Blue { get { return _unique_Blue; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsBlue { [DebuggerNonUserCode] get { return this.Tag == 2; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 1), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Black { get { return _unique_Black; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsBlack { [DebuggerNonUserCode] get { return this.Tag == 1; } }

        [CompilationMapping(SourceConstructFlags.UnionCase, 0), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public static color Aqua { get { return _unique_Aqua; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public bool IsAqua { [DebuggerNonUserCode] get { return this.Tag == 0; } }

        /// <summary>
        /// Public view of _tag. The switch statements below read the tag through this property,
        /// while the tag-against-tag tests read the field directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
        public int Tag { [DebuggerNonUserCode] get { return _tag; } }

        /// <summary>
        /// Backs the DebuggerDisplay attribute. It formats this value with the F# structured "%A"
        /// printer and the flags in the format string, so the debugger shows the case and its
        /// payload as text.
        /// </summary>
        [SpecialName, DebuggerNonUserCode]
        internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<color, string>, Unit, string, string>("%+0.8A")).Invoke(this); }

        /// <summary>
        /// Orders first by tag, so cases sort by case number: Aqua (0) comes before any Hex (6),
        /// which comes before any RGB (12) and Yellow (17). The payload is read only when both tags
        /// match. A null argument sorts below every value.
        /// </summary>
        public int CompareTo(color obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = this._tag;
                    int num2 = obj._tag;

                    // When the tags differ, the payload is never read, and the subtraction at the
                    // end of this block decides.
                    if (num == num2)
                    {
                        switch (this.Tag)
                        {
                            // With equal tags, these data-less cases are the same case, so they
                            // leave the switch and return 0.
                            case 1: case 2: case 3: case 4: case 5: case 7: case 8: case 9: case 10: case 11: case 13: case 14: case 15: case 16: case 17:
                                break;

                            case 6:
                                {
                                    Hex hex = (Hex)this;
                                    Hex hex2 = (Hex)obj;
                                    // Hex strings compare by character code without culture rules,
                                    // so "A" sorts before "a". CompareOrdinal accepts null and
                                    // places a null string before any other.
                                    return string.CompareOrdinal(hex.item, hex2.item);
                                }
                            case 12:
                                {
                                    RGB rgb = (RGB)this;
                                    RGB rgb2 = (RGB)obj;
                                    int num3 = rgb.item1;
                                    int num4 = rgb2.item1;
                                    // The three-way test yields -1, 0 or 1 without subtracting, so
                                    // extreme components such as int.MinValue against int.MaxValue
                                    // cannot overflow the result.
                                    int num5 = (num3 < num4) ? -1 : ((num3 > num4) ? 1 : 0);

                                    // The comparison is lexicographic. A difference in the first
                                    // component decides, and the later components are read only on
                                    // a tie. For example, (1, 9, 9) against (2, 0, 0) returns -1
                                    // here.
                                    if (num5 < 0) { return num5; }
                                    if (num5 > 0) { return num5; }

                                    int num6 = rgb.item2;
                                    int num7 = rgb2.item2;
                                    int num8 = (num6 < num7) ? -1 : ((num6 > num7) ? 1 : 0);

                                    if (num8 < 0) { return num8; }
                                    if (num8 > 0) { return num8; }

                                    int num9 = rgb.item3;
                                    int num10 = rgb2.item3;
                                    // Reached only when the first two components tie, so the third
                                    // alone settles the order.
                                    return (num9 < num10) ? -1 : ((num9 > num10) ? 1 : 0);
                                }
                        }
                        return 0;
                    }
                    // Returns the tag difference directly. For example, Red (13) against Aqua (0)
                    // returns 13, and Aqua against Red returns -13, so callers must test only the
                    // sign. Tags stay within 0 to 17, so the subtraction cannot overflow.
                    return num - num2;
                }
                // A non-null value compares greater than a null argument.
                return 1;
            }
            // With a null receiver, null equals null and sorts before any value.
            if (obj != null) { return -1; }

            return 0;
        }

        /// <summary>
        /// Casts without a type check, so a non-null argument that is not a color throws
        /// InvalidCastException. A null argument passes the cast, and the typed overload returns 1.
        /// </summary>
        public int CompareTo(object obj) { return this.CompareTo((color)obj); }

        /// <summary>
        /// Structural form of the comparison, with the same rules as the typed CompareTo. The comp
        /// argument is never consulted, not even for the string or integer payloads.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            // Same unchecked cast as CompareTo(object): a non-color argument throws here, before
            // any comparison.
            color obj2 = (color)obj;

            if (this != null)
            {
                if (obj2 != null)
                {
                    int num = this._tag;
                    int num2 = obj2._tag;

                    if (num == num2)
                    {
                        switch (this.Tag)
                        {
                            case 1: case 2: case 3: case 4: case 5: case 7: case 8: case 9: case 10: case 11: case 13: case 14: case 15: case 16: case 17:
                                break;

                            case 6:
                                {
                                    Hex hex = (Hex)this;
                                    Hex hex2 = (Hex)obj2;
                                    return string.CompareOrdinal(hex.item, hex2.item);
                                }
                            case 12:
                                {
                                    RGB rgb = (RGB)this;
                                    RGB rgb2 = (RGB)obj2;
                                    int num3 = rgb.item1;
                                    int num4 = rgb2.item1;
                                    int num5 = (num3 < num4) ? -1 : ((num3 > num4) ? 1 : 0);

                                    if (num5 < 0) { return num5; }
                                    if (num5 > 0) { return num5; }

                                    int num6 = rgb.item2;
                                    int num7 = rgb2.item2;
                                    int num8 = (num6 < num7) ? -1 : ((num6 > num7) ? 1 : 0);

                                    if (num8 < 0) { return num8; }
                                    if (num8 > 0) { return num8; }

                                    int num9 = rgb.item3;
                                    int num10 = rgb2.item3;
                                    return (num9 < num10) ? -1 : ((num9 > num10) ? 1 : 0);
                                }
                        }
                        return 0;
                    }
                    return num - num2;
                }
                return 1;
            }
            if (obj2 != null) { return -1; }

            return 0;
        }

        /// <summary>
        /// Data-less cases hash to their own tag (Aqua 0 through Yellow 17), so equal values always
        /// hash equal. The comp argument is not passed to any payload hash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            // A null receiver hashes to 0.
            if (this == null) { return 0; }

            int num = 0;

            switch (this.Tag)
            {
                case 0:
                    {
                        num = 0;
                        return num;
                    }
                case 1:
                    {
                        num = 1;
                        return num;
                    }
                case 2:
                    {
                        num = 2;
                        return num;
                    }
                case 3:
                    {
                        num = 3;
                        return num;
                    }
                case 4:
                    {
                        num = 4;
                        return num;
                    }
                case 5:
                    {
                        num = 5;
                        return num;
                    }
                // Hex starts from its tag 6 and mixes in the string's own hash, the same string
                // hash the ordinal Equals below agrees with.
                case 6:
                    {
                        Hex hex = (Hex)this;
                        num = 6;
                        string str = hex.item;
                        // The mixing adds the string hash, the shifted seed (6 << 6) + (6 >> 2) =
                        // 384 + 1 = 385, and a fixed constant. For a null item the string part is
                        // 0, which gives -1640531527 + 385 = -1640531142.
                        int num2 = -1640531527 + (((str != null) ? str.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
                        return num2;
                    }
                case 7:
                    {
                        num = 7;
                        return num;
                    }
                case 8:
                    {
                        num = 8;
                        return num;
                    }
                case 9:
                    {
                        num = 9;
                        return num;
                    }
                case 10:
                    {
                        num = 10;
                        return num;
                    }
                case 11:
                    {
                        num = 11;
                        return num;
                    }
                // RGB folds its components into a running value that starts at the tag 12.
                case 12:
                    {
                        RGB rgb = (RGB)this;
                        num = 12;
                        // Each step adds the component, the running value shifted left 6 and right
                        // 2, and the fixed constant. For item3 = 0, the first step gives
                        // -1640531527 + (768 + 3) = -1640530756. In the default unchecked context,
                        // overflow wraps.
                        num = -1640531527 + (rgb.item3 + ((num << 6) + (num >> 2)));
                        num = -1640531527 + (rgb.item2 + ((num << 6) + (num >> 2)));
                        // Components are folded in the order item3, item2, item1, and each step
                        // feeds the next. So (1, 2, 3) and (3, 2, 1) usually hash differently.
                        num = -1640531527 + (rgb.item1 + ((num << 6) + (num >> 2)));
                        return num;
                    }
                case 13:
                    {
                        num = 13;
                        return num;
                    }
                case 14:
                    {
                        num = 14;
                        return num;
                    }
                case 15:
                    {
                        num = 15;
                        return num;
                    }
                case 16:
                    {
                        num = 16;
                        return num;
                    }
                case 17:
                    {
                        num = 17;
                        return num;
                    }
            }
            // Reached only for a tag outside 0 to 17, which no case property or factory in this
            // type produces.
            num = 0;
            return num;
        }

        /// <summary>
        /// Passes F#'s generic equality comparer. Because GetHashCode(IEqualityComparer) ignores
        /// comp, both overloads always return the same number.
        /// </summary>
        public sealed override int GetHashCode() { return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

        /// <summary>
        /// Structural equality means the same tag and an equal payload, and comp is not used. A
        /// non-color argument gives false instead of throwing, unlike CompareTo(object).
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                // The as cast turns a non-color argument into null, which takes the false branch
                // below.
                color color2 = obj as color;
                if (color2 != null)
                {
                    int num = this._tag;
                    int num2 = color2._tag;

                    if (num == num2)
                    {
                        switch (this.Tag)
                        {
                            // Equal tags on data-less cases mean equal values.
                            case 1: case 2: case 3: case 4: case 5: case 7: case 8: case 9: case 10: case 11: case 13: case 14: case 15: case 16: case 17:
                                break;

                            case 6:
                                {
                                    Hex hex = (Hex)this;
                                    Hex hex2 = (Hex)color2;
                                    // The static string.Equals compares ordinally and treats two
                                    // null strings as equal. This matches the ordinal ordering
                                    // above and the string hash used for Hex.
                                    return string.Equals(hex.item, hex2.item);
                                }
                            case 12:
                                {
                                    RGB rgb = (RGB)this;
                                    RGB rgb2 = (RGB)color2;

                                    // Two RGB values are equal only when all three components
                                    // match, checked from first to last.
                                    if (rgb.item1 == rgb2.item1)
                                    {
                                        if (rgb.item2 == rgb2.item2)
                                        {
                                            return (rgb.item3 == rgb2.item3);
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                        }
                        // Data-less cases whose tags matched end here as equal.
                        return true;
                    }
                    return false;
                }
                return false;
            }
            // A null receiver equals only a null argument.
            return (obj == null);
        }

        /// <summary>
        /// Typed equality, used by Equals(object) and by IEquatable callers. The rules match the
        /// structural overload, and a null argument returns false.
        /// </summary>
        public bool Equals(color obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num = this._tag;
                    int num2 = obj._tag;

                    if (num == num2)
                    {
                        switch (this.Tag)
                        {
                            case 1: case 2: case 3: case 4: case 5: case 7: case 8: case 9: case 10: case 11: case 13: case 14: case 15: case 16: case 17:
                                break;

                            case 6:
                                {
                                    Hex hex = (Hex)this;
                                    Hex hex2 = (Hex)obj;
                                    // As in the structural overload, strings compare ordinally,
                                    // and two null items count as equal.
                                    return string.Equals(hex.item, hex2.item);
                                }
                            case 12:
                                {
                                    RGB rgb = (RGB)this;
                                    RGB rgb2 = (RGB)obj;

                                    if (rgb.item1 == rgb2.item1)
                                    {
                                        if (rgb.item2 == rgb2.item2)
                                        {
                                            return (rgb.item3 == rgb2.item3);
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
            // A null receiver equals only null.
            return (obj == null);
        }

        /// <summary>
        /// Returns false for null or a non-color argument, and otherwise defers to the typed
        /// Equals, so it never throws on a foreign type.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            color color = obj as color;
            if (color != null) { return this.Equals(color); }

            return false;
        }

        /// <summary>
        /// Payload case with tag 6, carrying a single string. DebuggerTypeProxy makes the debugger
        /// show the proxy's Item instead of the hidden field.
        /// </summary>
        [Serializable, SpecialName, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(HexDebugTypeProxy))]
        public class Hex : color
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;

            /// <summary>
            /// base(6) fixes the tag that IsHex and the switches test. The item reference is stored
            /// unchanged.
            /// </summary>
            [DebuggerNonUserCode]
            internal Hex(string item) : base(6) { this.item = item; }

            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 6, 0)]
            public string Item { [DebuggerNonUserCode] get { return this.item; } }
        }

        /// <summary>
        /// Payload case with tag 12, carrying three integers that are compared and hashed in
        /// component order.
        /// </summary>
        [Serializable, SpecialName, DebuggerDisplay("{__DebugDisplay(),nq}"), DebuggerTypeProxy(typeof(RGBDebugTypeProxy))]
        public class RGB : color
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item3;

            /// <summary>
            /// base(12) fixes the tag that IsRGB and the switches test. The components are stored
            /// unchanged, with no range check.
            /// </summary>
            [DebuggerNonUserCode]
            internal RGB(int item1, int item2, int item3) : base(12)
            {
                this.item1 = item1;
                this.item2 = item2;
                this.item3 = item3;
            }

            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 12, 0)]
            public int Item1 { [DebuggerNonUserCode] get { return this.item1; } }

            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 12, 1)]
            public int Item2 { [DebuggerNonUserCode] get { return this.item2; } }

            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 12, 2)]
            public int Item3 { [DebuggerNonUserCode] get { return this.item3; } }
        }
        /// <summary>
        /// Debugger-only view of a Hex. It wraps the instance and exposes its string, because the
        /// underlying field is hidden from the debugger.
        /// </summary>
        [SpecialName]
        internal class HexDebugTypeProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal color.Hex _obj;

            [DebuggerNonUserCode]
            public HexDebugTypeProxy(color.Hex obj) { this._obj = obj; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 6, 0)]
            public string Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
        /// <summary>
        /// Debugger-only view of an RGB. It exposes the three hidden components in the same order
        /// as Item1 to Item3.
        /// </summary>
        [SpecialName]
        internal class RGBDebugTypeProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal color.RGB _obj;
            [DebuggerNonUserCode]
            public RGBDebugTypeProxy(color.RGB obj) { this._obj = obj; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 12, 0)]
            public int Item1 { [DebuggerNonUserCode] get { return this._obj.item1; } }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 12, 1)]
            public int Item2 { [DebuggerNonUserCode] get { return this._obj.item2; } }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 12, 2)]
            public int Item3 { [DebuggerNonUserCode] get { return this._obj.item3; } }
        }
    }
}
