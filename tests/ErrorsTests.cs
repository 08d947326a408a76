/*
 * Unit tests that check the error groups by observable behaviour. They cover how AltErrors groups
 * combine through op_PlusBar and Append, the indented multi-line ToString, and structural
 * equality, hashing and ordering. They also cover case precedence between union cases, comparison
 * with null, the overloads that take an outside comparer, and NaN entries. The helpers build F#
 * lists from params arrays so each test writes its entries inline, and every test builds fresh
 * values and shares no state.
 */
using System;
using System.Collections;
using Beltanor.Extensions.Configuration.FSharp;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Xunit;

public class ErrorsTests {
    /// <summary>
    /// ListModule.OfArray keeps array order, so List("a", "b") gives [a; b], and an empty params
    /// array gives the empty list.
    /// </summary>
    static FSharpList<T> List<T>(params T[] items) => ListModule.OfArray(items);

    /// <summary>
    /// The first and second entries are passed apart from the rest list, so an AltErrors always
    /// holds at least two entries.
    /// </summary>
    static AltErrors<string> Alt(string first, string second, params string[] rest) => new AltErrors<string>(first, second, List(rest));

    /// <summary>
    /// An AllOf group holds at least one entry, with any others in the rest list.
    /// </summary>
    static Errors<string> AllOf(string first, params string[] rest) => Errors<string>.NewAllOf(new ApplicativeErrors<string>(first, List(rest)));

    static Errors<string> OneOf(string first, string second, params string[] rest) => Errors<string>.NewOneOf(Alt(first, second, rest));

    [Fact]
    public void PlusBarFlattensTheRightGroupAndAppendAddsOneItemAtTheEnd() {
        var left = Alt("a", "b", "c");
        // The right group is flattened, not nested: a, b, c plus d, e gives five entries in order.
        Assert.Equal(new[] { "a", "b", "c", "d", "e" }, AltErrors<string>.op_PlusBar(left, Alt("d", "e")).ToList());
        // Appending an Item adds exactly one entry at the end.
        var grown = ((IAltSemiGroup<string, AltErrors<string>>)left).Append(AltSemiGroupItem<AltErrors<string>, string>.NewItem("f"));
        Assert.Equal(new[] { "a", "b", "c", "f" }, grown.ToList());
        // The left group still has three entries after both calls, so neither op_PlusBar nor
        // Append changed it.
        Assert.Equal(new[] { "a", "b", "c" }, left.ToList());
    }

    [Fact]
    public void ToStringIndentsTheHeaderAndPutsEachItemOnItsOwnLine() {
        var printItem = FSharpFunc<int, FSharpFunc<string, string>>.FromConverter(
            indent => FSharpFunc<string, string>.FromConverter(text => indent + ":" + text));
        var nl = Environment.NewLine;
        // At level 1 the header gets two spaces, and items are printed one level deeper, so
        // printItem receives 2 and yields "2:x".
        Assert.Equal("  all of these:" + nl + "2:x" + nl + "2:y", AllOf("x", "y").ToString(1, printItem));
        // At level 0 the header has no leading spaces and items get level 1.
        Assert.Equal("one of these:" + nl + "1:a" + nl + "1:b" + nl + "1:c", OneOf("a", "b", "c").ToString(0, printItem));
    }

    [Fact]
    public void EqualContentsAreEqualWithEqualHashesAndOrderingFollowsContent() {
        object[][] pairs = {
            new object[] { Alt("a", "b", "c"), Alt("a", "b", "c") },
            new object[] { AllOf("x", "y"), AllOf("x", "y") },
            new object[] { OneOf("a", "b"), OneOf("a", "b") },
            new object[] { AltSemiGroupItem<AltErrors<string>, string>.NewSemiGroup(Alt("a", "b")), AltSemiGroupItem<AltErrors<string>, string>.NewSemiGroup(Alt("a", "b")) },
        };
        foreach (var pair in pairs) {
            // Distinct instances ensure that equality, hash and ordering come from contents, not
            // from reference identity.
            Assert.NotSame(pair[0], pair[1]);
            Assert.Equal(pair[0], pair[1]);
            Assert.Equal(pair[0].GetHashCode(), pair[1].GetHashCode());
            Assert.Equal(0, ((IComparable)pair[0]).CompareTo(pair[1]));
        }
        Assert.NotEqual(AllOf("x", "y"), AllOf("x", "z"));
        // Ordering goes entry by entry and stops at the first difference, so "a" < "b" decides
        // even though "z" > "a" follows.
        Assert.True(Alt("a", "z").CompareTo(Alt("b", "a")) < 0);
        Assert.True(Alt("a", "b").CompareTo(Alt("a", "c")) < 0);
        // The first two entries tie, and "d" > "c" in the third decides.
        Assert.True(Alt("a", "b", "d").CompareTo(Alt("a", "b", "c")) > 0);
        Assert.True(AllOf("x", "y").CompareTo(AllOf("x", "z")) < 0);
        Assert.True(OneOf("a", "c").CompareTo(OneOf("a", "b")) > 0);
    }

