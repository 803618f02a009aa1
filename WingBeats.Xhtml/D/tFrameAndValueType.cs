/*
 * Defines two enumeration-like types, tFrame with nine cases and valueType with three, each marked
 * as an F# union and backed by one integer tag. Each case is a shared static instance built once
 * through the internal constructor and handed out by a static property, while the IsX properties
 * test the tag. Equality, hashing and ordering all reduce to the tag, so the tag numbering is also
 * the sort order. ToString turns each case into a lowercase keyword, which is what callers get
 * when a value is written out as text.
 */
namespace WingBeats.Xhtml.D {
  using System;
  using System.Collections;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Microsoft.FSharp.Core;
  
  
  /// <summary>
  /// Nine cases tagged 0 to 8 in the order void, above, below, hsides, vsides, lhs, rhs, box,
  /// border. ToString yields these keywords, which match the value set of the HTML table frame
  /// attribute.
  /// </summary>
  [Serializable()]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public class tFrame : IEquatable<tFrame>, IStructuralEquatable, IComparable<tFrame>, IComparable, IStructuralComparable {
    
    /// <summary>
    /// The case number that drives every member below. It is readonly, so a value never changes
    /// case after construction.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    
    /// <summary>
    /// One shared instance per case. The static properties return these, so code that goes through
    /// the properties only ever sees these nine objects.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tFrame _unique_Void = new tFrame(0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tFrame _unique_Above = new tFrame(1);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tFrame _unique_Below = new tFrame(2);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tFrame _unique_HSides = new tFrame(3);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tFrame _unique_VSides = new tFrame(4);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tFrame _unique_Lhs = new tFrame(5);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tFrame _unique_Rhs = new tFrame(6);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tFrame _unique_Box = new tFrame(7);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tFrame _unique_Border = new tFrame(8);
    
    /// <summary>
    /// Internal, so code outside the assembly cannot create new cases. The tag is stored as given,
    /// without a range check.
    /// </summary>
    [DebuggerNonUserCode()]
    internal tFrame(int _tag) {
      this._tag = _tag;
    }
    
    /// <summary>
    /// Each static case property returns its cached instance, so repeated reads give the same
    /// reference. The UnionCase mapping number equals the tag that instance carries.
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tFrame Border {
      [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
      get {
        return tFrame._unique_Border;
      }
    }
    
    /// <summary>
    /// Each IsX test compares Tag, not the reference, so it also holds for any other instance built
    /// internally with the same tag.
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsBorder {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 8);
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tFrame Box {
      [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
      get {
        return tFrame._unique_Box;
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsBox {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 7);
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tFrame Rhs {
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      get {
        return tFrame._unique_Rhs;
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsRhs {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 6);
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tFrame Lhs {
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      get {
        return tFrame._unique_Lhs;
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLhs {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 5);
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tFrame VSides {
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      get {
        return tFrame._unique_VSides;
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsVSides {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 4);
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tFrame HSides {
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      get {
        return tFrame._unique_HSides;
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsHSides {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 3);
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tFrame Below {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get {
        return tFrame._unique_Below;
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsBelow {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 2);
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tFrame Above {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get {
        return tFrame._unique_Above;
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsAbove {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 1);
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tFrame Void {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get {
        return tFrame._unique_Void;
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsVoid {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 0);
      }
    }
    
    /// <summary>
    /// Public view of _tag, from 0 for Void up to 8 for Border. It can drive a switch instead of a
    /// chain of IsX tests.
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag {
      [DebuggerNonUserCode()]
      get {
        return this._tag;
      }
    }
    
    /// <summary>
    /// Called through the DebuggerDisplay attribute to show the value in a debugger. It uses F#
    /// sprintf with the %+0.8A structured format and is independent of ToString.
    /// </summary>
    [DebuggerNonUserCode()]
    [SpecialName()]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<tFrame, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }
    
    /// <summary>
    /// Orders by tag, so Void sorts lowest and Border highest. A null argument sorts before any
    /// instance, so this returns 1. Example: Lhs (5) against Above (1) gives 5 - 1 = 4, which is
    /// positive, so Lhs comes after Above.
    /// </summary>
    public int CompareTo(tFrame obj) {
      if ((this == null)) {
        if ((obj == null)) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        if ((obj == null)) {
          return 1;
        }
        else {
          int num = this._tag;
          int num2 = obj._tag;
          if ((num == num2)) {
            return 0;
          }
          else {
            // Tags lie between 0 and 8, so the difference cannot overflow. Callers should test
            // only the sign, because the result is not limited to -1, 0 or 1.
            return (num - num2);
          }
        }
      }
    }
    
    /// <summary>
    /// Non-generic IComparable entry point. The cast throws InvalidCastException if obj is any
    /// other type, while null passes through and counts as smaller.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo(((tFrame)(obj)));
    }
    
    /// <summary>
    /// Structural comparison overload. comp is never consulted because the tag alone decides the
    /// order, so results match CompareTo(tFrame).
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      tFrame obj2 = ((tFrame)(obj));
      if ((this == null)) {
        if ((((tFrame)(obj)) == null)) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        if ((((tFrame)(obj)) == null)) {
          return 1;
        }
        else {
          int num = this._tag;
          int num2 = obj2._tag;
          if ((num == num2)) {
            return 0;
          }
          else {
            return (num - num2);
          }
        }
      }
    }
    
    /// <summary>
    /// The hash is the tag itself, for example 7 for Box, so equal values hash alike and comp is
    /// ignored. The switch covers tags 0 to 8, and any other tag falls through to num and hashes to
    /// 0.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if ((this == null)) {
        return 0;
      }
      else {
        int num = 0;
        switch (this.Tag) {
          case 0:
            { 
              return 0;
            }
 
          case 1:
            { 
              return 1;
            }
 
          case 2:
            { 
              return 2;
            }
 
          case 3:
            { 
              return 3;
            }
 
          case 4:
            { 
              return 4;
            }
 
          case 5:
            { 
              return 5;
            }
 
          case 6:
            { 
              return 6;
            }
 
          case 7:
            { 
              return 7;
            }
 
          case 8:
            { 
              return 8;
            }
 
        }
        return num;
      }
    }
    
    /// <summary>
    /// Routes the ordinary hash through the structural overload with F#'s generic equality
    /// comparer, so both overloads always agree.
    /// </summary>
    sealed public override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    
    /// <summary>
    /// Structural equality is true only when obj is a tFrame with the same tag. Null or any other
    /// type gives false, and comp is unused.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      if ((this == null)) {
        return (obj == null);
      }
      else {
        tFrame tFrame1 = obj as tFrame;
        if ((tFrame1 != null)) {
          return (this._tag == tFrame1._tag);
        }
        else {
          return false;
        }
      }
    }
    
    /// <summary>
    /// Maps each tag to its keyword, for example HSides (3) to hsides. The trailing return is
    /// reached only by a tag outside 0 to 8, which the public case properties never produce.
    /// </summary>
    public override string ToString() {
      switch (this.Tag) {
        case 0:
          { 
            return "void";
          }
 
        case 1:
          { 
            return "above";
          }
 
        case 2:
          { 
            return "below";
          }
 
        case 3:
          { 
            return "hsides";
          }
 
        case 4:
          { 
            return "vsides";
          }
 
        case 5:
          { 
            return "lhs";
          }
 
        case 6:
          { 
            return "rhs";
          }
 
        case 7:
          { 
            return "box";
          }
 
        case 8:
          { 
            return "border";
          }
 
      }
      return "above";
    }
    
    /// <summary>
    /// Compares tags, not references, so two distinct objects with the same tag are equal. A null
    /// argument gives false.
    /// </summary>
    public bool Equals(tFrame obj) {
      if ((this == null)) {
        return (obj == null);
      }
      else {
        if ((obj != null)) {
          return (this._tag == obj._tag);
        }
        else {
          return false;
        }
      }
    }
    
    /// <summary>
    /// Object overload: null or a non-tFrame argument yields false before the typed Equals runs.
    /// </summary>
    sealed public override bool Equals(object obj) {
      tFrame obj2 = obj as tFrame;
      if ((obj2 != null)) {
        return this.Equals(obj2);
      }
      else {
        return false;
      }
    }
  }

  /// <summary>
  /// Uses the same tagged-case design as tFrame, with three cases: Data 0, Ref 1 and Object 2.
  /// ToString gives data, ref and object, which match the value set of the HTML param valuetype
  /// attribute.
  /// </summary>
  [Serializable()]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public class valueType : IEquatable<valueType>, IStructuralEquatable, IComparable<valueType>, IComparable, IStructuralComparable {
    
    /// <summary>
    /// The case number that every member below reads. It is fixed at construction.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    
    /// <summary>
    /// Shared per-case instances that the static properties below hand out.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly valueType _unique_Data = new valueType(0);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly valueType _unique_Ref = new valueType(1);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly valueType _unique_Object = new valueType(2);
    
    /// <summary>
    /// Internal constructor that stores the tag without checking it. Only the three cached
    /// instances are built through it here.
    /// </summary>
    [DebuggerNonUserCode()]
    internal valueType(int _tag) {
      this._tag = _tag;
    }
    
    /// <summary>
    /// Each case property returns its cached instance, and its UnionCase number equals that
    /// instance's tag.
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static valueType Object {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get {
        return valueType._unique_Object;
      }
    }
    
    /// <summary>
    /// The IsX tests compare Tag, so they do not depend on reference identity.
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsObject {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 2);
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static valueType Ref {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get {
        return valueType._unique_Ref;
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsRef {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 1);
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static valueType Data {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get {
        return valueType._unique_Data;
      }
    }
    
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsData {
      [DebuggerNonUserCode()]
      get {
        return (this.Tag == 0);
      }
    }
    
    /// <summary>
    /// Ranges from 0 to 2 and serves as both the hash code and the sort key.
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag {
      [DebuggerNonUserCode()]
      get {
        return this._tag;
      }
    }
    
    /// <summary>
    /// Debugger display through F# sprintf with %+0.8A, as in tFrame.
    /// </summary>
    [DebuggerNonUserCode()]
    [SpecialName()]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<valueType, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }
    
    /// <summary>
    /// Uses the same ordering rule as tFrame: by tag, with null first. Example: Ref against Object
    /// gives 1 - 2 = -1, so Ref sorts before Object.
    /// </summary>
    public int CompareTo(valueType obj) {
      if ((this == null)) {
        if ((obj == null)) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        if ((obj == null)) {
          return 1;
        }
        else {
          int num = this._tag;
          int num2 = obj._tag;
          if ((num == num2)) {
            return 0;
          }
          else {
            return (num - num2);
          }
        }
      }
    }
    
    /// <summary>
    /// The cast throws InvalidCastException for a non-valueType argument. Null compares as smaller.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo(((valueType)(obj)));
    }
    
    /// <summary>
    /// The comparer is not used, and the result always equals that of the typed CompareTo.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      valueType obj2 = ((valueType)(obj));
      if ((this == null)) {
        if ((((valueType)(obj)) == null)) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        if ((((valueType)(obj)) == null)) {
          return 1;
        }
        else {
          int num = this._tag;
          int num2 = obj2._tag;
          if ((num == num2)) {
            return 0;
          }
          else {
            return (num - num2);
          }
        }
      }
    }
    
    /// <summary>
    /// The hash equals the tag: Data 0, Ref 1, Object 2. An unlisted tag falls back to 0, the same
    /// hash as Data, and comp is ignored.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if ((this == null)) {
        return 0;
      }
      else {
        int num = 0;
        switch (this.Tag) {
          case 0:
            { 
              return 0;
            }
 
          case 1:
            { 
              return 1;
            }
 
          case 2:
            { 
              return 2;
            }
 
        }
        return num;
      }
    }
    
    /// <summary>
    /// Delegates to the structural overload so both hash paths give the same number.
    /// </summary>
    sealed public override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    
    /// <summary>
    /// True only for a valueType with the same tag. Null or another type gives false.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      if ((this == null)) {
        return (obj == null);
      }
      else {
        valueType valueType1 = obj as valueType;
        if ((valueType1 != null)) {
          return (this._tag == valueType1._tag);
        }
        else {
          return false;
        }
      }
    }
    
    /// <summary>
    /// Maps tags 0 to 2 to their keywords. The final data is returned only for a tag outside that
    /// range.
    /// </summary>
    public override string ToString() {
      switch (this.Tag) {
        case 0:
          { 
            return "data";
          }
 
        case 1:
          { 
            return "ref";
          }
 
        case 2:
          { 
            return "object";
          }
 
      }
      return "data";
    }
    
    /// <summary>
    /// Equality by tag, with a null argument giving false.
    /// </summary>
    public bool Equals(valueType obj) {
      if ((this == null)) {
        return (obj == null);
      }
      else {
        if ((obj != null)) {
          return (this._tag == obj._tag);
        }
        else {
          return false;
        }
      }
    }
    
    /// <summary>
    /// Filters out null and other types before delegating to the typed Equals.
    /// </summary>
    sealed public override bool Equals(object obj) {
      valueType obj2 = obj as valueType;
      if ((obj2 != null)) {
        return this.Equals(obj2);
      }
      else {
        return false;
      }
    }
  }
}
