/*
 * Captures console output while the host runs three clips, then one clip under game over, then a
 * crouch reload driven by hand, and compares the combined text.
 */
using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class GangsterAnimNewTests
{
	[TestMethod]
	public void PlaysClipsAndStopsAtGameOver()
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(new[] { "walk", "die_1", "stand_reload" });
		Player.bGameOver = true;
		Program.Main(new[] { "walk" });
		// Cleared because the static flag persists and would still be set for the direct reload
		// check.
		Player.bGameOver = false;
		GangsterAnimNew gangster = new GangsterAnimNew();
		gangster.playAnimByName("crouch_reload");
		gangster.SendMessage("Update");
		Assert.AreEqual("walk plays\ndie_1 ended\nReloadComplete has no receiver\nstand_reload ended\nwalk ended\n", output.ToString());
	}
}
