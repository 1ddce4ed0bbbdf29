/*
 * Echoes the arguments and working folder, then returns compile's result for a single project path
 * as the exit code, or prints usage and returns -2 for any other argument count.
 */
using Microsoft.FSharp.Core;
using System;
using System.IO;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class Program
{
    [EntryPoint]
    public static int main(string[] args)
    {
        // The args array is formatted with %A, and the current directory follows it on the same
        // line.
        PrintfFormat<Unit, TextWriter, Unit, Unit> argumentsFormat = new PrintfFormat<Unit, TextWriter, Unit, Unit, Tuple<string[], string>>("Arguments passed to function : %A%P() %P()", new object[] { args, Environment.CurrentDirectory }, new Type[] { typeof(string[]) });
        ExtraTopLevelOperators.PrintFormatLine<Unit>(argumentsFormat);
        if (args.Length == 1)
        {
            return compile(args[0]);
        }
        else
        {
            PrintfFormat<Unit, TextWriter, Unit, Unit> usageFormat = new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>("FsToCpp fsproj");
            ExtraTopLevelOperators.PrintFormatLine<Unit>(usageFormat);
            return -2;
        }
    }
}
