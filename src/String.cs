namespace Beltanor.Extensions.Configuration.FSharp {
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    internal static class String {
        /// <summary>
        /// The value's text after indent levels of two spaces each.
        /// </summary>
        public static string indent<a>(int indent, a value) {
            return Microsoft.FSharp.Core.StringModule.Replicate(indent * 2, " ") + Microsoft.FSharp.Core.Operators.ToString<a>(value);
        }
    }
}
