/*
 * Represents which HTTP header a meta http-equiv value names, as a fixed set of eleven cases
 * identified only by an integer tag from 0 to 10. Each case is exposed through a static property
 * that returns one shared, preallocated instance, and a matching Is property tests the tag.
 * ToString turns a case into its HTTP header name, such as "Content-Type" for tag 3. Equality,
 * hashing and ordering all rely solely on the tag, so any two instances with the same tag behave
 * as the same value.
 */
namespace WingBeats.Xhtml.D {

  using System;
  using System.Collections;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Microsoft.FSharp.Core;
  
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public class httpEquiv : IEquatable<httpEquiv>, IStructuralEquatable, IComparable<httpEquiv>, IComparable, IStructuralComparable{
    /// <summary>
    /// The only per-instance state, set once in the constructor and read by every comparison, hash
    /// and Is check.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    /// <summary>
    /// One shared instance per case, created when the type initializes, with tags 0 to 10 in the
    /// order Allow through WwwAuthenticate; the static properties return these rather than
    /// allocating new ones.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly httpEquiv _unique_Allow = new httpEquiv(0);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly httpEquiv _unique_ContentEncoding = new httpEquiv(1);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly httpEquiv _unique_ContentLength = new httpEquiv(2);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly httpEquiv _unique_ContentType = new httpEquiv(3);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly httpEquiv _unique_Date = new httpEquiv(4);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly httpEquiv _unique_Expires = new httpEquiv(5);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly httpEquiv _unique_LastModified = new httpEquiv(6);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly httpEquiv _unique_Location = new httpEquiv(7);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly httpEquiv _unique_Refresh = new httpEquiv(8);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly httpEquiv _unique_SetCookie = new httpEquiv(9);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly httpEquiv _unique_WwwAuthenticate = new httpEquiv(10);
    /// <summary>
    /// Internal, so outside code can only obtain the eleven shared instances; the constructor
    /// itself does not check that the tag lies between 0 and 10.
    /// </summary>
    [DebuggerNonUserCode]
    internal httpEquiv(int _tag) {
      this._tag = _tag;
    }
    /// <summary>
    /// The CompilationMapping argument on the getter, 10 here, matches the tag stored in the
    /// returned instance, and every other case property pairs the same way.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static httpEquiv WwwAuthenticate {
      [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
      get { return httpEquiv._unique_WwwAuthenticate; }
    }
    /// <summary>
    /// Reads the tag through Tag rather than by reference, so it is true for any instance whose tag
    /// is 10, not only the shared one.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsWwwAuthenticate {
      [DebuggerNonUserCode]
      get { return this.Tag == 10; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static httpEquiv SetCookie {
      [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
      get { return httpEquiv._unique_SetCookie; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsSetCookie {
      [DebuggerNonUserCode]
      get { return this.Tag == 9; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static httpEquiv Refresh {
      [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
      get { return httpEquiv._unique_Refresh; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsRefresh {
      [DebuggerNonUserCode]
      get { return this.Tag == 8; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static httpEquiv Location {
      [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
      get { return httpEquiv._unique_Location; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLocation {
      [DebuggerNonUserCode]
      get { return this.Tag == 7; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static httpEquiv LastModified {
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      get { return httpEquiv._unique_LastModified; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLastModified {
      [DebuggerNonUserCode]
      get { return this.Tag == 6; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static httpEquiv Expires {
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      get { return httpEquiv._unique_Expires; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsExpires {
      [DebuggerNonUserCode]
      get { return this.Tag == 5; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static httpEquiv Date {
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      get { return httpEquiv._unique_Date; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsDate {
      [DebuggerNonUserCode]
      get { return this.Tag == 4; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static httpEquiv ContentType {
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      get { return httpEquiv._unique_ContentType; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsContentType {
      [DebuggerNonUserCode]
      get { return this.Tag == 3; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static httpEquiv ContentLength {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get { return httpEquiv._unique_ContentLength; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsContentLength {
      [DebuggerNonUserCode]
      get { return this.Tag == 2; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static httpEquiv ContentEncoding {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get { return httpEquiv._unique_ContentEncoding; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsContentEncoding {
      [DebuggerNonUserCode]
      get { return this.Tag == 1; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static httpEquiv Allow {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get { return httpEquiv._unique_Allow; }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsAllow {
      [DebuggerNonUserCode]
      get { return this.Tag == 0; }
    }
    /// <summary>
    /// Exposes the 0 to 10 case number that the Is properties, ToString and GetHashCode switch on.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag {
      [DebuggerNonUserCode]
      get { return _tag; }
    }
    /// <summary>
    /// Called by the DebuggerDisplay attribute on the class; it formats the value with the F#
    /// "%+0.8A" print pattern so the debugger shows the case instead of the raw tag.
    /// </summary>
    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<httpEquiv, string>>(new PrintfFormat<FSharpFunc<httpEquiv, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }
    /// <summary>
    /// Orders values by tag, so the order follows the case numbers rather than the alphabet of
    /// header names. Comparing Refresh (8) with Allow (0) returns 8 - 0 = 8, and the reverse
    /// returns -8. A null argument sorts before any instance, giving 1.
    /// </summary>
    public int CompareTo(httpEquiv obj) {
      if (this != null) {
        if (obj != null) {
          int num = this._tag;
          int num2 = obj._tag;
          if (num != num2) {
            return num - num2;
          }
          return 0;
        }
        return 1;
      }
      if (obj != null) {
        return -1;
      }
      return 0;
    }
    /// <summary>
    /// The cast throws InvalidCastException for an object of another type, while a null argument
    /// reaches the typed overload and yields 1.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo((httpEquiv)obj);
    }
    /// <summary>
    /// The comparer argument is not used; the result is the same tag difference as the typed
    /// CompareTo.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      httpEquiv other = (httpEquiv)obj;
      if (this != null) {
        if (other != null) {
          int num = this._tag;
          int num2 = other._tag;
          if (num != num2) {
            return num - num2;
          }
          return 0;
        }
        return 1;
      }
      if (other != null) {
        return -1;
      }
      return 0;
    }
    /// <summary>
    /// The hash equals the tag, so Location hashes to 7 and Allow to 0. Equal tags therefore always
    /// give equal hashes, which keeps hashing consistent with Equals. The comparer argument is
    /// ignored, and a tag outside 0 to 10 falls to the default branch and hashes to 0.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      int result;
      if (this != null) {
        int num = 0;
        switch (this.Tag) {
          case 0:
            result = num;
            break;
          case 1:
            result = 1;
            break;
          case 2:
            result = 2;
            break;
          case 3:
            result = 3;
            break;
          case 4:
            result = 4;
            break;
          case 5:
            result = 5;
            break;
          case 6:
            result = 6;
            break;
          case 7:
            result = 7;
            break;
          case 8:
            result = 8;
            break;
          case 9:
            result = 9;
            break;
          case 10:
            result = 10;
            break;
          default:
            result = num;
            break;
        }
      } else {
        result = 0;
      }
      return result;
    }
    /// <summary>
    /// Passes the F# generic equality comparer to the structural overload, which ignores it, so
    /// this also returns the tag.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }
    /// <summary>
    /// True only when the argument is an httpEquiv with the same tag. Null or any other type gives
    /// false, and the comparer is not consulted.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      return (this != null) && ((obj is httpEquiv) && ((httpEquiv)obj)._tag == this._tag);
    }
    /// <summary>
    /// Produces the header name written into the http-equiv attribute, with hyphens and the
    /// capitalization shown, for example tag 10 gives "WWW-Authenticate". A tag outside 0 to 10
    /// reaches the default branch and also renders as "Allow".
    /// </summary>
    public override string ToString() {
      string result;
      switch (this.Tag) {
        case 0:
          result = "Allow";
          break;
        case 1:
          result = "Content-Encoding";
          break;
        case 2:
          result = "Content-Length";
          break;
        case 3:
          result = "Content-Type";
          break;
        case 4:
          result = "Date";
          break;
        case 5:
          result = "Expires";
          break;
        case 6:
          result = "Last-Modified";
          break;
        case 7:
          result = "Location";
          break;
        case 8:
          result = "Refresh";
          break;
        case 9:
          result = "Set-Cookie";
          break;
        case 10:
          result = "WWW-Authenticate";
          break;
        default:
          result = "Allow";
          break;
      }
      return result;
    }
    /// <summary>
    /// A null argument returns false. Otherwise the tags are compared, so separately constructed
    /// instances with equal tags count as equal.
    /// </summary>
    public bool Equals(httpEquiv obj) {
      return (this != null) && ((obj != null) && (this._tag == obj._tag));
    }
    /// <summary>
    /// Delegates to the typed overload after the type test, so it agrees with Equals(object,
    /// IEqualityComparer) and with GetHashCode.
    /// </summary>
    public sealed override bool Equals(object obj) {
      return obj is httpEquiv && this.Equals((httpEquiv)obj);
    }
  }
}
