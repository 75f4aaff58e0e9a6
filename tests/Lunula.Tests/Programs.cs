using System.Diagnostics;

namespace Lunula.Tests;

// Starts a built program of this repository as a user would: a process, input in, output read.
public static class Programs
{
    public static readonly string Root = FindRoot();
    /// <summary>
    /// The test binary sits in bin/&lt;Configuration&gt;/net10.0, so the programs are expected to
    /// be built in the same configuration.
    /// </summary>
    static readonly string Configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;

    static string FindRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        // If no README.md exists above the test binary, dir becomes null and this throws.
        while (!File.Exists(Path.Combine(dir.FullName, "README.md")))
            dir = dir.Parent;
        return dir.FullName;
    }

    public static string Dll(string project, string name) =>
        Path.Combine(Root, project, "bin", Configuration, "net10.0", name + ".dll");

    public static string Run(string project, string name, string arguments = "", string input = "", string workingDirectory = null, string locale = null) =>
        Dotnet($"\"{Dll(project, name)}\" {arguments}", input, workingDirectory, locale);

    // Runs `dotnet <arguments>` (a built program, or a command such as build) and returns what it printed;
    // a locale (LC_ALL) sets the culture the program runs under.
    public static string Dotnet(string arguments, string input = "", string workingDirectory = null, string locale = null)
    {
        var info = new ProcessStartInfo("dotnet", arguments)
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = workingDirectory ?? Root,
        };
        if (locale != null)
            info.Environment["LC_ALL"] = locale;
        using var process = Process.Start(info);
        // stderr is drained asynchronously while stdout is read, so a full stderr pipe cannot
        // block the child.
        var stderr = process.StandardError.ReadToEndAsync();
        process.StandardInput.Write(input);
        // Closing stdin gives the program end of input once the piped forms run out.
        process.StandardInput.Close();
        var stdout = process.StandardOutput.ReadToEnd();
        // Two minutes. Kill(true) also ends child processes, such as the build servers started by
        // build.
        if (!process.WaitForExit(120_000))
        {
            process.Kill(true);
            throw new TimeoutException($"dotnet {arguments} did not end; it printed:\n{stdout}");
        }
        // stderr is appended after stdout, not interleaved with it.
        return stdout + stderr.Result;
    }
}
