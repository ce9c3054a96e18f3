using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BChange.Tests
{
  /// <summary>
  /// Batch mode and the replacement rules of FN.Run, through the program's own entry point and FN.
  /// </summary>
  public class BatchTests : System.IDisposable
  {
    private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public BatchTests()
    {
      Directory.CreateDirectory(_dir);
      FN.MainForm = null;
    }

    public void Dispose()
    {
      Directory.Delete(_dir, true);
    }

    private string Write(string name, string text)
    {
      string path = Path.Combine(_dir, name);
      File.WriteAllText(path, text);
      return path;
    }

    private static void Main(params string[] args)
    {
      typeof(FN).Assembly.EntryPoint.Invoke(null, new object[] { args });
    }

    /// <summary>Loads the rules as batch mode does and runs them on the input text.</summary>
    private string Apply(string rules, string input)
    {
      string output = Path.Combine(_dir, "out.txt");
      Assert.True(FN.Load(Write("rules.bch", rules)));
      Assert.True(FN.Run(Write("in.txt", input), output));
      return File.ReadAllText(output);
    }

    [Fact]
    public void BatchModeWritesOutputAndLogsFailures()
    {
      string rules = Write("rules.bch", "0|Hund|Katze\r\n1|katze|Maus\r\n0|\\t|; \r\n");
      string input = Write("in.txt", "Der Hund\tbellt. Die KATZE schläft.");
      string output = Path.Combine(_dir, "out.txt");

      Main(rules, input, output);

      Assert.Equal("Der Maus; bellt. Die Maus schläft.", File.ReadAllText(output));
      Assert.Empty(Application.OpenForms);

      // Without the rule file or the input file the program ends without output.
      File.Delete(output);
      Main(Path.Combine(_dir, "missing.bch"), input, output);
      Main(rules, Path.Combine(_dir, "missing.txt"), output);
      Assert.False(File.Exists(output));

      string log = Path.ChangeExtension(Application.ExecutablePath, ".log");
      File.Delete(log);
      Main(rules, input, Path.Combine(_dir, "missing", "out.txt"));
      Assert.Contains("Run Error", File.ReadAllText(log));
    }

    [Fact]
    public void RulesRunInListOrderOnTheTextOfTheRulesBefore()
    {
      // The second rule matches only what the first one wrote; the case-sensitive rule leaves "A".
      Assert.Equal("c A", Apply("0|a|b\n0|b|c\n", "a A"));
    }

    [Fact]
    public void CaseInsensitiveReplacementMayContainTheFindText()
    {
      Assert.Equal("xab xab", Apply("1|a|xab\n", "a A"));
    }

    [Fact]
    public void EachEscapeIsReadOnceFromLeftToRight()
    {
      // "\\" is one backslash, also before a letter that would make another escape.
      Assert.Equal(@"Pfad D:\neu\x, drei\n", Apply(@"0|C:\\temp|D:\\neu" + "\n" + @"1|ZWEI|drei\\n", @"Pfad C:\temp\x, zwei"));
    }

    [Fact]
    public void MalformedRuleLinesAreSkipped()
    {
      Assert.Equal("b-c", Apply("Unsinn\n0|a\n\n0|a|b|c\n0||x\n0|a|b\n0|x|c\n", "a-x"));
    }
  }
}
