namespace Lunula.Tests;

// Job 2: the lunula REPL reads each form, evaluates it with the interpreter in toplevel-env and prints the result.
public class ReplTests
{
    [Fact]
    public void ReplEvaluatesFormsReportsErrorsAndQuits()
    {
        var output = Programs.Run("003_Lunula", "lunula", input:
            "(define (sq x) (* x x))\n" +
            "(sq 12)\n" +
            "(if (> 2 1) 'yes 'no)\n" +
            "((lambda (a b) (+ a b)) 1 2)\n" +
            "(car '(1 2 3))\n" +
            "undefined-symbol\n" +
            "(quit)\n");

        var lines = output.Split('\n').Select(l => l.Trim()).Where(l => l != "").ToList();
        Assert.Equal("Lunula 0.2.1", lines[0]);
        Assert.Equal("type (quit) to exit", lines[1]);
        // each form is prompted with "> "; the printed value follows the prompt
        var results = lines.Skip(2).Select(l => l.StartsWith(">") ? l.Substring(1).Trim() : l).Where(l => l != "").ToList();
        Assert.Equal(6, results.Count);
        Assert.DoesNotContain("ERROR", results[0]);
        Assert.Equal(new[] { "144", "yes", "3", "1" }, results.Skip(1).Take(4));
        Assert.StartsWith("ERROR: ", results[5]);
        Assert.Contains("undefined-symbol", results[5]);
    }
}
