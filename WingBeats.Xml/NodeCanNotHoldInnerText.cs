/*
 * Defines an exception that carries no data of its own, so equality treats its instances as
 * interchangeable. Any two exceptions that pass the type test compare equal. The hash is the
 * constant 0, which keeps hashing consistent with that equality.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Microsoft.FSharp.Core;

namespace WingBeats.Xml
{
    [Serializable]
    public class NodeCanNotHoldInnerText : Exception, IStructuralEquatable
    {
        public NodeCanNotHoldInnerText() {}
        /// <summary>
        /// Lets the base Exception restore its state when an instance is deserialized.
        /// </summary>
        protected NodeCanNotHoldInnerText(SerializationInfo info, StreamingContext context) : base(info, context) {}
        public int GetHashCode(IEqualityComparer comp) {
            return 0;
        }
        public override int GetHashCode() {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        public bool Equals(object obj, IEqualityComparer comp) {
            if (this == null) return obj == null;
            if (obj is Exception) {
                // True for any exception object of this type or a subtype, whatever its message or
                // stack trace.
                return LanguagePrimitives.IntrinsicFunctions.TypeTestGeneric<NodeCanNotHoldInnerText>(obj);
            }
            return false;
        }
        public bool Equals(Exception obj) {
            if (this == null) return obj == null;
            if (obj != null) {
                return LanguagePrimitives.IntrinsicFunctions.TypeTestGeneric<NodeCanNotHoldInnerText>(obj);
            }
            return false;
        }
        /// <summary>
        /// Null or a non-exception argument gives false.
        /// </summary>
        public override bool Equals(object obj) {
            Exception exception = obj as Exception;
            if (exception != null) {
                return Equals(exception);
            }
            return false;
        }
    }
}
