/*
 * Represents a meta name as a tagged class. Tags 0–10 are shared singleton instances reached
 * through static properties, and tag 11 is the nested Other subclass, which carries a free-form
 * string. Equality, ordering and hashing all compare the tag first and look at that string only
 * when both sides are Other. ToString turns each tag into its lowercase attribute text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WingBeats;

namespace WingBeats.Xhtml.D
{
    /// <summary> Defines a meta name. </summary>
    [Serializable]
    public class metaName : System.IEquatable<metaName>, IStructuralEquatable, IComparable<metaName>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Identifies the case; the Is* properties, the ToString switch and every comparison rely
        /// on the numbering 0–11.
        /// </summary>
        internal readonly int tag;

        /// <summary>
        /// Shared singletons for the fixed names. Equality is tag-based, so any other instance with
        /// the same tag would still equal these.
        /// </summary>
        internal static readonly metaName uniqueAuthor = new metaName(0);
        internal static readonly metaName uniqueCopyright = new metaName(1);
        internal static readonly metaName uniqueDescription = new metaName(2);
        internal static readonly metaName uniqueDistribution = new metaName(3);
        internal static readonly metaName uniqueGenerator = new metaName(4);
        internal static readonly metaName uniqueKeywords = new metaName(5);
        internal static readonly metaName uniqueProgID = new metaName(6);
        internal static readonly metaName uniqueRating = new metaName(7);
        internal static readonly metaName uniqueResourceType = new metaName(8);
        internal static readonly metaName uniqueRevisitAfter = new metaName(9);
        internal static readonly metaName uniqueRobots = new metaName(10);

        /// <summary>
        /// Internal, so outside the assembly values come only from the static properties or
        /// NewOther.
        /// </summary>
        internal metaName(int tag) { this.tag = tag; }

        /// <summary>
        /// Creates a new instance on every call, so two Others with the same string are equal but
        /// not reference-equal.
        /// </summary>
        public static metaName NewOther(string item) { return new metaName.Other(item); }

        public bool IsOther { get { return Tag == 11; } }

        public static metaName Robots { get { return uniqueRobots; } }
        public bool IsRobots { get { return Tag == 10; } }

        public static metaName RevisitAfter { get { return uniqueRevisitAfter; } }
        public bool IsRevisitAfter { get { return Tag == 9; } }

        public static metaName ResourceType { get { return uniqueResourceType; } }
        public bool IsResourceType { get { return Tag == 8; } }

        public static metaName Rating { get { return uniqueRating; } }
        public bool IsRating { get { return Tag == 7; } }

        public static metaName ProgID { get { return uniqueProgID; } }
        public bool IsProgID { get { return Tag == 6; } }

        public static metaName Keywords { get { return uniqueKeywords; } }
        public bool IsKeywords { get { return Tag == 5; } }

        public static metaName Generator { get { return uniqueGenerator; } }
        public bool IsGenerator { get { return Tag == 4; } }

        public static metaName Distribution { get { return uniqueDistribution; } }
        public bool IsDistribution { get { return Tag == 3; } }

        public static metaName Description { get { return uniqueDescription; } }
        public bool IsDescription { get { return Tag == 2; } }

        public static metaName Copyright { get { return uniqueCopyright; } }
        public bool IsCopyright { get { return Tag == 1; } }

        public static metaName Author { get { return uniqueAuthor; } }
        public bool IsAuthor { get { return Tag == 0; } }

        public int Tag { get { return tag; } }

        public int CompareTo(metaName obj)
        {
            if (obj == null) {
                return 1;
            }
            int a = tag;
            int c = obj.tag;
            if (a != c) {
                // Orders by tag difference: Author (0) against Robots (10) gives -10. Any Other
                // sorts after every fixed name.
                return a - c;
            }
            if (Tag == 11) {
                // Both casts hold because a tag of 11 is set only by the Other constructor. The
                // comparison is ordinal, and a null item sorts before a non-null one.
                return string.CompareOrdinal(((metaName.Other)this).item, ((metaName.Other)obj).item);
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            // A non-metaName argument makes the cast throw InvalidCastException. A null argument
            // passes through and yields 1.
            return CompareTo((metaName)obj);
        }

        public int CompareTo(object obj, IComparer comp)
        {
            return CompareTo((metaName)obj);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            if (Tag != 11) {
                // Fixed names hash to their tag, so Keywords hashes to 5.
                return Tag;
            }
            string s = ((metaName.Other)this).item;
            int x = s == null ? 0 : s.GetHashCode();
            int a = 11;
            // With a = 11 this adds (11<<6)+(11>>2) = 704+2 = 706, giving the string hash plus 706
            // minus 1640531527. A null item therefore gives -1640530821.
            return -1640531527 + (x + ((a << 6) + (a >> 2)));
        }

        public sealed override int GetHashCode()
        {
            // The overload ignores its comparer, so this matches GetHashCode(comp) for any comp.
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp)
        {
            // The comparer is ignored, and a non-metaName argument yields false.
            return Equals(obj as metaName);
        }

        /// <seealso cref="IEquatable" />
        /// <seealso cref="GetHashCode" />
        /// <seealso cref="Equals" />
        /// <seealso cref="CompareTo" />
        public bool Equals(metaName obj)
        {
            if (obj == null)
            { return false; }
            if (this.tag != obj.tag)
            { return false; }
            if (Tag == 11) {
                // The comparison is ordinal and case-sensitive. NewOther("robots") never equals
                // Robots, because the tags already differ.
                return string.Equals(((metaName.Other)this).item, ((metaName.Other)obj).item);
            }
            return true;
        }

        public sealed override bool Equals(object obj)
        {
            metaName a = obj as metaName;
            if (a == null) {
                return false;
            }
            return Equals(a);
        }

        public override string  ToString()
        {
            switch (Tag) {
                case 1: return "copyright";
                case 2: return "description";
                case 3: return "distribution";
                case 4: return "generator";
                case 5: return "keywords";
                case 6: return "progid";
                case 7: return "rating";
                case 8: return "resource-type";
                case 9: return "revisit-after";
                case 10: return "robots";
                // Returns the stored string unchanged, which may be null.
                case 11: return ((metaName.Other)this).item;
                // The default branch covers tag 0, Author.
                default: return "author";
            }
        }

        [Serializable]
        public class Other : metaName
        {
            /// <summary>
            /// The free-form name; NewOther passes it through without checking, so it may be null.
            /// </summary>
            internal readonly string item;

            internal Other(string item) : base(11) { this.item = item; }

            public string Item { get { return item; } }
        }
    }
}