    [Fact]
    public void ToStringPrintsCaseNamesAndEveryEntry() {
        var text = AltSemiGroupItem<AltErrors<string>, string>.NewItem("lone").ToString();
        Assert.Contains("Item", text);
        Assert.Contains("lone", text);
        text = Alt("a1", "b2", "c3").ToString();
        Assert.All(new[] { "First", "a1", "b2", "c3" }, part => Assert.Contains(part, text));
        text = AllOf("x1", "y2").ToString();
        Assert.All(new[] { "AllOf", "x1", "y2" }, part => Assert.Contains(part, text));
    }

    [Fact]
    public void EveryAllOfSortsBeforeEveryOneOfAndNeverEqualsOne() {
        // The case decides before contents: AllOf("z") still sorts before a OneOf whose entries
        // start with "a".
        Assert.True(AllOf("z").CompareTo(OneOf("a", "b")) < 0);
        Assert.True(OneOf("a", "b").CompareTo(AllOf("z")) > 0);
        Assert.True(((IStructuralComparable)OneOf("a", "b")).CompareTo(AllOf("a", "b"), StringComparer.Ordinal) > 0);
        Assert.False(AllOf("a", "b").Equals(OneOf("a", "b")));
        Assert.False(((IStructuralEquatable)AllOf("a", "b")).Equals(OneOf("a", "b"), LanguagePrimitives.GenericEqualityComparer));
    }

    [Fact]
    public void SemiGroupSortsBeforeItem() {
        var semiGroup = AltSemiGroupItem<string, string>.NewSemiGroup("z");
        var item = AltSemiGroupItem<string, string>.NewItem("a");
        // SemiGroup sorts before Item even with payload "z" against "a".
        Assert.True(semiGroup.CompareTo(item) < 0);
        Assert.True(item.CompareTo(semiGroup) > 0);
        Assert.False(semiGroup.Equals(AltSemiGroupItem<string, string>.NewItem("z")));
    }

    [Fact]
    public void NullComparesAsOneAndIsNeverEqual() {
        object[] values = { Alt("a", "b"), AllOf("x"), OneOf("a", "b"), AltSemiGroupItem<string, string>.NewItem("a") };
        foreach (var value in values) {
            // Each value compares as exactly 1 against null, on both the typed and structural
            // paths.
            Assert.Equal(1, ((IComparable)value).CompareTo(null));
            Assert.Equal(1, ((IStructuralComparable)value).CompareTo(null, StringComparer.Ordinal));
            Assert.False(value.Equals(null));
            Assert.False(((IStructuralEquatable)value).Equals(null, LanguagePrimitives.GenericEqualityComparer));
        }
        // This holds even for an ApplicativeErrors with an empty rest list.
        Assert.Equal(1, ((IStructuralComparable)new ApplicativeErrors<string>("x", List<string>())).CompareTo(null, StringComparer.Ordinal));
    }

    [Fact]
    public void StructuralOverloadsUseThePassedComparerAndTypedEqualsDoesNot() {
        var ignoreCase = StringComparer.OrdinalIgnoreCase;
        object[][] pairs = {
            new object[] { AllOf("x", "Y"), AllOf("X", "y") },
            new object[] { OneOf("a", "B", "c"), OneOf("A", "b", "C") },
            new object[] { AltSemiGroupItem<string, string>.NewItem("a"), AltSemiGroupItem<string, string>.NewItem("A") },
        };
        foreach (var pair in pairs) {
            // With OrdinalIgnoreCase passed in, entries that differ only in case count as equal
            // and compare as 0.
            Assert.True(((IStructuralEquatable)pair[0]).Equals(pair[1], ignoreCase));
            Assert.Equal(0, ((IStructuralComparable)pair[0]).CompareTo(pair[1], ignoreCase));
            // The parameterless CompareTo and Equals ignore that comparer and still tell the
            // case-differing entries apart.
            Assert.NotEqual(0, ((IComparable)pair[0]).CompareTo(pair[1]));
            Assert.False(pair[0].Equals(pair[1]));
        }
    }

    [Fact]
    public void NaNEntryEqualsItselfInTypedEquals() {
        var alt = new AltErrors<double>(double.NaN, 1.0, List(double.NaN));
        // Typed Equals counts NaN as equal to NaN, unlike the double == operator, so a group with
        // NaN entries equals its copy.
        Assert.True(alt.Equals(new AltErrors<double>(double.NaN, 1.0, List(double.NaN))));
        var allOf = Errors<double>.NewAllOf(new ApplicativeErrors<double>(double.NaN, List(double.NaN)));
        Assert.True(allOf.Equals(Errors<double>.NewAllOf(new ApplicativeErrors<double>(double.NaN, List(double.NaN)))));
        Assert.True(AltSemiGroupItem<double, double>.NewItem(double.NaN).Equals(AltSemiGroupItem<double, double>.NewItem(double.NaN)));
    }
}
