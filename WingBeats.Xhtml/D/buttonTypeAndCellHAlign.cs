/*
 * Models two closed sets of attribute values, button type and table-cell horizontal alignment, as
 * classes whose only state is an integer tag. Each case is a single shared static instance exposed
 * through a property. The IsX properties test the tag, and ToString turns it into the attribute
 * text. Equality, hashing and ordering all read the tag alone, so instances with the same tag are
 * equal and sort in case order.
 */
using System;
using System.Collections;

namespace WingBeats.Xhtml.D
{
    [Serializable]
    public class buttonType : IEquatable<buttonType>, IStructuralEquatable, IComparable<buttonType>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Tag 0 is Button, 1 is Submit and 2 is Reset; every comparison, hash and ToString reads
        /// this value.
        /// </summary>
        internal readonly int _tag;

        internal static readonly buttonType _unique_Button = new buttonType(0);
        internal static readonly buttonType _unique_Submit = new buttonType(1);
        internal static readonly buttonType _unique_Reset = new buttonType(2);

        /// <summary>
        /// The constructor is internal, so code outside the assembly gets instances only through
        /// the static properties.
        /// </summary>
        internal buttonType(int tag)
        {
            _tag = tag;
        }

        public static buttonType Button { get { return _unique_Button; } }
        public static buttonType Submit { get { return _unique_Submit; } }
        public static buttonType Reset { get { return _unique_Reset; } }

        public int Tag { get { return _tag; } }

        public bool IsButton { get { return Tag == 0; } }
        public bool IsSubmit { get { return Tag == 1; } }
        public bool IsReset { get { return Tag == 2; } }

        /// <summary>
        /// Tag 0, and any tag not matched below, falls to the default "button".
        /// </summary>
        public override string ToString()
        {
            switch (Tag)
            {
                case 1:
                    return "submit";
                case 2:
                    return "reset";
                default:
                    return "button";
            }
        }

        /// <summary>
        /// Ordering follows the tags, giving Button &lt; Submit &lt; Reset; Reset against Button
        /// returns 2 - 0 = 2. Null sorts below any instance. Tags stay within 0..2, so the
        /// subtraction cannot overflow.
        /// </summary>
        public int CompareTo(buttonType obj)
        {
            if (obj == null)
                return 1;
            return _tag == obj._tag ? 0 : _tag - obj._tag;
        }

        /// <summary>
        /// A null argument casts to null and returns 1; a non-buttonType argument throws
        /// InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((buttonType)obj);
        }

        /// <summary>
        /// The comparer is ignored, so this orders the same way as the typed overload.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            return CompareTo((buttonType)obj);
        }

        /// <summary>
        /// The comparer is ignored; the hash is the tag, so equal values hash equally.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            return Tag;
        }

        /// <summary>
        /// The F# generic comparer passed here is ignored by the overload, so the result is simply
        /// Tag.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Matches by tag rather than by reference, and the comparer is unused.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            var other = obj as buttonType;
            return other != null && _tag == other._tag;
        }

        public bool Equals(buttonType obj)
        {
            return obj != null && _tag == obj._tag;
        }

        /// <summary>
        /// Delegates to the typed Equals after a type check, so a non-buttonType argument gives
        /// false instead of throwing.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            var other = obj as buttonType;
            return other != null && Equals(other);
        }
    }

    [Serializable]
    public class cellHAlign : IEquatable<cellHAlign>, IStructuralEquatable, IComparable<cellHAlign>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Tag 0 is Left, 1 is Right, 2 is Center, 3 is Justify and 4 is Character.
        /// </summary>
        internal readonly int _tag;

        internal static readonly cellHAlign _unique_Left = new cellHAlign(0);
        internal static readonly cellHAlign _unique_Right = new cellHAlign(1);
        internal static readonly cellHAlign _unique_Center = new cellHAlign(2);
        internal static readonly cellHAlign _unique_Justify = new cellHAlign(3);
        internal static readonly cellHAlign _unique_Character = new cellHAlign(4);

        internal cellHAlign(int tag)
        {
            _tag = tag;
        }

        public static cellHAlign Left { get { return _unique_Left; } }
        public static cellHAlign Right { get { return _unique_Right; } }
        public static cellHAlign Center { get { return _unique_Center; } }
        public static cellHAlign Justify { get { return _unique_Justify; } }
        public static cellHAlign Character { get { return _unique_Character; } }

        public int Tag { get { return _tag; } }

        public bool IsCharacter { get { return Tag == 4; } }
        public bool IsJustify { get { return Tag == 3; } }
        public bool IsCenter { get { return Tag == 2; } }
        public bool IsRight { get { return Tag == 1; } }
        public bool IsLeft { get { return Tag == 0; } }

        /// <summary>
        /// Character renders as "char"; tag 2, and any tag not matched, falls to the default
        /// "center".
        /// </summary>
        public override string ToString()
        {
            switch (Tag)
            {
                case 0:
                    return "left";
                case 1:
                    return "right";
                case 3:
                    return "justify";
                case 4:
                    return "char";
                default:
                    return "center";
            }
        }

        /// <summary>
        /// Ordering follows the tags, so Left against Character gives 0 - 4 = -4. Null sorts below
        /// any instance, and the 0..4 range keeps the subtraction from overflowing.
        /// </summary>
        public int CompareTo(cellHAlign obj)
        {
            if (obj == null)
                return 1;
            return _tag == obj._tag ? 0 : _tag - obj._tag;
        }

        public int CompareTo(object obj)
        {
            // As with buttonType, null returns 1 and any other type throws InvalidCastException.
            return CompareTo((cellHAlign)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            return CompareTo((cellHAlign)obj);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            return Tag;
        }

        public sealed override int GetHashCode()
        {
            // The comparer is ignored, so the hash equals Tag.
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            var other = obj as cellHAlign;
            return other != null && _tag == other._tag;
        }

        public bool Equals(cellHAlign obj)
        {
            return obj != null && _tag == obj._tag;
        }

        /// <summary>
        /// Gives false for null or any other type, then compares tags.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            var other = obj as cellHAlign;
            return other != null && Equals(other);
        }
    }
}
