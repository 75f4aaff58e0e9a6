using Xunit;

namespace Lunula.Tests;

// The lunula REPL reads each form, evaluates it with the interpreter in toplevel-env and prints the result.
public class ReplTests
{
    // Runs lunula with the forms piped in (under a locale, if one is given); returns the banner lines and what
    // follows each "> " prompt.
    static (List<string> Banner, List<string> Results) Repl(params string[] forms) => ReplUnder(null, forms);

    static (List<string> Banner, List<string> Results) ReplUnder(string locale, params string[] forms)
    {
        var output = Programs.Run("003_Lunula", "lunula", input: string.Join("\n", forms) + "\n", locale: locale);
        var lines = output.Split('\n').Select(l => l.TrimEnd('\r')).ToList();
        var banner = lines.TakeWhile(l => !l.StartsWith("> ")).Where(l => l != "").ToList();
        // Prompts with nothing after them are dropped. So are forms that print nothing, such as a
        // comment or (quit).
        var results = lines.Where(l => l.StartsWith("> ")).Select(l => l.Substring(2)).Where(l => l != "").ToList();
        return (banner, results);
    }

    [Fact]
    public void ReplEvaluatesFormsReportsErrorsAndQuits()
    {
        var (banner, results) = Repl(
            "(define (sq x) (* x x))",
            "(sq 12)",
            "(if (> 2 1) 'yes 'no)",
            "((lambda (a b) (+ a b)) 1 2)",
            "(car '(1 2 3))",
            "undefined-symbol",
            "(quit)");

        Assert.Equal(new[] { "Lunula 0.2.1", "type (quit) to exit" }, banner);
        // Seven forms give six results, because (quit) prints nothing after its prompt.
        Assert.Equal(6, results.Count);
        Assert.DoesNotContain("ERROR", results[0]);
        // Skip(1) steps past the define, whose text is checked only for the absence of an error.
        Assert.Equal(new[] { "144", "yes", "3", "1" }, results.Skip(1).Take(4));
        Assert.StartsWith("ERROR: ", results[5]);
        Assert.Contains("undefined-symbol", results[5]);
    }

    // Rules of the interpreter the job test does not reach: set!, begin, closures over their defining frame,
    // internal defines, a wrong argument count reported as an error with the loop going on, and eqv? / equal?
    // on numbers, chars and lists.
    [Fact]
    public void InterpreterSetBeginClosuresDefinesAndArgumentCounts()
    {
        var (_, results) = Repl(
            "(define x 1)",
            "(set! x (+ x 1))",
            "x",
            "(begin 1 2 3)",
            "(define (make-adder n) (lambda (y) (+ n y)))",
            "((make-adder 10) 5)",
            "(define (f a) (define b (* a 2)) (+ a b))",
            "(f 3)",
            "(car '(1 2) '(3))",
            "x",
            "(eqv? 2 2)",
            "(eqv? #\\a #\\a)",
            "(eqv? 2 3)",
            "(equal? '(1 (2 #\\c)) '(1 (2 #\\c)))",
            "(equal? '(1 2) '(1 3))",
            "(quit)");

        Assert.Equal("2", results[2]);
        Assert.Equal("3", results[3]);
        Assert.Equal("15", results[5]);
        Assert.Equal("9", results[7]);
        // results[9] shows the loop went on after the error with x still 2.
        Assert.StartsWith("ERROR: Too many arguments given to function 'car'", results[8]);
        Assert.Equal("2", results[9]);
        Assert.Equal(new[] { "#t", "#t", "#f", "#t", "#f" }, results.GetRange(10, 5));
    }

    // Rules of the reader the job test does not reach: strings with escapes, chars, booleans, numbers,
    // dotted pairs, comments and quasiquote with unquote / unquote-splicing.
    [Fact]
    public void ReaderReadsLiteralsPairsCommentsAndQuasiquote()
    {
        var (_, results) = Repl(
            "'(a \"s\\nt\" #\\c #t #f 1.5 -2)",
            "'(1 (2 3) . 4)",
            "; a comment line",
            "`(1 ,(+ 1 1) ,@(list 3 4))",
            "(quit)");

        // The comment line gives no result, so four forms yield three results. The string prints
        // with its \n escape restored.
        Assert.Equal(new[] { "(a \"s\\nt\" #\\c #t #f 1.5 -2)", "(1 (2 3) . 4)", "(1 2 3 4)" }, results);
    }

    // Numerals are read and printed with a dot whatever the culture: under de-DE, "1.5" is one and a half, not 15.
    [Fact]
    public void DecimalsReadAndPrintTheSameUnderACommaCulture()
    {
        // LC_ALL selects a culture whose decimal separator is a comma.
        var (_, results) = ReplUnder("de_DE.UTF-8", "(+ 1.5 1)", "(string->number \"2.25\")", "(quit)");

        Assert.Equal(new[] { "2.5", "2.25" }, results);
    }
}
