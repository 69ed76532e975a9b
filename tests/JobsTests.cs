/*
 * Runs Program.Main on scripted input frames and checks the captured console lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class JobsTests {
	static string Run(string frames) {
		Console.SetIn(new StringReader(frames));
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main();
		return output.ToString();
	}

	[Fact]
	public void ClicksOpenTheirPagesAndEmptyScreenNothing() {
		// Four one-second clicks must yield exactly these three link tags, in order.
		Assert.Equal(new[] { "preloader_logo", "preloader", "ingame_logo" },
			Regex.Matches(Run("1 350 50\n1 350 250\n1 100 440\n1 600 50\n"), "utm_content=(\\w+)").Select(m => m.Groups[1].Value));
	}

	[Fact]
	public void BarGrows15PixelsASecond() => Assert.Contains("DrawTexture 150\n", Run("4\n6\n"));

	[Fact]
	public void Level1LoadsOnlyOnceLevels1To5HaveStreamed() {
		// Application state is static and outlives each Run, so the half-streamed level 3 is
		// removed even if the assertion fails.
		Application.streamProgress[3] = 0.5f;
		try { Assert.DoesNotContain("LoadLevel", Run("1\n")); }
		finally { Application.streamProgress.Remove(3); }
		Assert.Contains("LoadLevel 1", Run("1\n"));
	}
}
