/*
 * Starts the program, and compiles an F# project to C++: each top-level let of its files, in their
 * order, becomes an auto declaration in a .cpp file beside the project.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

public static partial class Program
{
    public static int Main(string[] args) => main(args);

    public static int compile(string fsproj)
    {
        File.WriteAllLines(Path.ChangeExtension(fsproj, "cpp"), XDocument.Load(fsproj).Descendants("Compile")
            .SelectMany((XElement item) => File.ReadLines(Path.Combine(Path.GetDirectoryName(fsproj), item.Attribute("Include").Value)))
            .Select((string line) => Regex.Match(line, @"^let (\w+)( \w+)* = (.+)"))
            .Where((Match binding) => binding.Success)
            .Select((Match binding) => binding.Groups[2].Success
                ? $"auto {binding.Groups[1]}({string.Join(", ", binding.Groups[2].Captures.Select((Capture parameter) => "auto" + parameter))}) {{ return {binding.Groups[3]}; }}"
                : $"auto {binding.Groups[1]} = {binding.Groups[3]};"));
        return 0;
    }
}
