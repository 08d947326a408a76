using Beltanor.Extensions.Configuration.FSharp;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

// Two sources for the port both failed; a third group of sources failed as well.
var alternatives = new AltErrors<string>("port: not in appsettings.json", "port: PORT is not set", FSharpList<string>.Empty);
alternatives = AltErrors<string>.op_PlusBar(alternatives, new AltErrors<string>("port: --port is missing", "port: no default", FSharpList<string>.Empty));
var oneOf = Errors<string>.NewOneOf(alternatives);
var allOf = Errors<string>.NewAllOf(new ApplicativeErrors<string>("host: empty", FSharpList<string>.Cons("timeout: not a number", FSharpList<string>.Empty)));

// Items are indented two spaces a level, as the header is.
var printItem = FSharpFunc<int, FSharpFunc<string, string>>.FromConverter(
    indent => FSharpFunc<string, string>.FromConverter(text => new string(' ', 2 * indent) + text));

foreach (var errors in new[] { oneOf, allOf }) {
    System.Console.WriteLine(errors.ToString());
    System.Console.WriteLine(errors.ToString(0, printItem));
}
