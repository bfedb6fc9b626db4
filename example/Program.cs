using System;

// Does Unity's part: makes the script, runs its Start and frames, and lets clips end.
public class Program
{
	public static void Main(string[] args)
	{
		GangsterAnimNew gangster = new GangsterAnimNew();
		for (int i = 0; i < args.Length; i++)
		{
			gangster.playAnimByName(args[i]);
			if (i == 0)
			{
				gangster.SendMessage("Start");
			}
			gangster.SendMessage("Update");
			gangster.animation.Advance();
			gangster.SendMessage("Update");
			Console.WriteLine(args[i] + (gangster.animation.IsPlaying(args[i]) ? " plays" : " ended"));
		}
	}
}
