/*
 * Holds an immutable, non-empty run of errors as a head value plus an F# list of the remaining
 * ones. The constructor stores both values, and the two properties only read them back.
 * Comparison, hashing and the comparer-taking Equals pass each field to F# generic helpers or to
 * the list's own structural methods. Those methods use the caller's comparer, so element types
 * decide how single errors compare. The typed Equals uses F#'s default equality instead.
 */
namespace Beltanor.Extensions.Configuration.FSharp {
    /// <summary>
    /// Errors that all apply. The shape first, rest means a value always holds at least one entry.
    /// Equality, hashing and ordering are structural over the two fields.
    /// </summary>
    [System.Serializable]
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class ApplicativeErrors<a> : System.IEquatable<ApplicativeErrors<a>>, System.Collections.IStructuralEquatable, System.Collections.IStructuralComparable {
        /// <summary>
        /// Hidden from the debugger so that only the First and Rest properties show; it is assigned
        /// once, in the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly a first;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly Microsoft.FSharp.Collections.FSharpList<a> rest;

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public a First {
            get {
                return first;
            }
        }

        [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public Microsoft.FSharp.Collections.FSharpList<a> Rest {
            get {
                return rest;
            }
        }

        public ApplicativeErrors(a first, Microsoft.FSharp.Collections.FSharpList<a> rest) {
            this.first = first;
            this.rest = rest;
        }

        /// <summary>
        /// Orders by first, then rest, each through the passed comparer. A null argument sorts
        /// before any instance.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp) {
            // A null argument passes this cast, but a non-null object of another type throws
            // InvalidCastException here.
            ApplicativeErrors<a> applicativeErrors = (ApplicativeErrors<a>)obj;
            if (this != null) {
                if (applicativeErrors != null) {
                    // A non-zero result from the head decides the order, so rest is never
                    // compared. For example, with heads "a" and "b" a negative number is returned
                    // at once.
                    int num = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<a>(comp, first, applicativeErrors.first);
                    if (num < 0) {
                        return num;
                    }
                    if (num > 0) {
                        return num;
                    }
                    // Reached only when the heads tie. The lists are then ordered by their own
                    // structural comparison, using the same comparer.
                    return rest.CompareTo(applicativeErrors.rest, comp);
                }
                return 1;
            }
            return (applicativeErrors != null) ? (-1) : 0;
        }

        public int GetHashCode(System.Collections.IEqualityComparer comp) {
            if (this != null) {
                int num = 0;
                // Fields are folded in reverse declaration order, rest then first, as in AltErrors.
                num = -1640531527 + (rest.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                num = -1640531527 + (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<a>(comp, first) + ((num << 6) + (num >> 2)));
                return num;
            }
            return 0;
        }

        public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
            if (this != null) {
                // Unlike the cast in CompareTo, "as" turns an object of another type into null, so
                // this method returns false instead of throwing.
                ApplicativeErrors<a> obj2 = obj as ApplicativeErrors<a>;
                if (obj2 != null) {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<a>(comp, first, obj2.first)) {
                        return rest.Equals((object)obj2.rest, comp);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Compares fields with F#'s equivalence-relation equality in declaration order and stops
        /// at the first mismatch.
        /// </summary>
        public bool Equals(ApplicativeErrors<a> obj) {
            if (this != null) {
                if (obj != null) {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<a>(first, obj.first)) {
                        // The list is compared as a whole with the same equivalence-relation
                        // equality, so each pair of elements is checked in order.
                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<a>>(rest, obj.rest);
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }
    }
}
