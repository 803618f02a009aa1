/*
 * Holds four strings (name, pubid, sysid and subset), set once by the constructor and read through
 * getter-only properties, and gives them value semantics. Two instances are equal when all four
 * strings match ordinally. They order by comparing the same fields one after another in that
 * sequence, and the hash folds all four field hashes together. The object-typed overloads cast or
 * type-test first and then apply the same field rules, so typed and untyped callers get the same
 * answers, and equal instances hash alike when used as keys.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace WingBeats.Xml
{
    [Serializable]
    public sealed class docType : IEquatable<docType>, IStructuralEquatable, IComparable<docType>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string nameValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string pubidValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string sysidValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string subsetValue;

        public string name {
            get { return nameValue; }
        }

        public string pubid {
            get { return pubidValue; }
        }

        public string sysid {
            get { return sysidValue; }
        }

        public string subset {
            get { return subsetValue; }
        }

        /// <summary>
        /// Stores the arguments unchanged with no validation. A null field is allowed; it sorts
        /// before any non-null string and adds 0 to the hash.
        /// </summary>
        public docType(string name, string pubid, string sysid, string subset) {
            nameValue = name;
            pubidValue = pubid;
            sysidValue = sysid;
            subsetValue = subset;
        }

        /// <summary>
        /// Orders lexicographically by name, then pubid, then sysid, then subset, and returns the
        /// first non-zero ordinal difference. For example, names "html" and "svg" settle the result
        /// as negative at once, and the later fields are never read.
        /// </summary>
        public int CompareTo(docType obj) {
            if (this != null) {
                if (obj != null) {
                    int num;
                    num = string.CompareOrdinal(nameValue, obj.nameValue);
                    if (num < 0) return num;
                    if (num > 0) return num;
                    num = string.CompareOrdinal(pubidValue, obj.pubidValue);
                    if (num < 0) return num;
                    if (num > 0) return num;
                    num = string.CompareOrdinal(sysidValue, obj.sysidValue);
                    if (num < 0) return num;
                    if (num > 0) return num;
                    return string.CompareOrdinal(subsetValue, obj.subsetValue);
                }
                // Any instance sorts after a null argument.
                return 1;
            }
            return obj != null ? -1 : 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object of another type. A null argument
        /// passes the cast and yields 1.
        /// </summary>
        public int CompareTo(object obj) {
            return CompareTo((docType) obj);
        }

        /// <summary>
        /// The comparer argument is not used, so the result matches the typed overload field for
        /// field.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) {
            docType docType = (docType) obj;
            if (this != null) {
                if (docType != null) {
                    int num;
                    num = string.CompareOrdinal(nameValue, docType.nameValue);
                    if (num < 0) return num;
                    if (num > 0) return num;
                    num = string.CompareOrdinal(pubidValue, docType.pubidValue);
                    if (num < 0) return num;
                    if (num > 0) return num;
                    num = string.CompareOrdinal(sysidValue, docType.sysidValue);
                    if (num < 0) return num;
                    if (num > 0) return num;
                    return string.CompareOrdinal(subsetValue, docType.subsetValue);
                }
                return 1;
            }
            return docType != null ? -1 : 0;
        }

        /// <summary>
        /// Folds the field hashes from subset back to name. Each step adds a fixed constant, the
        /// field's hash (0 for null), the previous result shifted left by 6 and the previous result
        /// shifted right by 2. Because each step mixes in the earlier result, the same strings
        /// placed in different fields normally hash differently.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) {
            if (this == null) return 0;
            int num1 = 0;
            int num2 = -1640531527 + (subsetValue != null ? subsetValue.GetHashCode() : 0) + (num1 << 6) + (num1 >> 2);
            int num3 = -1640531527 + (sysidValue != null ? sysidValue.GetHashCode() : 0) + (num2 << 6) + (num2 >> 2);
            int num4 = -1640531527 + (pubidValue != null ? pubidValue.GetHashCode() : 0) + (num3 << 6) + (num3 >> 2);
            int num5 = -1640531527 + (nameValue != null ? nameValue.GetHashCode() : 0) + (num4 << 6) + (num4 >> 2);
            return num5;
        }

        /// <summary>
        /// The comparer passed on is not used by the string hashes, so this returns the same value
        /// as the structural overload.
        /// </summary>
        public sealed override int GetHashCode() {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        public bool Equals(object obj, IEqualityComparer comp) {
            if (this != null) {
                docType docType = obj as docType;
                if (docType != null) {
                    // string.Equals is ordinal and case-sensitive and treats two nulls as equal.
                    // This matches the ordinal ordering, so instances that are equal here also
                    // compare as 0.
                    return string.Equals(nameValue, docType.nameValue) && string.Equals(pubidValue, docType.pubidValue) && string.Equals(sysidValue, docType.sysidValue) && string.Equals(subsetValue, docType.subsetValue);
                }
                return false;
            }
            return obj == null;
        }

        public bool Equals(docType obj) {
            if (this != null) {
                if (obj != null) {
                    return string.Equals(nameValue, obj.nameValue) && string.Equals(pubidValue, obj.pubidValue) && string.Equals(sysidValue, obj.sysidValue) && string.Equals(subsetValue, obj.subsetValue);
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Null or a non-docType argument gives false before the typed overload runs.
        /// </summary>
        public sealed override bool Equals(object obj) {
            docType docType = obj as docType;
            if (docType != null) {
                return Equals(docType);
            }
            return false;
        }
    }
}
