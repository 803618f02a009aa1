/*
 * Models a closed set of link-type values: fifteen fixed keywords, each held as one shared
 * instance, plus an Other case that wraps any string. Every value carries an integer tag from 0 to
 * 15, and ToString, equality, hashing and ordering all branch on it. The tag numbers, the static
 * singletons and those switches must therefore stay in step. Callers get fixed values from the
 * static properties and Other values from NewOther, test the case with the Is properties or Tag,
 * and get the keyword text back from ToString. The FSharp.Core attributes mark the type as a sum
 * type and give each case its number.
 */
using System;
using Microsoft.FSharp.Core;

namespace WingBeats.Xhtml.D
{
    /// <summary>
    /// Values cannot be built outside the assembly because the constructor is internal. They come
    /// only from the static case properties or NewOther, and every equality and comparison
    /// interface below keys on the tag first and on the Other string second.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    [global::System.Diagnostics.DebuggerDisplay(@"{__DebugDisplay(),nq}")]
    [global::System.Serializable()]
    public class linkTypesMember : global::System.IEquatable<linkTypesMember>, global::System.Collections.IStructuralEquatable, global::System.IComparable<linkTypesMember>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// This is the case number, fixed at construction and read directly by Equals and CompareTo
        /// and through Tag by the switches. Other instances always hold 10, set by the Other
        /// constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Called once per fixed case by the static field initialisers and by Other with 10. Any
        /// number not listed in the switches would fall into their default branches and act like
        /// alternate in ToString and GetHashCode.
        /// </summary>
        internal linkTypesMember(int _tag)
        {
            this._tag = _tag;
        }
        /// <summary>
        /// Backs the DebuggerDisplay attribute. It runs FSharp.Core's printf machinery with the %A
        /// structured format on this value, so a debugger shows formatted text instead of the raw
        /// fields.
        /// </summary>
        internal global::System.Object __DebugDisplay()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<linkTypesMember, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<linkTypesMember, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
        }
        /// <summary>
        /// Orders by tag first, so keyword values sort in case-number order, from Alternate through
        /// Subsection, with every Other value between Next and Prev. Only two Other values go on to
        /// a string compare. A null argument sorts before any value, and the method returns 1.
        /// </summary>
        public int CompareTo(global::WingBeats.Xhtml.D.linkTypesMember obj)
        {
            if (this == null)
            {
                return (obj == null) ? 0 : (-1);
            }
            else
            {
                if (obj == null)
                {
                    return 1;
                }
                else
                {
                    // Example: Appendix (1) against Chapter (3) returns 1 - 3 = -2. Callers should
                    // test only the sign, since the magnitude is the raw gap between tags.
                    var tag1 = this._tag;
                    var tag2 = obj._tag;
                    // For Other("a") against Other("B"), both tags are 10, so
                    // String.CompareOrdinal decides by character code. Since 'a' (97) comes after
                    // 'B' (66), the result is positive, which makes the ordering case-sensitive
                    // and independent of culture.
                    return tag1 == tag2 ? (this.Tag == 10 ? global::System.String.CompareOrdinal(((WingBeats.Xhtml.D.linkTypesMember.Other)this).item, ((WingBeats.Xhtml.D.linkTypesMember.Other)obj).item) : 0) : (tag1 - tag2);
                }
            }
        }
        /// <summary>
        /// Non-generic IComparable entry. The cast throws InvalidCastException when obj is some
        /// other type, while a null obj casts to null and gets 1 from the typed overload.
        /// </summary>
        public int CompareTo(global::System.Object obj)
        {
            return this.CompareTo((linkTypesMember)obj);
        }
        /// <summary>
        /// Structural comparison entry. The comparer argument is not consulted, so results match
        /// the typed CompareTo, including the ordinal ordering of Other strings.
        /// </summary>
        public int CompareTo(global::System.Object obj, global::System.Collections.IComparer comp)
        {
            // The cast runs before the null checks, so a non-null object of another type throws
            // here instead of producing a result.
            var that = (linkTypesMember)obj;

            if (this == null)
            {
                return (obj == null) ? 0 : (-1);
            }
            else
            {
                if (obj == null)
                {
                    return 1;
                }
                else
                {
                    var tag1 = this._tag;
                    var tag2 = that._tag;
                    return tag1 == tag2 ? (this.Tag == 10 ? global::System.String.CompareOrdinal(((WingBeats.Xhtml.D.linkTypesMember.Other)this).item, ((WingBeats.Xhtml.D.linkTypesMember.Other)that).item) : 0) : (tag1 - tag2);
                }
            }
        }
        /// <summary>
        /// Each fixed case hashes to its own tag number, which keeps those hashes distinct and
        /// consistent with Equals. Only Other mixes in its string, and the comparer argument is not
        /// used.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if (this != null)
            {
                var num = 0;

                switch (Tag)
                {
                    case 1: { //appendix
                            num = 1;
                            return num;
                        }
                    case 2: { //bookmark
                            num = 2;
                            return num;
                        }
                    case 3: { //chapter
                            num = 3;
                            return num;
                        }
                    case 4: { //contents
                            num = 4;
                            return num;
                        }
                    case 5: { //copyright
                            num = 5;
                            return num;
                        }
                    case 6: { //glossary
                            num = 6;
                            return num;
                        }
                    case 7: { //help
                            num = 7;
                            return num;
                        }
                    case 8: { //index
                            num = 8;
                            return num;
                        }
                    case 9: { //next
                            num = 9;
                            return num;
                        }
                    case 10: { //other
                            var x = (WingBeats.Xhtml.D.linkTypesMember.Other)this;
                            num = 10;
                            // A null item contributes 0, which agrees with Equals, where
                            // String.Equals treats two null items as equal.
                            var itemHash = x.item == null ? 0 : x.item.GetHashCode();
                            // With num = 10 the shifts add 640 + 2 = 642, so the result is
                            // itemHash - 1640530885. Two Other values that are equal under
                            // String.Equals have equal string hashes and therefore get equal
                            // results here.
                            return -1640531527 + (itemHash + ((num << 6) + (num >> 2)));
                        }
                    case 11: { //prev
                            num = 11;
                            return num;
                        }
                    case 12: { //section
                            num = 12;
                            return num;
                        }
                    case 13: { //start
                            num = 13;
                            return num;
                        }
                    case 14: { //stylesheet
                            num = 14;
                            return num;
                        }
                    case 15: { //subsection
                            num = 15;
                            return num;
                        }
                    // Tag 0 and any tag outside 1 to 15 land here and hash to 0.
                    case 0: //alternate
                    default: {
                            num = 0;
                            return num;
                        }
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Passes F#'s generic equality comparer to the structural overload, which ignores it, so
        /// both hash methods return the same number. The method is sealed, so the Other subclass
        /// cannot change hashing.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Structural equality with the same rules as the typed Equals: tags must match, and Other
        /// strings are compared with String.Equals, which is ordinal and case-sensitive. The
        /// comparer argument is not consulted.
        /// </summary>
        public bool Equals(global::System.Object obj, global::System.Collections.IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            else
            {
                // 'as' yields null for any other type, so a mismatched or null object returns
                // false here instead of throwing, unlike CompareTo(object).
                var that = obj as linkTypesMember;

                if (that != null)
                {
                    var tag1 = this._tag;
                    var tag2 = that._tag;
                    // Other("next") and Next produce the same ToString text but have different
                    // tags (10 against 9), so they are unequal here.
                    return tag1 == tag2 ? (this.Tag == 10 ? global::System.String.Equals(((WingBeats.Xhtml.D.linkTypesMember.Other)this).item, ((WingBeats.Xhtml.D.linkTypesMember.Other)that).item) : true) : false;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// This is the case with a payload: a caller-supplied string, always with tag 10. NewOther
        /// allocates a new instance on each call, so two Other values with the same text are equal
        /// through Equals but not through ==, which this class does not overload.
        /// </summary>
        [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::WingBeats.Xhtml.D.linkTypesMember.OtherDebugTypeProxy))]
        [global::System.Diagnostics.DebuggerDisplay(@"{__DebugDisplay(),nq}")]
        [global::System.Serializable()]
        [global::System.Runtime.CompilerServices.SpecialName]
        public class Other : global::WingBeats.Xhtml.D.linkTypesMember
        {
            /// <summary>
            /// Stored exactly as given, which may be null or empty, because nothing checks the
            /// value on construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly global::System.String item;

            /// <summary>
            /// Internal, so NewOther is the public way to build this case, and base(10) fixes its
            /// tag.
            /// </summary>
            internal Other(global::System.String item) : base(10)
            {
                this.item = item;
            }
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10, 0)]
            public string Item
            {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get
                {
                    return this.item;
                }
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Alternate
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            get
            {
                return _unique_Alternate;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsAlternate
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 0;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Alternate = new linkTypesMember(0);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Appendix
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_Appendix;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsAppendix
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 1;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Appendix = new linkTypesMember(1);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Bookmark
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
            get
            {
                return _unique_Bookmark;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsBookmark
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 2;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Bookmark = new linkTypesMember(2);
        /// <summary>
        /// Chapter has tag 3, so it sorts after Alternate and Appendix and before Contents in
        /// CompareTo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Chapter
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
            get
            {
                return _unique_Chapter;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsChapter
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 3;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Chapter = new linkTypesMember(3);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Contents
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)]
            get
            {
                return _unique_Contents;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsContents
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 4;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Contents = new linkTypesMember(4);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Copyright
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)]
            get
            {
                return _unique_Copyright;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsCopyright
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 5;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Copyright = new linkTypesMember(5);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Glossary
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)]
            get
            {
                return _unique_Glossary;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsGlossary
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 6;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Glossary = new linkTypesMember(6);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Help
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)]
            get
            {
                return _unique_Help;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsHelp
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 7;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Help = new linkTypesMember(7);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Index
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 8)]
            get
            {
                return _unique_Index;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsIndex
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 8;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Index = new linkTypesMember(8);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Next
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 9)]
            get
            {
                return _unique_Next;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsNext
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 9;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Next = new linkTypesMember(9);
        /// <summary>
        /// Public factory for case 10. It wraps any string, including null or one spelling a
        /// keyword, without changing case or whitespace. For example, NewOther("next") is not equal
        /// to Next.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 10)]
        public static linkTypesMember NewOther(global::System.String item)
        {
            return new linkTypesMember.Other(item);
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsOther
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 10;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Prev
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 11)]
            get
            {
                return _unique_Prev;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsPrev
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 11;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Prev = new linkTypesMember(11);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Section
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 12)]
            get
            {
                return _unique_Section;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsSection
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 12;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Section = new linkTypesMember(12);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Start
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 13)]
            get
            {
                return _unique_Start;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsStart
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 13;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Start = new linkTypesMember(13);
        /// <summary>
        /// Stylesheet is tag 14, and Subsection is 15, the highest tag, so Subsection sorts last
        /// among all values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Stylesheet
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 14)]
            get
            {
                return _unique_Stylesheet;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsStylesheet
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 14;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Stylesheet = new linkTypesMember(14);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static linkTypesMember Subsection
        {
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 15)]
            get
            {
                return _unique_Subsection;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsSubsection
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.Tag == 15;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static readonly linkTypesMember _unique_Subsection = new linkTypesMember(15);
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag
        {
            get
            {
                return this._tag;
            }
        }
        /// <summary>
        /// Maps each tag to its lowercase keyword text. For Other it returns the stored string
        /// unchanged, so the result may be null, or may match a keyword's text while the two values
        /// stay unequal.
        /// </summary>
        public override string ToString()
        {

            switch (this.Tag)
            {
                case 1:
                    return "appendix";
                case 2:
                    return "bookmark";
                case 3:
                    return "chapter";
                case 4:
                    return "contents";
                case 5:
                    return "copyright";
                case 6:
                    return "glossary";
                case 7:
                    return "help";
                case 8:
                    return "index";
                case 9:
                    return "next";
                // The cast always succeeds here, because only the Other constructor passes tag 10
                // to the base.
                case 10:
                    {
                        linkTypesMember.Other _other = (linkTypesMember.Other)this;
                        var item = _other.item;
                        return item;
                    }
                case 11:
                    return "prev";
                case 12:
                    return "section";
                case 13:
                    return "start";
                case 14:
                    return "stylesheet";
                case 15:
                    return "subsection";
                // Tag 0, and any tag not listed above, prints as alternate.
                case 0:
                default:
                    return "alternate";
            }
        }
        /// <summary>
        /// Typed equality, used by IEquatable and by the object overload below. The tags must
        /// match, and only the Other case goes on to compare strings. A null argument gives false.
        /// </summary>
        public bool Equals(global::WingBeats.Xhtml.D.linkTypesMember obj)
        {
            if (this == null)
            {
                return obj == null;
            }
            else
            {
                if (obj == null)
                {
                    return false;
                }
                else
                {
                    var tag1 = this._tag;
                    var tag2 = obj._tag;
                    return tag1 == tag2 ? (this.Tag == 10 ? global::System.String.Equals(((WingBeats.Xhtml.D.linkTypesMember.Other)this).item, ((WingBeats.Xhtml.D.linkTypesMember.Other)obj).item) : true) : false;
                }
            }
        }
        /// <summary>
        /// Sealed so the Other subclass cannot change equality. Any argument that is not a
        /// linkTypesMember, including null, returns false before the typed overload runs.
        /// </summary>
        public sealed override bool Equals(global::System.Object obj)
        {
            var that = obj as linkTypesMember;

            if (that != null)
            {
                return this.Equals(that);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Debugger view for Other, named by the DebuggerTypeProxy attribute on that class. It
        /// hides the raw field and shows Item in its place.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        internal class OtherDebugTypeProxy
        {
            /// <summary>
            /// The Other value being shown, set once through the constructor when the debugger
            /// builds the proxy.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal global::WingBeats.Xhtml.D.linkTypesMember.Other _obj;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public OtherDebugTypeProxy(global::WingBeats.Xhtml.D.linkTypesMember.Other obj)
            {
                this._obj = obj;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10, 0)]
            public string Item
            {
                get
                {
                    return this._obj.item;
                }
            }
        }
    }
}
