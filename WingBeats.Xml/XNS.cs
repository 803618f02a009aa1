/*
 * Pairs a prefix string with a uri string and gives them ordinal equality, ordering and hashing.
 * Equality needs both strings to match. Ordering compares the prefix first and uses the uri only
 * to break ties, and the hash folds in the uri and then the prefix. XName calls these members when
 * it compares, hashes and tests names, so a change here changes how names behave too.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace WingBeats.Xml
{
    [Serializable]
    public sealed class XNS : IEquatable<XNS>, IStructuralEquatable, IComparable<XNS>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string prefixValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string uriValue;

        public string Prefix {
            get { return prefixValue; }
        }

        public string Uri {
            get { return uriValue; }
        }

        /// <summary>
        /// Stores both strings as given. Nulls are accepted and sort before any non-null string.
        /// </summary>
        public XNS(string prefix, string uri) {
            prefixValue = prefix;
            uriValue = uri;
        }

        /// <summary>
        /// The prefix decides unless it is equal. For example, prefixes "a" and "b" give a negative
        /// result whatever the uris, while two "a" prefixes fall through to comparing the uris.
        /// </summary>
        public int CompareTo(XNS obj) {
            if (this != null) {
                if (obj != null) {
                    int num;
                    num = string.CompareOrdinal(prefixValue, obj.prefixValue);
                    if (num < 0) return num;
                    if (num > 0) return num;
                    return string.CompareOrdinal(uriValue, obj.uriValue);
                }
                return 1;
            }
            return obj != null ? -1 : 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for another type, and a null argument yields 1.
        /// </summary>
        public int CompareTo(object obj) {
            return CompareTo((XNS) obj);
        }

        /// <summary>
        /// Ignores the comparer, so XName, which passes one in, gets the same ordering as the typed
        /// overload gives.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) {
            XNS xns = (XNS) obj;
            if (this != null) {
                if (xns != null) {
                    int num;
                    num = string.CompareOrdinal(prefixValue, xns.prefixValue);
                    if (num < 0) return num;
                    if (num > 0) return num;
                    return string.CompareOrdinal(uriValue, xns.uriValue);
                }
                return 1;
            }
            return xns != null ? -1 : 0;
        }

        /// <summary>
        /// Starts from 0 and mixes in the uri hash (0 for null) plus a fixed constant and shifts of
        /// the running value, then does the same with the prefix. Equal pairs therefore always hash
        /// alike.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) {
            if (this == null) return 0;
            int num1 = 0;
            int num2 = -1640531527 + (uriValue != null ? uriValue.GetHashCode() : 0) + (num1 << 6) + (num1 >> 2);
            int num3 = -1640531527 + (prefixValue != null ? prefixValue.GetHashCode() : 0) + (num2 << 6) + (num2 >> 2);
            return num3;
        }

        public sealed override int GetHashCode() {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp) {
            if (this != null) {
                XNS xns = obj as XNS;
                if (xns != null) {
                    return string.Equals(prefixValue, xns.prefixValue) && string.Equals(uriValue, xns.uriValue);
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(XNS obj) {
            if (this != null) {
                if (obj != null) {
                    return string.Equals(prefixValue, obj.prefixValue) && string.Equals(uriValue, obj.uriValue);
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Null or a non-XNS argument gives false.
        /// </summary>
        public sealed override bool Equals(object obj) {
            XNS xns = obj as XNS;
            if (xns != null) {
                return Equals(xns);
            }
            return false;
        }
    }
}
