/*
 * Models configuration error groups as immutable F#-style values. AltErrors holds two or more
 * alternative errors, and Errors is a two-case union that wraps either an ApplicativeErrors value
 * (AllOf) or an AltErrors value (OneOf). AltErrors grows through its semigroup Append, reached via
 * the op_PlusBar operator, which turns the right operand into an item with ToItem and returns a
 * new instance with the extra errors placed after rest. Both types supply structural equality,
 * hashing and ordering that walk their fields in a fixed order and hand element work to F# generic
 * comparers. Errors.ToString(indent, printItem) renders either case as an indented header followed
 * by one line per error.
 */
namespace Beltanor.Extensions.Configuration.FSharp {
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class AltErrors<a> : System.IEquatable<AltErrors<a>>, System.Collections.IStructuralEquatable, System.IComparable<AltErrors<a>>, System.IComparable, System.Collections.IStructuralComparable, IAltSemiGroup<a, AltErrors<a>> {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly a first;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly a second;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly Microsoft.FSharp.Collections.FSharpList<a> rest;

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public a First {
            get {
                return first;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public a Second {
            get {
                return second;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public Microsoft.FSharp.Collections.FSharpList<a> Rest {
            get {
                return rest;
            }
        }

        /// <summary>
        /// Stores the three parts exactly as given, with no checks or copying.
        /// </summary>
        public AltErrors(a first, a second, Microsoft.FSharp.Collections.FSharpList<a> rest) {
            this.first = first;
            this.second = second;
            this.rest = rest;
        }

        /// <summary>
        /// Formats with the F# %+A structured printer, which prints the record together with its
        /// field names.
        /// </summary>
        public override string ToString() {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<AltErrors<a>, string>>((Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<AltErrors<a>, string>, Microsoft.FSharp.Core.Unit, string, string, AltErrors<a>>)(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<AltErrors<a>, string>, Microsoft.FSharp.Core.Unit, string, string, AltErrors<a>>("%+A"))).Invoke(this);
        }

        /// <summary>
        /// Orders lexicographically: first decides unless it ties, then second, then rest under F#
        /// list ordering, all through the F# generic comparer. For example {1, 2, []} against {1,
        /// 3, []} ties on first and returns the negative result of comparing 2 with 3. A null
        /// argument makes a non-null instance compare greater, returning 1.
        /// </summary>
        public int CompareTo(AltErrors<a> obj) {
            if (this != null) {
                if (obj != null) {
                    int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<a>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, first, obj.first);
                    int result;
                    if (num < 0) {
                        result = num;
                    } else if (num > 0) {
                        result = num;
                    } else {
                        int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<a>(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, second, obj.second);
                        if (num2 < 0) {
                            result = num2;
                        } else if (num2 > 0) {
                            result = num2;
                        } else {
                            // Only reached when both first and second compare equal.
                            result = rest.CompareTo(obj.rest, Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                        }
                    }
                    return result;
                }
                return 1;
            }
            // Two nulls compare equal, and null sorts before any instance.
            return (obj != null) ? (-1) : 0;
        }

        /// <summary>
        /// The direct cast means an argument of another type throws InvalidCastException rather
        /// than producing an ordering.
        /// </summary>
        public int CompareTo(object obj) {
            return CompareTo((AltErrors<a>)obj);
        }

        /// <summary>
        /// Same lexicographic order as CompareTo(AltErrors), but the caller's comparer is passed
        /// down to the elements and to rest, so IStructuralComparable callers control how elements
        /// are ordered.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp) {
            AltErrors<a> altErrors = (AltErrors<a>)obj;
            if (this != null) {
                if (altErrors != null) {
                    int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<a>(comp, first, altErrors.first);
                    int result;
                    if (num < 0) {
                        result = num;
                    } else if (num > 0) {
                        result = num;
                    } else {
                        int num2 = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<a>(comp, second, altErrors.second);
                        if (num2 < 0) {
                            result = num2;
                        } else if (num2 > 0) {
                            result = num2;
                        } else {
                            result = rest.CompareTo(altErrors.rest, comp);
                        }
                    }
                    return result;
                }
                return 1;
            }
            return (altErrors != null) ? (-1) : 0;
        }

        /// <summary>
        /// Folds the fields into one int, starting from zero and visiting rest, then second, then
        /// first; each step adds a fixed constant, the field hash and the previous value shifted
        /// left 6 plus shifted right 2. Because each earlier value is mixed into the next step,
        /// swapping first and second generally changes the hash, in line with Equals comparing them
        /// by position.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) {
            if (this != null) {
                int num = 0;
                num = -1640531527 + (this.rest.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<a>(comp, second) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<a>(comp, first) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        /// <summary>
        /// Uses the F# generic equality comparer so the default hash agrees with default equality.
        /// </summary>
        public sealed override int GetHashCode() {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Structural equality under the supplied comparer: null or an object of another type gives
        /// false, and fields are checked first, second, then rest, stopping at the first mismatch.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
            if (this != null) {
                AltErrors<a> obj2 = obj as AltErrors<a>;
                if (obj2 != null) {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<a>(comp, first, obj2.first)) {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<a>(comp, second, obj2.second)) {
                            // rest is compared by its own structural Equals under the same
                            // comparer.
                            return rest.Equals((object)obj2.rest, comp);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Combines e1 with any IAltSemiGroup value: e2 is turned into an AltSemiGroupItem by its
        /// ToItem, then handed to e1's explicit Append. When e2 is itself an AltErrors, its ToItem
        /// yields a SemiGroup item, so all of e2's errors land after e1's rest; neither operand is
        /// changed.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static AltErrors<a> op_PlusBar(AltErrors<a> e1, IAltSemiGroup<a, AltErrors<a>> e2) {
            return ((IAltSemiGroup<a, AltErrors<a>>)e1).Append(e2.ToItem());
        }

        /// <summary>
        /// Flattens to first, second, then rest, so the result always has at least two elements and
        /// keeps their order.
        /// </summary>
        public Microsoft.FSharp.Collections.FSharpList<a> ToList() {
            return Microsoft.FSharp.Collections.FSharpList<a>.Cons(first, Microsoft.FSharp.Collections.FSharpList<a>.Cons(second, rest));
        }

        /// <summary>
        /// Accepts two shapes: a single Item is added as a one-element list at the end of rest, and
        /// any other value is cast to SemiGroup and its whole ToList is added there. For example
        /// {a, b, [c]} appended with SemiGroup {d, e, [f]} yields {a, b, [c; d; e; f]}. first and
        /// second never change, and F# list append copies rest, so each call costs time in
        /// proportion to the length of rest.
        /// </summary>
        AltErrors<a> IAltSemiGroup<a, AltErrors<a>>.Append(AltSemiGroupItem<AltErrors<a>, a> y) {
            if (y is AltSemiGroupItem<AltErrors<a>, a>.Item i) {
                return new AltErrors<a>(first, second, Microsoft.FSharp.Core.Operators.op_Append<a>(rest, Microsoft.FSharp.Collections.FSharpList<a>.Cons(i.item, Microsoft.FSharp.Collections.FSharpList<a>.Empty)));
            }
            AltSemiGroupItem<AltErrors<a>, a>.SemiGroup s = (AltSemiGroupItem<AltErrors<a>, a>.SemiGroup)y;
            return new AltErrors<a>(first, second, Microsoft.FSharp.Core.Operators.op_Append<a>(rest, s.item.ToList()));
        }

        /// <summary>
        /// Wraps this instance as a SemiGroup item, which makes the receiving Append splice in
        /// every error this value holds rather than adding it as one element.
        /// </summary>
        AltSemiGroupItem<AltErrors<a>, a> IAltSemiGroup<a, AltErrors<a>>.ToItem() {
            return AltSemiGroupItem<AltErrors<a>, a>.NewSemiGroup(this);
        }

        /// <summary>
        /// Default typed equality uses the F# ER mode, in which NaN equals itself, so a value stays
        /// equal to itself and consistent with GetHashCode even when its errors contain
        /// floating-point values.
        /// </summary>
        public bool Equals(AltErrors<a> obj) {
            if (this != null) {
                if (obj != null) {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<a>(first, obj.first)) {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<a>(second, obj.second)) {
                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<a>>(rest, obj.rest);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// A null or differently typed argument returns false before the typed Equals runs.
        /// </summary>
        public sealed override bool Equals(object obj) {
            AltErrors<a> obj2 = obj as AltErrors<a>;
            return (obj2 != null) && Equals(obj2);
        }
    }

    /// <summary>
    /// Two-case union of error groups: AllOf wraps an ApplicativeErrors value and OneOf wraps an
    /// AltErrors value. Values are built through NewAllOf and NewOneOf, because the case
    /// constructors are internal, and Tag, IsAllOf and IsOneOf find the case with type tests.
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    [Microsoft.FSharp.Core.RequireQualifiedAccessAttribute]
    [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
    public abstract class Errors<a> : System.IEquatable<Errors<a>>, System.Collections.IStructuralEquatable, System.IComparable<Errors<a>>, System.IComparable, System.Collections.IStructuralComparable {
        /// <summary>
        /// Case 0, holding an ApplicativeErrors group, rendered by ToString(indent, printItem)
        /// under the header "all of these".
        /// </summary>
        [System.Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(Errors<>.AllOfDebugView))]
        [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        public class AllOf : Errors<a> {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly ApplicativeErrors<a> item;

            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public ApplicativeErrors<a> Item {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return item;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AllOf(ApplicativeErrors<a> item)
                : base() {
                this.item = item;
            }
        }

        /// <summary>
        /// Case 1, holding an AltErrors group of at least two errors, rendered under the header
        /// "one of these".
        /// </summary>
        [System.Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(Errors<>.OneOfDebugView))]
        [System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
        public class OneOf : Errors<a> {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly AltErrors<a> item;

            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public AltErrors<a> Item {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return item;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal OneOf(AltErrors<a> item)
                : base() {
                this.item = item;
            }
        }

        /// <summary>
        /// Debugger proxy for AllOf, named in its DebuggerTypeProxy attribute, that shows only the
        /// wrapped Item in watch windows.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class AllOfDebugView {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly AllOf _obj;

            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public ApplicativeErrors<a> Item {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return _obj.item;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public AllOfDebugView(AllOf obj) {
                _obj = obj;
            }
        }

        /// <summary>
        /// Debugger proxy for OneOf, showing only its wrapped AltErrors in watch windows.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class OneOfDebugView {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly OneOf _obj;

            [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public AltErrors<a> Item {
                [System.Diagnostics.DebuggerNonUserCodeAttribute]
                get {
                    return _obj.item;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            public OneOfDebugView(OneOf obj) {
                _obj = obj;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
        public static Errors<a> NewAllOf(ApplicativeErrors<a> item) {
            return new AllOf(item);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsAllOf {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this is AllOf;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
        public static Errors<a> NewOneOf(AltErrors<a> item) {
            return new OneOf(item);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsOneOf {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return this is OneOf;
            }
        }

        /// <summary>
        /// 0 for AllOf and 1 for OneOf, matching the UnionCase indexes on the factory methods;
        /// CompareTo, Equals and GetHashCode work out the same numbers inline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Tag {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            get {
                return (this is OneOf) ? 1 : 0;
            }
        }

        /// <summary>
        /// Feeds the DebuggerDisplay attribute, whose nq flag shows the returned text without
        /// surrounding quotes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        [System.Runtime.CompilerServices.SpecialName]
        internal object __DebugDisplay() {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<Errors<a>, string>>((Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Errors<a>, string>, Microsoft.FSharp.Core.Unit, string, string, string>)(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Errors<a>, string>, Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A"))).Invoke(this);
        }

        public override string ToString() {
            return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<Errors<a>, string>>((Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Errors<a>, string>, Microsoft.FSharp.Core.Unit, string, string, Errors<a>>)(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Errors<a>, string>, Microsoft.FSharp.Core.Unit, string, string, Errors<a>>("%+A"))).Invoke(this);
        }

        /// <summary>
        /// Orders by case first, then by content. When the cases differ the result is this tag
        /// minus the other, so every AllOf (0) sorts before every OneOf (1), giving -1. When the
        /// cases match, the wrapped values are compared through their structural CompareTo with the
        /// F# generic comparer.
        /// </summary>
        public int CompareTo(Errors<a> obj) {
            if (this != null) {
                if (obj != null) {
                    int compareTo;
                    int num = (this is OneOf) ? 1 : 0;
                    int num2 = (obj is OneOf) ? 1 : 0;
                    if (num == num2) {
                        // The tags are equal here, so casting obj to the same case as this cannot
                        // fail.
                        if (this is AllOf) {
                            AllOf allOf = (AllOf)this;
                            AllOf allOf2 = (AllOf)obj;
                            compareTo = allOf.item.CompareTo((object)allOf2.item, Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                        } else {
                            OneOf oneOf = (OneOf)this;
                            OneOf oneOf2 = (OneOf)obj;
                            compareTo = oneOf.item.CompareTo((object)oneOf2.item, Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer);
                        }
                    } else {
                        compareTo = num - num2;
                    }
                    return compareTo;
                }
                return 1;
            }
            return (obj != null) ? (-1) : 0;
        }

        /// <summary>
        /// The direct cast means an argument of another type throws InvalidCastException.
        /// </summary>
        public int CompareTo(object obj) {
            return CompareTo((Errors<a>)obj);
        }

        /// <summary>
        /// Same case-then-content order as CompareTo(Errors), passing the caller's comparer on to
        /// the wrapped value.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp) {
            Errors<a> errors = (Errors<a>)obj;
            if (this != null) {
                if (errors != null) {
                    int compareTo;
                    int num = (this is OneOf) ? 1 : 0;
                    int num2 = (errors is OneOf) ? 1 : 0;
                    if (num == num2) {
                        if (this is AllOf) {
                            AllOf allOf = (AllOf)this;
                            AllOf allOf2 = (AllOf)errors;
                            compareTo = allOf.item.CompareTo((object)allOf2.item, comp);
                        } else {
                            OneOf oneOf = (OneOf)this;
                            OneOf oneOf2 = (OneOf)errors;
                            compareTo = oneOf.item.CompareTo((object)oneOf2.item, comp);
                        }
                    } else {
                        compareTo = num - num2;
                    }
                    return compareTo;
                }
                return 1;
            }
            return (errors != null) ? (-1) : 0;
        }

        /// <summary>
        /// Hashes the wrapped value and mixes in the case: AllOf starts the fold from 0 and OneOf
        /// from 1. With a seed of 1 the shift term is (1 &lt;&lt; 6) + (1 &gt;&gt; 2) = 64, so a
        /// OneOf hash sits 64 above an AllOf whose wrapped value hashes the same.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) {
            if (this != null) {
                int num = 0;
                int num2;
                if (this is AllOf) {
                    AllOf allOf = (AllOf)this;
                    num2 = (num = (-1640531527 + (allOf.item.GetHashCode(comp) + ((num << 6) + (num >> 2)))));
                } else {
                    OneOf oneOf = (OneOf)this;
                    num = 1;
                    num2 = (num = (-1640531527 + (oneOf.item.GetHashCode(comp) + ((num << 6) + (num >> 2)))));
                }
                return num2;
            }
            return 0;
        }

        public sealed override int GetHashCode() {
            return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Values of different cases are never equal; values of the same case defer to the wrapped
        /// value's Equals with the supplied comparer.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
            if (this != null) {
                Errors<a> errors = obj as Errors<a>;
                if (errors != null) {
                    int num = (this is OneOf) ? 1 : 0;
                    int num2 = (errors is OneOf) ? 1 : 0;
                    if (num == num2) {
                        if (this is AllOf) {
                            AllOf allOf = (AllOf)this;
                            AllOf allOf2 = (AllOf)(object)errors;
                            return allOf.item.Equals((object)allOf2.item, comp);
                        }
                        OneOf oneOf = (OneOf)this;
                        OneOf oneOf2 = (OneOf)(object)errors;
                        return oneOf.item.Equals((object)oneOf2.item, comp);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Renders a header line and then one line per error. The header text goes to String.indent
        /// together with indent, followed by a colon and a newline. printItem is curried: it is
        /// applied once to indent + 1, and the resulting function is mapped over every error. For
        /// example indent 0 on a OneOf holding x and y gives the indented "one of these", then ":",
        /// a newline, printItem 1 x, a newline and printItem 1 y.
        /// </summary>
        public string ToString(int indent, Microsoft.FSharp.Core.FSharpFunc<int, Microsoft.FSharp.Core.FSharpFunc<a, string>> printItem) {
            string text = null;
            Microsoft.FSharp.Collections.FSharpList<a> fSharpList = null;
            AllOf obj = this as AllOf;
            if (obj != null) {
                ApplicativeErrors<a> item = obj.item;
                text = "all of these";
                // The list starts with first, so an AllOf always renders at least one item line.
                fSharpList = Microsoft.FSharp.Collections.FSharpList<a>.Cons(item.first, item.rest);
            } else {
                OneOf obj2 = (OneOf)this;
                AltErrors<a> item2 = obj2.item;
                text = "one of these";
                // ToList puts first and second ahead of rest, so a OneOf always renders two or
                // more item lines.
                fSharpList = item2.ToList();
            }
            // Passing indent + 1 places the error lines one level deeper than the header.
            Microsoft.FSharp.Collections.FSharpList<string> obj3 = Microsoft.FSharp.Collections.ListModule.Map<a, string>(printItem.Invoke(indent + 1), fSharpList);
            // Lines are joined with Environment.NewLine between them, so no newline follows the
            // last one.
            string str = Microsoft.FSharp.Core.StringModule.Concat(System.Environment.NewLine, (System.Collections.Generic.IEnumerable<string>)obj3);
            // Each %P() marks a hole filled in order from the object array: the indented header,
            // the newline, then the joined error lines.
            return Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>((Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string>)(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, System.Tuple<string, string, string>>("%P():%P()%P()", new object[3] { String.indent<string>(indent, text), System.Environment.NewLine, str }, (System.Type[])null)));
        }

        /// <summary>
        /// Typed equality: the cases must match, and then the wrapped values compare with their own
        /// typed Equals.
        /// </summary>
        public bool Equals(Errors<a> obj) {
            if (this != null) {
                if (obj != null) {
                    int num = (this is OneOf) ? 1 : 0;
                    int num2 = (obj is OneOf) ? 1 : 0;
                    if (num == num2) {
                        if (this is AllOf) {
                            AllOf allOf = (AllOf)this;
                            AllOf allOf2 = (AllOf)obj;
                            return allOf.item.Equals(allOf2.item);
                        }
                        OneOf oneOf = (OneOf)this;
                        OneOf oneOf2 = (OneOf)obj;
                        return oneOf.item.Equals(oneOf2.item);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// A null or differently typed argument returns false before the typed Equals runs.
        /// </summary>
        public sealed override bool Equals(object obj) {
            Errors<a> obj2 = obj as Errors<a>;
            return (obj2 != null) && Equals(obj2);
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot derive new cases from the union.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        internal Errors()
            : base() {
        }
    }
}
