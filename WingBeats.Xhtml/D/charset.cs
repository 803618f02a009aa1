/*
 * Models a character-set choice as a closed set of three cases: a shared UTF-8 value, a shared
 * ISO-8859-1 value, and an open case that carries any other charset name as a string. The abstract
 * base class holds every operation. Each one first works out an integer tag for the case (OtherSet
 * 0, Utf8 1, StandardLatin 2) and then branches on it, so equality, ordering, hashing and text
 * output all agree on how cases are told apart. The two field-less cases exist once each, as
 * static singletons. OtherSet values are created on demand and compared by their string, not by
 * reference. Nested debug-view classes only shape what a debugger shows.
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
    /// FSharp.Core's CompilationMapping attribute marks this as a union type; the attribute numbers
    /// on the case members give OtherSet 0, Utf8 1 and StandardLatin 2, matching Tag.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class charset : IEquatable<charset>, IStructuralEquatable, IComparable<charset>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The only _Utf8 instance this class creates; Utf8 hands it out, so every Utf8 value
        /// obtained that way is this same object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly charset _unique_Utf8 = new charset._Utf8();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly charset _unique_StandardLatin = new charset._StandardLatin();

        /// <summary>
        /// Internal, so only types in this assembly, in practice the nested case classes, can
        /// derive; outside code cannot add new cases.
        /// </summary>
        [DebuggerNonUserCode()]
        internal charset()
        {
        }

        [DebuggerNonUserCode()]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static WingBeats.Xhtml.D.charset StandardLatin
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get
            {
                // Always the shared instance, so two StandardLatin values are reference-equal as
                // well as Equals-equal.
                return _unique_StandardLatin;
            }
        }

        [DebuggerNonUserCode()]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsStandardLatin
        {
            [DebuggerNonUserCode()]
            get
            {
                return this is charset._StandardLatin;
            }
        }

        [DebuggerNonUserCode()]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static WingBeats.Xhtml.D.charset Utf8
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_Utf8;
            }
        }

        [DebuggerNonUserCode()]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsUtf8
        {
            [DebuggerNonUserCode()]
            get
            {
                return this is charset._Utf8;
            }
        }

        /// <summary>
        /// Each call allocates a new OtherSet even for the same name; a null name is accepted and
        /// stored as is, and later comparisons treat it as a valid value.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static charset NewOtherSet(string item)
        {
            return new charset.OtherSet(item);
        }

        [DebuggerNonUserCode()]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsOtherSet
        {
            [DebuggerNonUserCode()]
            get
            {
                return this is charset.OtherSet;
            }
        }

        [DebuggerNonUserCode()]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode()]
            get
            {
                // Same mapping that CompareTo, Equals and GetHashCode rebuild inline; a change to
                // the numbering here must be repeated there to keep ordering and equality
                // consistent.
                return (this is charset._StandardLatin) ? (2) : ((this is charset._Utf8) ? (1) : (0));
            }
        }

        [SpecialName]
        [DebuggerNonUserCode()]
        internal object __DebugDisplay()
        {
            // Formats the value with FSharp.Core's structured "%A" printing for the
            // DebuggerDisplay attributes on this class and its cases.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<charset, string>>(new PrintfFormat<FSharpFunc<charset, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        public int CompareTo(charset obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    // Ordering is by case first: any OtherSet sorts before Utf8, which sorts
                    // before StandardLatin.
                    var thisTag = (this is charset._StandardLatin) ? (2) : ((this is charset._Utf8) ? (1) : (0));
                    var otherTag = (obj is charset._StandardLatin) ? (2) : ((obj is charset._Utf8) ? (1) : (0));
                    if ((thisTag == otherTag))
                    {
                        if ((this is charset.OtherSet))
                        {
                            var thisCase = (charset.OtherSet)this;
                            var otherCase = (charset.OtherSet)obj;
                            // Within OtherSet, names compare ordinally and case-sensitively, so
                            // "utf-8" and "UTF-8" differ, and a null name sorts before any
                            // non-null name.
                            return String.CompareOrdinal(thisCase.item, otherCase.item);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        // Tag difference gives the sign; for example Utf8 compared with
                        // StandardLatin gives 1 - 2 = -1, and OtherSet with Utf8 gives 0 - 1 = -1.
                        return (thisTag - otherTag);
                    }
                }
                else
                {
                    // A null argument sorts below every charset value.
                    return 1;
                }
            }
            else
            {
                if ((obj != null))
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        public int CompareTo(object obj)
        {
            // A null argument casts to a null charset and yields 1; an argument of any other type
            // throws InvalidCastException from the cast.
            return CompareTo((charset)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            // The comparer argument is not consulted; the result is the same as the typed
            // CompareTo for every input.
            var other = ((charset)obj);
            if (this != null)
            {
                if (other != null)
                {
                    var thisTag = (this is charset._StandardLatin) ? (2) : ((this is charset._Utf8) ? (1) : (0));
                    var otherTag = (other is charset._StandardLatin) ? (2) : ((other is charset._Utf8) ? (1) : (0));
                    if ((thisTag == otherTag))
                    {
                        if ((this is charset.OtherSet))
                        {
                            var thisCase = (charset.OtherSet)this;
                            var otherCase = (charset.OtherSet)other;
                            return String.CompareOrdinal(thisCase.item, otherCase.item);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return (thisTag - otherTag);
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if ((other != null))
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                if ((this is charset.OtherSet))
                {
                    var thisCase = (charset.OtherSet)this;
                    var itemHash = (thisCase.item != null) ? thisCase.item.GetHashCode() : 0;
                    // A null name contributes 0, so an OtherSet with a null name hashes to the
                    // constant alone; equal names give equal string hashes, keeping this in step
                    // with Equals.
                    return -1640531527 + itemHash;
                }
                else if ((this is charset._Utf8))
                {
                    // Field-less cases hash to their tag value, so all Utf8 values share hash 1
                    // and all StandardLatin values share hash 2.
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Sealed so no case class can override hashing apart from the Equals overloads below.
        /// </summary>
        public override sealed int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                // Uses "as", so an argument that is not a charset, or is null, falls through to
                // false rather than throwing.
                var other = obj as charset;
                if (other != null)
                {
                    var thisTag = (this is charset._StandardLatin) ? (2) : ((this is charset._Utf8) ? (1) : (0));
                    var otherTag = (other is charset._StandardLatin) ? (2) : ((other is charset._Utf8) ? (1) : (0));
                    if ((thisTag == otherTag))
                    {
                        if ((this is charset.OtherSet))
                        {
                            var thisCase = (charset.OtherSet)this;
                            // Ordinal string equality; two null names count as equal.
                            return String.Equals(thisCase.item, ((charset.OtherSet)other).item);
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return (obj == null);
            }
        }

        public override string ToString()
        {
            // Produces the charset label text: the fixed names for the two shared cases, and the
            // stored name unchanged for OtherSet.
            if (!(this is charset._StandardLatin))
            {
                if (!(this is charset._Utf8))
                {
                    var item = (charset.OtherSet)this;
                    // Returns whatever name was passed to NewOtherSet, including null, with no
                    // case or spelling normalisation.
                    return item.item;
                }
                else
                {
                    return "UTF-8";
                }
            }
            else
            {
                return "ISO-8859-1";
            }
        }

        public bool Equals(charset obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    var thisTag = (this is charset._StandardLatin) ? (2) : ((this is charset._Utf8) ? (1) : (0));
                    var otherTag = (obj is charset._StandardLatin) ? (2) : ((obj is charset._Utf8) ? (1) : (0));
                    if ((thisTag == otherTag))
                    {
                        if ((this is charset.OtherSet))
                        {
                            var thisCase = (charset.OtherSet)this;
                            // String == is ordinal and null-safe, matching the ordering and
                            // hashing above.
                            return ((((charset.OtherSet)obj).item) == (thisCase.item));
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return (obj == null);
            }
        }

        public sealed override bool Equals(object obj)
        {
            // Non-charset arguments and null return false; everything else goes through the typed
            // Equals, so both overloads agree.
            var other = (obj as charset);
            if (other != null)
            {
                return this.Equals(other);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Field-less case; its single instance lives in _unique_StandardLatin.
        /// </summary>
        [Serializable()]
        [DebuggerTypeProxy(typeof(charset.StandardLatinDebugView))]
        [SpecialName()]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class _StandardLatin : charset
        {
            [DebuggerNonUserCode()]
            internal _StandardLatin()
            {
            }
        }

        /// <summary>
        /// The only public case class, so outside code can test for it and read Item, but must go
        /// through NewOtherSet to create one because the constructor is internal.
        /// </summary>
        [Serializable()]
        [SpecialName()]
        [DebuggerTypeProxy(typeof(charset.OtherSetDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public class OtherSet : charset
        {
            /// <summary>
            /// The charset name, fixed at construction; it backs Item, equality, ordering, hashing
            /// and ToString.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;

            [DebuggerNonUserCode()]
            internal OtherSet(string item)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode()]
            public string Item
            {
                [DebuggerNonUserCode()]
                get
                {
                    return this.item;
                }
            }
        }

        [Serializable()]
        [DebuggerTypeProxy(typeof(charset.Utf8DebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName()]
        internal class _Utf8 : charset
        {
            [DebuggerNonUserCode()]
            internal _Utf8()
            {
            }
        }

        /// <summary>
        /// Named by DebuggerTypeProxy on OtherSet, so the debugger shows only Item instead of the
        /// raw fields.
        /// </summary>
        [SpecialName()]
        internal class OtherSetDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal WingBeats.Xhtml.D.charset.OtherSet _obj;

            [DebuggerNonUserCode()]
            public OtherSetDebugView(WingBeats.Xhtml.D.charset.OtherSet obj)
            {
                this._obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode()]
            public string Item
            {
                [DebuggerNonUserCode()]
                get
                {
                    return this._obj.item;
                }
            }
        }

        /// <summary>
        /// Proxy for the Utf8 case; it exposes no members, so the debugger shows no fields for that
        /// case.
        /// </summary>
        [SpecialName()]
        internal class Utf8DebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal WingBeats.Xhtml.D.charset._Utf8 _obj;

            [DebuggerNonUserCode()]
            public Utf8DebugView(WingBeats.Xhtml.D.charset._Utf8 obj)
            {
                this._obj = obj;
            }
        }

        /// <summary>
        /// Proxy for the StandardLatin case; like the Utf8 proxy, it has nothing to show.
        /// </summary>
        [SpecialName()]
        internal class StandardLatinDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal WingBeats.Xhtml.D.charset._StandardLatin _obj;

            [DebuggerNonUserCode()]
            public StandardLatinDebugView(WingBeats.Xhtml.D.charset._StandardLatin obj)
            {
                this._obj = obj;
            }
        }
    }
}
