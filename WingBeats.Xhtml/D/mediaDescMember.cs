#pragma warning disable 1591

namespace WingBeats.Xhtml.D
{
  using System;
  using System.Collections.Generic;
  using System.Web;
  using System.Collections;
  using WingBeats;
  using Microsoft.FSharp.Core;

  /// <summary>
  /// Each value is one of nine shared instances, told apart only by an integer tag from 0 to 8;
  /// equality, hashing and ordering all look at that tag and nothing else. The CompilationMapping
  /// attribute marks the class as a sum type, so F# code and F# reflection treat it as a union with
  /// these nine cases.
  /// </summary>
  [global::System.Serializable()]
  [global::System.Runtime.InteropServices.StructLayoutAttribute(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
  [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
  public class mediaDescMember : global::System.IEquatable<global::WingBeats.Xhtml.D.mediaDescMember>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::WingBeats.Xhtml.D.mediaDescMember>, global::System.IComparable, global::System.Collections.IStructuralComparable
  {
    /// <summary>
    /// Sole instance state, fixed at construction; it selects the case, orders values by case index
    /// from All (0) to TV (8), and is used directly as the hash code.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    
    /// <summary>
    /// The tag is not range-checked here; a value built with a tag outside 0..8 would hash to 0 and
    /// print as "all", yet would still compare unequal to All because Equals compares raw tags.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal mediaDescMember(int tag) { this._tag = tag; }
    
    /// <summary>
    /// Called through the DebuggerDisplay attribute on the class, so debugger watch windows show
    /// this text without quotes.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal object __DebugDisplay() {
      // Formats the value with F#'s structured %A printing and applies the resulting function to
      // this instance.
      return ExtraTopLevelOperators.PrintFormatToString(
        new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<mediaDescMember,string>,Microsoft.FSharp.Core.Unit,string,string>("%+0.8A")
      ).Invoke(this);
    }
    /// <summary>
    /// The nine case instances are created once when the type is initialized; the public case
    /// properties hand these out, so values obtained through them are also reference-equal whenever
    /// their tags match.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly mediaDescMember _unique_All = new mediaDescMember(0);
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly mediaDescMember _unique_Aural = new mediaDescMember(1);
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly mediaDescMember _unique_Braille = new mediaDescMember(2);
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly mediaDescMember _unique_Handheld = new mediaDescMember(3);
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly mediaDescMember _unique_Print = new mediaDescMember(4);
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly mediaDescMember _unique_Projection = new mediaDescMember(5);
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly mediaDescMember _unique_Screen = new mediaDescMember(6);
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly mediaDescMember _unique_TTY = new mediaDescMember(7);
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly mediaDescMember _unique_TV = new mediaDescMember(8);
    /// <summary>
    /// The UnionCase index 8 on the getter must agree with the tag passed to _unique_TV, because F#
    /// reflection uses that index to map the property to its case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static  mediaDescMember TV { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 8)] get { return _unique_TV; } }
    /// <summary>
    /// Case tests compare Tag with a fixed number, so they never depend on which instance is held,
    /// only on its tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTV { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return Tag == 8; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static  mediaDescMember TTY { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 7)] get { return _unique_TTY; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTTY { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return Tag == 7; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static  mediaDescMember Screen { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 6)] get { return _unique_Screen; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsScreen { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return Tag == 6; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static  mediaDescMember Projection { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 5)] get { return _unique_Projection; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsProjection { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return Tag == 5; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static  mediaDescMember Print { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 4)] get { return _unique_Print; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsPrint { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return Tag == 4; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static  mediaDescMember Handheld { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)] get { return _unique_Handheld; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsHandheld { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return Tag == 3; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static  mediaDescMember Braille { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)] get { return _unique_Braille; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsBraille { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return Tag == 2; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static  mediaDescMember Aural { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)] get { return _unique_Aural; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsAural { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return Tag == 1; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static  mediaDescMember All { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)] get { return _unique_All; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsAll { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return Tag == 0; } }
    /// <summary>
    /// Read-only view of _tag, used by the Is* properties, GetHashCode and ToString.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int Tag { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()] get { return _tag; } }
    
    /// <summary>
    /// Orders by tag difference, so a positive result means this case comes later; for example
    /// Print (4) against Aural (1) gives 3, and Aural against Print gives -3.
    /// </summary>
    public int CompareTo(mediaDescMember obj) {
      // Any value sorts after null.
      if (obj == null) {
        return 1;
      }
      int tag1 = this._tag;
      int tag2 = obj._tag;
      if (tag1 == tag2) {
        return 0;
      }
      else {
        // The subtraction cannot overflow because tags lie in 0..8, giving results between -8 and
        // 8.
        return tag1 - tag2;
      };
    }
    
    /// <summary>
    /// The cast throws InvalidCastException for an object of another type, while null passes the
    /// cast and yields 1 through the typed overload.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo((mediaDescMember)obj);
    }
    
    /// <summary>
    /// The comparer argument is ignored: a single integer tag needs no comparison of nested parts,
    /// so the result matches CompareTo(mediaDescMember).
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
      // A direct cast, so an object of another type throws here rather than returning a result.
      mediaDescMember obj2 = (mediaDescMember)obj;
      if (obj2 == null) {
        return 1;
      }
      int tag1 = this._tag;
      int tag2 = obj2._tag;
      if (tag1 == tag2) {
        return 0;
      }
      else {
        return tag1 - tag2;
      };
    }
    
    /// <summary>
    /// The hash is the tag itself for 0..8, so equal values, which have equal tags, always get
    /// equal hashes; the comparer is not consulted.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
      switch (this.Tag) {
        case 0: return 0;
        case 1: return 1;
        case 2: return 2;
        case 3: return 3;
        case 4: return 4;
        case 5: return 5;
        case 6: return 6;
        case 7: return 7;
        case 8: return 8;
        // A tag outside 0..8 hashes to 0, the same as All.
        default: return 0;
      }
    }
    
