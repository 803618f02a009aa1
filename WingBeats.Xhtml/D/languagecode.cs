/*
 * Represents a language code as a closed set of cases: four fixed languages held as shared
 * instances with tags 1 to 4, and a LangCode subclass with tag 0 that carries a free-form string.
 * Equality, ordering and hashing look at the integer tag first and consult the carried string only
 * when both sides are LangCode, so two fixed cases are equal exactly when their tags match.
 * ToString turns each case into the text written out, mapping fixed cases to their standard tags
 * and LangCode to its own string.
 */
namespace WingBeats.Xhtml.D
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using Microsoft.FSharp.Core;

    [Serializable]
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
    [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public class languagecode : global::System.IEquatable<languagecode>, global::System.Collections.IStructuralEquatable, global::System.IComparable<languagecode>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Case discriminator: 0 for LangCode, 1 to 4 for the fixed cases; every Is* property and
        /// the comparison members read it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Fixed cases are created once here and returned by the static properties, so callers
        /// share these instances; equality still compares tags, not references.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly languagecode _unique_GbEnglish = new languagecode(1);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly languagecode _unique_UsEnglish = new languagecode(2);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly languagecode _unique_English = new languagecode(3);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly languagecode _unique_Swedish = new languagecode(4);

        /// <summary>
        /// Only sets the tag; the LangCode subclass passes 0 and the static fields pass 1 to 4.
        /// </summary>
        [DebuggerNonUserCode]
        internal languagecode(int _tag)
        {
            this._tag = _tag;
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static languagecode Swedish
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            get { return _unique_Swedish; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSwedish
        {
            [DebuggerNonUserCode]
            get { return Tag == 4; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static languagecode English
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
            get { return _unique_English; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsEnglish
        {
            [DebuggerNonUserCode]
            get { return Tag == 3; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static languagecode UsEnglish
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get { return _unique_UsEnglish; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsUsEnglish
        {
            [DebuggerNonUserCode]
            get { return Tag == 2; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static languagecode GbEnglish
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get { return _unique_GbEnglish; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsGbEnglish
        {
            [DebuggerNonUserCode]
            get { return Tag == 1; }
        }

        /// <summary>
        /// The public way to build a free-form code; the string is stored as given with no check,
        /// so null or an empty string are accepted and later returned by ToString.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        static public languagecode NewLangCode(string item)
        {
            return new languagecode.LangCode(item);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsLangCode
        {
            [DebuggerNonUserCode]
            get { return Tag == 0; }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get { return _tag; }
        }

        /// <summary>
        /// Used by the debugger display attributes; formats the value with the F# structured
        /// printer.
        /// </summary>
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            var format = new PrintfFormat<FSharpFunc<languagecode, string>, Unit, string, string, string>("%+0.8A");
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<languagecode, string>>(format).Invoke(this);
        }

        /// <summary>
        /// Orders first by tag, so every LangCode (tag 0) sorts before GbEnglish, and the fixed
        /// cases follow in tag order; a null argument sorts below any value.
        /// </summary>
        public int CompareTo(languagecode obj)
        {
            if (obj == null)
            {
                return 1;
            }

            int thisTag = _tag;
            int otherTag = obj._tag;
            if (thisTag != otherTag)
            {
                // The tag difference gives the sign, e.g. GbEnglish against Swedish gives 1 - 4 =
                // -3.
                return thisTag - otherTag;
            }

            // Equal non-zero tags mean the same fixed case, which carries no data to compare.
            if (Tag != 0)
            {
                return 0;
            }

            var thisCode = (LangCode)this;
            var otherCode = (LangCode)obj;
            // Ordinal, culture-independent comparison of the carried strings; CompareOrdinal
            // treats null as less than any string.
            return string.CompareOrdinal(thisCode.item, otherCode.item);
        }

        /// <summary>
        /// A non-null argument that is not a languagecode makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((languagecode)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            return CompareTo((languagecode)obj);
        }

        /// <summary>
        /// Fixed cases hash to their tag, e.g. Swedish gives 4.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (Tag != 0)
            {
                return Tag;
            }

            var langCode = (LangCode)this;
            int hash = 0;
            string item = langCode.item;
            int itemHash = item == null ? 0 : item.GetHashCode();
            // hash is still 0 here, so the shift terms vanish and the result is the constant plus
            // the string's hash; a null item gives just the constant.
            hash = -1640531527 + (itemHash + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Routes through the comparer overload so both hashing entry points give the same value.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            return Equals(obj as languagecode);
        }

        /// <summary>
        /// Produces the text value of the code; a LangCode returns its string unchanged, which may
        /// be null.
        /// </summary>
        public override string ToString()
        {
            switch (Tag)
            {
                case 1:
                    return "en-GB";
                case 2:
                    return "en-US";
                case 3:
                    return "en";
                case 4:
                    return "sv";
                default:
                    return ((LangCode)this).item;
            }
        }

        /// <summary>
        /// Mirrors CompareTo: tags must match, and only LangCode values go on to compare strings
        /// with ordinal, case-sensitive equality, so "EN" and "en" differ; equal values therefore
        /// also hash alike.
        /// </summary>
        public bool Equals(languagecode obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (_tag != obj._tag)
            {
                return false;
            }

            if (Tag != 0)
            {
                return true;
            }

            var thisCode = (LangCode)this;
            var otherCode = (LangCode)obj;
            return string.Equals(thisCode.item, otherCode.item);
        }

        /// <summary>
        /// Anything that is not a languagecode, including null, is unequal.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            var other = obj as languagecode;
            if (other == null)
            {
                return false;
            }

            return Equals(other);
        }

        /// <summary>
        /// Tag 0 case holding the string given to NewLangCode; its constructor is internal, so code
        /// outside the assembly builds it through that factory.
        /// </summary>
        [Serializable]
        [DebuggerTypeProxy(typeof(languagecode.LangCodeDebugTypeProxy))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class LangCode : languagecode
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;

            [DebuggerNonUserCode]
            internal LangCode(string item)
                : base(0)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public string Item
            {
                [DebuggerNonUserCode]
                get { return item; }
            }
        }

        /// <summary>
        /// Shown by the debugger in place of a LangCode, exposing its string as Item.
        /// </summary>
        internal class LangCodeDebugTypeProxy
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal languagecode.LangCode _obj;

            [DebuggerNonUserCode]
            public LangCodeDebugTypeProxy(languagecode.LangCode obj)
            {
                _obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public string Item
            {
                [DebuggerNonUserCode]
                get { return _obj.item; }
            }
        }
    }
}
