/*
 * Represents a local name string paired with an XNS value. Its equality, ordering and hashing
 * combine an ordinal check of the name with the XNS members for the namespace part. Comparison
 * looks at the name first and asks the XNS only on a tie. Hashing folds in the XNS hash first and
 * the name second, and equality needs both parts to match.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace WingBeats.Xml
{
    [Serializable]
    public sealed class XName : IEquatable<XName>, IStructuralEquatable, IComparable<XName>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string nameValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal XNS nsValue;

        public string Name {
            get { return nameValue; }
        }

        public XNS NS {
            get { return nsValue; }
        }

        /// <summary>
        /// ns must be non-null for the compare, hash and equality members, since they call into it
        /// directly. name may be null and is then treated like any null string.
        /// </summary>
        public XName(string name, XNS ns) {
            nameValue = name;
            nsValue = ns;
        }

        /// <summary>
        /// The name decides first. For example, "a" against "b" is negative whatever the namespaces
        /// are, while equal names defer to the XNS comparison, which orders by prefix and then by
        /// uri.
        /// </summary>
        public int CompareTo(XName obj) {
            if (this != null) {
                if (obj != null) {
                    int num;
                    num = string.CompareOrdinal(nameValue, obj.nameValue);
                    if (num < 0) return num;
                    if (num > 0) return num;
                    return nsValue.CompareTo(obj.nsValue, LanguagePrimitives.GenericComparer);
                }
                return 1;
            }
            return obj != null ? -1 : 0;
        }

        public int CompareTo(object obj) {
            return CompareTo((XName) obj);
        }

        /// <summary>
        /// Passes its comparer through to XNS, which does not use it, so both overloads order
        /// identically.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) {
            XName xName = (XName) obj;
            if (this != null) {
                if (xName != null) {
                    int num = string.CompareOrdinal(nameValue, xName.nameValue);
                    if (num < 0) return num;
                    if (num > 0) return num;
                    return nsValue.CompareTo(xName.nsValue, comp);
                }
                return 1;
            }
            return xName != null ? -1 : 0;
        }

        /// <summary>
        /// Mixes the XNS hash into 0 first and then the name hash (0 for null). Each step adds a
        /// fixed constant and the running value shifted left by 6 and right by 2.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) {
            if (this == null) return 0;
            int num1 = 0;
            int num2 = -1640531527 + nsValue.GetHashCode(comp) + (num1 << 6) + (num1 >> 2);
            int num3 = -1640531527 + (nameValue != null ? nameValue.GetHashCode() : 0) + (num2 << 6) + (num2 >> 2);
            return num3;
        }

        public sealed override int GetHashCode() {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp) {
            if (this != null) {
                XName xName = obj as XName;
                if (xName != null) {
                    // The namespace check goes through XNS structural equality, so the prefix and
                    // the uri must both match ordinally.
                    return string.Equals(nameValue, xName.nameValue) && nsValue.Equals(xName.nsValue, comp);
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(XName obj) {
            if (this != null) {
                if (obj != null) {
                    // Uses XNS typed equality, which gives the same result as the structural path
                    // above.
                    return string.Equals(nameValue, obj.nameValue) && nsValue.Equals(obj.nsValue);
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Null or a non-XName argument gives false.
        /// </summary>
        public sealed override bool Equals(object obj) {
            XName xName = obj as XName;
            if (xName != null) {
                return Equals(xName);
            }
            return false;
        }
    }
}
