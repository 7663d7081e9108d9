/*
 * Checks that Consolerun returns only a process's standard output, and that RunCmd joins each
 * command's output in the given order.
 */
using MP3_to_PES2014_s_playlist_by_mivatro;
using Xunit;

public class ConsolerunTests
{
    [Fact]
    public void RunReturnsStandardOutputOnly()
    {
        // With sh -c, the first word after the script becomes $0, so "one two" is echoed, while
        // "err" goes to stderr and must not appear.
        string output = Consolerun.Run("sh", "-c \"read x; echo $0 $1; echo err >&2\" one two");

        Assert.Equal("one two\n", output);
    }

    [Fact]
    public void RunCmdRunsCommandsInOrder()
    {
        Assert.Equal("one\ntwo\n", Consolerun.RunCmd("echo one", "echo two"));
    }
}