    /// <summary>
    /// Sealed so a subclass cannot make hashing disagree with the sealed Equals; the F# generic
    /// comparer it passes is ignored by the overload.
    /// </summary>
    public sealed override int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    
    /// <summary>
    /// The structural form of equality, also used by F# equality; the comparer is unused because
    /// the tag is the only thing compared.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      // The as-cast turns null and objects of other types into false without throwing, unlike
      // CompareTo(object).
      mediaDescMember obj2 = obj as mediaDescMember;
      if (obj2 == null) {
        return false;
      }
      int tag1 = this._tag;
      int tag2 = obj2._tag;
      return tag1 == tag2;
    }
    
    /// <summary>
    /// Produces the lowercase CSS media-type keyword for the case, for example tag 6 gives
    /// "screen".
    /// </summary>
    public override string ToString() {
      switch (this.Tag) {
        case 1: return "aural";
        case 2: return "braille";
        case 3: return "handheld";
        case 4: return "print";
        case 5: return "projection";
        case 6: return "screen";
        case 7: return "tty";
        case 8: return "tv";
        // Tag 0 and any tag outside 1..8 fall through to "all".
        default: return "all";
      }
    }
    
    /// <summary>
    /// Typed equality used by IEquatable; two values are equal exactly when their tags match,
    /// whether or not they are the same instance.
    /// </summary>
    public bool Equals(mediaDescMember obj) {
      if (obj == null) {
        return false;
      }
      else {
        int tag1 = this._tag;
        int tag2 = obj._tag;
        return tag1 == tag2;
      };
    }
    
    /// <summary>
    /// Sealed, together with GetHashCode, so equality stays tag-based for every value; null or an
    /// object of another type gives false.
    /// </summary>
    public sealed override bool Equals(object obj) {
      mediaDescMember obj2 = obj as mediaDescMember;
      if (obj2 != null) {
        return this.Equals(obj2);
      }
      else {
        return false;
      };
    }
  }
  
}


#pragma warning restore 1591
