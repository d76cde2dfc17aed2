/*
 * Checks that a new Main form has an icon and that its embedded page defines an element with id
 * k1.
 */
using Calculator;
using Xunit;

public class MainTest {
	[Fact]
	public void OpensWithIconAndPage() {
		using (var main = new Main())
			Assert.NotNull(main.Icon);
		Assert.Contains("id=\"k1\"", Main.GetEmbeddedFile("calculator.htm"));
	}
}
