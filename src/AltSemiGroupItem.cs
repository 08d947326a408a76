/*
 * Holds a value that is either a group (the SemiGroup case) or a single item (the Item case), as
 * an F#-style union with structural equality, ordering and hashing. Values are built only through
 * NewSemiGroup and NewItem, because the constructors are internal. The abstract base does all
 * comparison, hashing and equality. It first reads Tag to tell the cases apart, then casts to the
 * nested case class to reach that case's stored field. The nested debug proxy classes let a
 * debugger show each case's payload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Linq.RuntimeHelpers;

#nullable enable
namespace Beltanor.Extensions.Configuration.FSharp {
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [RequireQualifiedAccess]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public abstract class AltSemiGroupItem<group, item> : IEquatable<AltSemiGroupItem<group, item>>, IStructuralEquatable, IComparable<AltSemiGroupItem<group, item>>, IComparable, IStructuralComparable {
    /// <summary>
    /// Keeps new cases from being derived outside this assembly, so the Tag checks below see only
    /// SemiGroup or Item.
    /// </summary>
    [DebuggerNonUserCode]
    internal AltSemiGroupItem() {
    }

    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static AltSemiGroupItem<group, item> NewSemiGroup(group a) => new AltSemiGroupItem<group, item>.SemiGroup(a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public bool IsSemiGroup => this is AltSemiGroupItem<group, item>.SemiGroup;

    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static AltSemiGroupItem<group, item> NewItem(item a) => new AltSemiGroupItem<group, item>.Item(a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public bool IsItem => this is AltSemiGroupItem<group, item>.Item;

    /// <summary>
    /// Any instance that is not Item reports 0, so the comparison and equality methods treat it as
    /// SemiGroup and cast it to that class.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
    public int Tag => this is Item ? 1 : 0;

    [SpecialName, DebuggerNonUserCode]
    internal object __DebugDisplay() =>
      ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AltSemiGroupItem<group, item>, string>>(
        new PrintfFormat<FSharpFunc<AltSemiGroupItem<group, item>, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

    public override string ToString() =>
      ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AltSemiGroupItem<group, item>, string>>(
        new PrintfFormat<FSharpFunc<AltSemiGroupItem<group, item>, string>, Unit, string, string, AltSemiGroupItem<group, item>>("%+A")).Invoke(this);

    public int CompareTo(AltSemiGroupItem<group, item>? obj) => CompareTo(obj, LanguagePrimitives.GenericComparer);

    public int CompareTo(object? obj) => CompareTo((AltSemiGroupItem<group, item>?)obj);

    /// <summary>
    /// A null other sorts first, so any value compared with null returns 1. An obj of an unrelated
    /// type throws on the cast instead of comparing.
    /// </summary>
    public int CompareTo(object? obj, IComparer comp) {
      var other = (AltSemiGroupItem<group, item>?)obj;
      if (other == null) {
        return 1;
      }
      int thisTag = Tag;
      int otherTag = other.Tag;
      // Different cases order by tag alone. SemiGroup against Item gives 0 - 1 = -1, so every
      // SemiGroup sorts before every Item whatever their payloads.
      if (thisTag != otherTag) {
        return thisTag - otherTag;
      }
      // Equal tags mean other is the same case as this, so the cast to SemiGroup matches it.
      if (this is SemiGroup semiGroup) {
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, semiGroup.item, ((SemiGroup)other).item);
      }
      return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, ((Item)this).item, ((Item)other).item);
    }

    /// <summary>
    /// Mixes the tag into the payload hash so that equal payloads in different cases tend to hash
    /// apart. For Item the seed is 1, adding (1 &lt;&lt; 6) + (1 &gt;&gt; 2) = 64 to the constant
    /// plus the payload hash. For SemiGroup the seed is 0 and adds nothing.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      int seed = Tag;
      int fieldHash = this is SemiGroup semiGroup
        ? LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, semiGroup.item)
        : LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ((Item)this).item);
      return -1640531527 + (fieldHash + ((seed << 6) + (seed >> 2)));
    }

    public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

    /// <summary>
    /// Needs the same type and tag before comparing payloads through comp, so the caller's comparer
    /// alone decides payload equality.
    /// </summary>
    public bool Equals(object? obj, IEqualityComparer comp) {
      if (!(obj is AltSemiGroupItem<group, item> other) || Tag != other.Tag) {
        return false;
      }
      if (this is SemiGroup semiGroup) {
        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, semiGroup.item, ((SemiGroup)other).item);
      }
      return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ((Item)this).item, ((Item)other).item);
    }

    /// <summary>
    /// Unlike the comparer overload, this uses the equivalence-relation mode of F# generic
    /// equality. Null or a different case gives false.
    /// </summary>
    public bool Equals(AltSemiGroupItem<group, item>? obj) {
      if (obj == null || Tag != obj.Tag) {
        return false;
      }
      if (this is SemiGroup semiGroup) {
        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(semiGroup.item, ((SemiGroup)obj).item);
      }
      return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((Item)this).item, ((Item)obj).item);
    }

    /// <summary>
    /// Sends object.Equals to the typed overload so that both equality paths agree. GetHashCode
    /// likewise defaults to the generic equality comparer.
    /// </summary>
    public sealed override bool Equals(object? obj) => obj is AltSemiGroupItem<group, item> other && Equals(other);

    /// <summary>
    /// Case holding a group value, exposed read-only through Item.
    /// </summary>
    [Serializable, SpecialName, DebuggerTypeProxy(typeof(AltSemiGroupItem<, >.SemiGroupDebugTypeProxy)), DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class SemiGroup : AltSemiGroupItem<group, item> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly group item;

      [DebuggerNonUserCode]
      internal SemiGroup(group a) => item = a;

      [CompilationMapping(SourceConstructFlags.Field, 0, 0), DebuggerNonUserCode]
      public group Item => item;
    }

    /// <summary>
    /// Case holding one item, exposed through Value. Its field stays internal so the base class can
    /// read it after a cast.
    /// </summary>
    [Serializable, SpecialName, DebuggerTypeProxy(typeof(AltSemiGroupItem<, >.ItemDebugTypeProxy)), DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class Item : AltSemiGroupItem<group, item> {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly item item;

      [DebuggerNonUserCode]
      internal Item(item a) => item = a;

      [CompilationMapping(SourceConstructFlags.Field, 1, 0), DebuggerNonUserCode]
      public item Value => item;
    }

    /// <summary>
    /// The debugger shows this in place of a SemiGroup, listing just its payload.
    /// </summary>
    [SpecialName]
    internal class SemiGroupDebugTypeProxy {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal AltSemiGroupItem<group, item>.SemiGroup _obj;

      [DebuggerNonUserCode]
      public SemiGroupDebugTypeProxy(AltSemiGroupItem<group, item>.SemiGroup obj) => _obj = obj;

      [CompilationMapping(SourceConstructFlags.Field, 0, 0), DebuggerNonUserCode]
      public group Item => _obj.item;
    }

    [SpecialName]
    internal class ItemDebugTypeProxy {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal AltSemiGroupItem<group, item>.Item _obj;

      [DebuggerNonUserCode]
      public ItemDebugTypeProxy(AltSemiGroupItem<group, item>.Item obj) => _obj = obj;

      [CompilationMapping(SourceConstructFlags.Field, 1, 0), DebuggerNonUserCode]
      public item Item => _obj.item;
    }
  }
}
