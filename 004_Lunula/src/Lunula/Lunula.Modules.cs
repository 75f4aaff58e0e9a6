/*
 * Compiles a module's C# source into a library on disk and loads such a library, starting its
 * module classes. Compilation references the host's loaded, file-backed assemblies, so module code
 * binds to the same runtime types, and Init runs once per concrete module type found.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

namespace Lunula {
    public partial class Lunula {
        // compile-file: builds the C# written for a module into an assembly beside it; returns its file name
        public static object CompileAssembly(object csFileName, object dllFileName) {
            // Dynamic or in-memory assemblies have no file to reference, so they are skipped.
            var references = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a.Location != "")
                .Concat(new[] { Assembly.Load("System.Runtime"), Assembly.Load("netstandard") })
                .Select(a => MetadataReference.CreateFromFile(a.Location));
            // A second syntax tree adds a global using static of the Lunula class, letting module
            // source call its static members unqualified.
            var compilation = CSharpCompilation.Create(
                Path.GetFileNameWithoutExtension((string)dllFileName),
                new[] { CSharpSyntaxTree.ParseText(File.ReadAllText((string)csFileName)), CSharpSyntaxTree.ParseText("global using static Lunula.Lunula;") },
                references,
                new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));
            var result = compilation.Emit((string)dllFileName);
            if (!result.Success)
                throw new LunulaException(string.Join("\n", result.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error)));
            return dllFileName;
        }

        // load of a .dll: creates each module class of the assembly and runs its Init()
        public static object LoadAssembly(object dllFileName) {
            // Loading from bytes leaves the file unlocked, so it can be rewritten later.
            var assembly = Assembly.Load(File.ReadAllBytes((string)dllFileName));
            foreach (var type in assembly.GetTypes().Where(t => typeof(LunulaModule).IsAssignableFrom(t) && !t.IsAbstract))
                ((LunulaModule)Activator.CreateInstance(type)).Init();
            return Void.TheVoidValue;
        }
    }
}
