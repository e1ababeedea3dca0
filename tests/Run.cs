/*
 * Starts the built program under dotnet in a working directory of its own, feeds it standard
 * input, and gathers its output, error text, exit code and directory into one result. Tests then
 * read files the program left in that directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

/// <summary>Runs the built program through its start, as a separate process in a fresh directory.</summary>
public sealed class Run {
  public string Out, Err, Dir;
  public int Code;

  public static string NewDir() {
    // The N format gives 32 hex digits without hyphens, so each run gets a new directory and files
    // written by one test cannot be seen by another.
    string dir = Path.Combine(Path.GetTempPath(), "part_" + Guid.NewGuid().ToString("N"));
    Directory.CreateDirectory(dir);
    return dir;
  }

  public static Run Part(string name, string stdin = null, string dir = null, params string[] args) {
    dir = dir ?? NewDir();
    var psi = new ProcessStartInfo("dotnet") {
      WorkingDirectory = dir,
      RedirectStandardInput = true,
      RedirectStandardOutput = true,
      RedirectStandardError = true,
      StandardOutputEncoding = Encoding.Latin1,
      StandardErrorEncoding = Encoding.Latin1,
    };
    psi.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "program.dll"));
    if (name != null) psi.ArgumentList.Add(name);
    foreach (string a in args) psi.ArgumentList.Add(a);
    using var p = Process.Start(psi);
    // Both reads start before stdin is written or the exit is awaited, so a child that fills a
    // pipe buffer is not left blocked.
    var err = p.StandardError.ReadToEndAsync();
    var output = p.StandardOutput.ReadToEndAsync();
    if (stdin != null) p.StandardInput.Write(stdin);
    // Closing stdin, even when none was given, makes the program see end of input instead of
    // waiting.
    p.StandardInput.Close();
    if (!p.WaitForExit(60000)) {
      // Killing with true also ends any processes the program started, and the throw fails the
      // test.
      p.Kill(true);
      throw new TimeoutException(name + " did not end within 60 s");
    }
    p.WaitForExit();
    return new Run { Out = output.Result, Err = err.Result, Code = p.ExitCode, Dir = dir };
  }

  /// <summary>Runs guitare on the commands given and checks that the session ended cleanly.</summary>
  public static Run Guitare(string stdin, string dir = null) {
    Run r = Part("guitare", stdin, dir);
    Xunit.Assert.Equal("", r.Err);
    Xunit.Assert.Equal(0, r.Code);
    return r;
  }

  /// <summary>
  /// Empty entries are dropped, so blank lines vanish and a final newline gives no empty last line;
  /// any carriage returns stay in the lines.
  /// </summary>
  public string[] Lines => Out.Split('\n', StringSplitOptions.RemoveEmptyEntries);
}
