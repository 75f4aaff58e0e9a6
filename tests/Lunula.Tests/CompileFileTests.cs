using Xunit;

namespace Lunula.Tests;

// (compile-file "in.lun" "out.cs") at the lunula REPL writes C# that, built with the runtime files, runs the program.
public class CompileFileTests
{
    // The compiled program has only what its source defines, so the source brings its own small prelude (native calls into the runtime).
    const string Source = """
        (define (car x) (native-call Cons.Car x))
        (define (cdr x) (native-call Cons.Cdr x))
        (define (null? x) (native-call IsNull x))
        (define (cons? x) (native-call IsCons x))
        (define (= a b) (native-call NumberEqual a b))
        (define (* a b) (native-call TwoArgMultiply a b))
        (define (- a b) (native-call TwoArgMinus a b))
        (define (+ a b) (native-call TwoArgPlus a b))
        (define (string-append a b) (native-call StringAppend a b))
        (define (->string x)
          (if (cons? x)
              (string-append "(" (string-append (items->string x) ")"))
              (if (native-call IsSymbol x) (native-call SymbolToString x) (native-call StaticToString x))))
        (define (items->string x)
          (if (null? (cdr x))
              (->string (car x))
              (string-append (->string (car x)) (string-append " " (items->string (cdr x))))))
        (define (display x) (native-call WriteString (->string x) (native-call GetStdOut)))
        (define (newline) (display "\n"))
        (define (format fmt . args)
          (define (loop chars args out)
            (cond ((null? chars) out)
                  ((and (native-call CharEquals (car chars) #\~) (cons? (cdr chars)))
                   (loop (cdr (cdr chars)) (cdr args) (string-append out (->string (car args)))))
                  (else (loop (cdr chars) args (string-append out (native-call ListToString (cons (car chars) '())))))))
          (loop (native-call StringToList fmt) args ""))

        (define greeting "hello world!")
        (define (fact n) (if (= n 0) 1 (* n (fact (- n 1)))))
        (define twice (lambda (f x) (f (f x))))
        (display greeting)
        (newline)
        (display (format "The factorial of ~A is ~A" 10 (fact 10)))
        (newline)
        (let ((a 3) (b 4))
          (display `(sum ,(+ a b) and product ,(* a b)))
          (newline))
        (display (twice (lambda (x) (* x x)) 3))
        (newline)
        """;

    [Fact]
    public void CompileFileWritesCSharpThatBuildsWithTheRuntimeAndRuns()
    {
        // A fresh, uniquely named directory, so a hello.cs left by an earlier run cannot satisfy
        // the File.Exists check below.
        var dir = Directory.CreateTempSubdirectory("lunula-compile-file").FullName;
        var lun = Path.Combine(dir, "hello.lun");
        var cs = Path.Combine(dir, "hello.cs");
        File.WriteAllText(lun, Source);

        // (quit) ends the REPL so Run returns. The two paths go as they are into lunula string
        // literals, so they must read back as the same text.
        var repl = Programs.Run("003_Lunula", "lunula", input: $"(compile-file \"{lun}\" \"{cs}\")\n(quit)\n");
        // The REPL transcript is the failure message, so a compile-file error shows up when no
        // file was written.
        Assert.True(File.Exists(cs), repl);
        var code = File.ReadAllText(cs);
        // The generated file is part of the partial Lunula class. The two runtime files compiled
        // in below complete it.
        Assert.Contains("public partial class Lunula", code);
        Assert.Contains(" public void Run() {", code);
        Assert.Contains("LoadIntrinsics();", code);

        // Default compile items are off because the glob would also pick up hello.cs, which is
        // listed explicitly, and list it twice. With a single $, only {Programs.Root} is
        // interpolated and $(NoWarn) reaches MSBuild unchanged.
        File.WriteAllText(Path.Combine(dir, "hello.csproj"), $"""
            <Project Sdk="Microsoft.NET.Sdk">
              <PropertyGroup>
                <OutputType>Exe</OutputType>
                <TargetFramework>net10.0</TargetFramework>
                <Nullable>disable</Nullable>
                <ImplicitUsings>disable</ImplicitUsings>
                <EnableDefaultCompileItems>false</EnableDefaultCompileItems>
                <NoWarn>$(NoWarn);CS0162;CS0168;CS0169;CS0219;CS0414;CS0649;CS0108;CS0114;CS8981;CS0105;CS1717;CS0659;CS0661;CS0660;CS0693;CA2200</NoWarn>
              </PropertyGroup>
              <ItemGroup>
                <Compile Include="hello.cs" />
                <Compile Include="{Programs.Root}/001_output/src/Lunula/Lunula.RuntimeTypes.cs" />
                <Compile Include="{Programs.Root}/003_Lunula/src/Lunula/Lunula.cs" />
              </ItemGroup>
            </Project>
            """);
        var build = Programs.Dotnet("build -nologo", workingDirectory: dir);
        Assert.Contains("Build succeeded", build);

        // dotnet build defaults to Debug whatever configuration the tests run under, hence the
        // fixed bin/Debug path.
        var output = Programs.Dotnet(Path.Combine("bin", "Debug", "net10.0", "hello.dll"), workingDirectory: dir);
        // 10! = 3628800. With a = 3 and b = 4 the sum is 7 and the product 12. twice squares 3 to
        // 9, then 9 to 81. CRLF is folded so the check holds on Windows too.
        Assert.Equal("hello world!\nThe factorial of 10 is 3628800\n(sum 7 and product 12)\n81\n", output.Replace("\r\n", "\n"));
    }
}
