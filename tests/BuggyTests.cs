/*
 * Feeds each case's lines to Buggy.Main through a redirected console and checks the last printed
 * line.
 */
using Xunit;

public class BuggyTests {

	[Theory]
	[InlineData("air Vertical=1\nair Horizontal=1", "buggy <10, 0, 10>")]
	[InlineData("Vertical=1", "buggy <0, 0, 0>")]
	[InlineData("Horizontal=-1", "wheel <0, 340, 0>")]
	[InlineData("C\nC", "recentred 2 ignored 9")]
	[InlineData("air Vertical=1\nR", "buggy <0, 0, 0>")]
	[InlineData("Escape\nC", "quit")]
	public void EachJobShowsInTheLastLine (string input, string expected) {
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Buggy.Main();
		// TrimEnd drops the trailing newline, so Last is the final frame's line rather than an
		// empty string.
		Assert.Contains(expected, output.ToString().TrimEnd().Split('\n').Last());
	}
}
