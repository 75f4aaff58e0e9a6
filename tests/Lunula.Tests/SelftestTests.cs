using Xunit;

namespace Lunula.Tests;

public class SelftestTests
{
    // lunula-selftest runs the self-test suite of 001: one line per check, "<name>    PASSED" or "<name>    FAILED...".
    [Fact]
    public void SelftestRunsToItsEndAndEveryCheckPasses()
    {
        var lines = Programs.Run("001_output", "lunula-selftest")
            .Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd('\r')).ToArray();

        Assert.All(lines, l => Assert.EndsWith("    PASSED", l));
        // Assert.All would also pass on a run that stopped early, so the count and the last check
        // pin down that the run reached its end.
        Assert.Equal(106, lines.Length);
        Assert.Equal("vector 5    PASSED", lines[^1]);
    }
}
