using Xunit;
using static Lunula.Lunula;

namespace Lunula.Tests;

// lunula-modules: the run-tests module (prelude + its test suite) and the hello-world module, started as a user would.
public class ModulesTests
{
    // run-tests compiles and loads ../test/hello-world.lun, so it runs from a directory beside 004_Lunula/test
    static readonly Lazy<string> Output = new(() => Programs.Run("004_Lunula", "lunula-modules",
        workingDirectory: Path.Combine(Programs.Root, "004_Lunula", "src")));

    [Fact]
    public void RunTestsPassesEveryTest()
    {
        // Both facts read the one run held by the Lazy Output, so the suite runs once per test
        // class.
        var lines = Output.Value.Split('\n').Select(l => l.TrimEnd('\r')).ToList();
        var tests = lines.Count(l => l.StartsWith("--> Testing: "));
        Assert.DoesNotContain("FAILED", Output.Value);
        Assert.DoesNotContain("Unhandled exception", Output.Value);
        // With no tests run, the PASSED count would equal the zero header count, so a floor on the
        // number of tests is needed.
        Assert.True(tests > 140, Output.Value);
        // Every "--> Testing: " header must be followed by exactly one PASSED line.
        Assert.Equal(tests, lines.Count(l => l == "    PASSED"));
        Assert.Contains("--> Testing: (hw-factorial 12)\n    PASSED", Output.Value.Replace("\r", ""));
    }

    [Fact]
    public void HelloWorldPrintsAfterTheSuite()
    {
        var lines = Output.Value.Replace("\r", "").TrimEnd('\n').Split('\n');
        // The last two lines come from the hello-world module, and the line before them is the
        // suite's final PASSED, so nothing is printed in between.
        Assert.Equal(new[] { "hello world!", "The factorial of 10 is 3628800" }, lines[^2..]);
        Assert.Equal("    PASSED", lines[^3]);
    }
}

// The runtime statics the modules rest on, where the job tests above would not catch a fault.
public class ModulesRuntimeRules
{
    /// <summary>
    /// The environment argument is ignored; f sees only the arguments.
    /// </summary>
    static Procedure Proc(Func<object[], object> f) => new Procedure("p", null, (e, a) => f(a));

    [Fact]
    public void ToplevelLookupBindingIsSharedAndUnboundUntilAssigned()
    {
        var name = Symbol.Intern("modules-rule-unbound");
        var binding = ToplevelLookupBinding(name);
        // Lookups of the same name return one shared binding, so a define made later is seen
        // through a binding fetched earlier.
        Assert.Same(binding, ToplevelLookupBinding(name));
        Assert.Equal("Symbol modules-rule-unbound is not defined.", Assert.Throws<SymbolNotFoundException>(() => binding.Value).Message);
        ToplevelDefine(name, 1.0);
        Assert.Equal(1.0, binding.Value);
        // @apply is bound without any define here.
        Assert.NotNull(ToplevelLookupBinding(Symbol.Intern("@apply")).Value);
    }

    [Fact]
    public void BounceRunsBothTrampolineForms()
    {
        var countdown = (Procedure)null;
        // countdown is declared first so the lambda can capture the variable and read it after
        // assignment. 100000 bounces is deep enough that nesting one call per bounce would exhaust
        // the stack.
        countdown = Proc(a => (double)a[0] == 0 ? "done" : new Trampoline(countdown, (double)a[0] - 1));
        Assert.Equal("done", Bounce(new Trampoline(countdown, 100000.0)));
        // The older form is a cons of Symbol.TRAMPOLINE and a thunk that returns the next
        // trampoline.
        Assert.Equal("old", Bounce(Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => new Trampoline(Proc(a => "old"))))));
    }
}
