// The start: boots the game's first scene on the engine stand-in, then reads commands, one a line:
// scene NAME | press METHOD [ARG] | click CAPTION | tap X Y | drag X1 Y1 X2 Y2 | event TARGET NAME [RECEIVER] | wait SECONDS | state | quit
using System;

public static class Program
{
	public static int Main()
	{
		GameHost host = new GameHost();
		host.Boot();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			if (!host.Run(line)) break;
		}
		ServerTime.Stop();
		return 0;
	}
}
