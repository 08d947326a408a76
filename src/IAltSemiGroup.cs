namespace Beltanor.Extensions.Configuration.FSharp {
    /// <summary>
    /// A group that can take one more item, or a whole group of the same kind, and give itself as
    /// an item for another group's Append.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    public interface IAltSemiGroup<item, group> {
        group Append(AltSemiGroupItem<group, item> y);

        AltSemiGroupItem<group, item> ToItem();
    }
}
