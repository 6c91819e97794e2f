using System;

/// <summary>
/// dotnet run --project example -- SCENE [MODE] [PROFILE], then one command a line on standard
/// input: wait S, look, click N, click NAME, click2 NAME, draw, quit, yes, no, pan DX DY, pinch D,
/// open, close, capture, closed, load SCENE.
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.WriteLine("usage: SCENE [easy|difference|mirror] [PROFILE]; scenes: solitaire, ho1 to ho15, uieffect");
			return 1;
		}
		string error = Host.Load(args[0], args.Length > 1 ? args[1] : "easy", args.Length > 2 ? args[2] : "player");
		if (error != null)
		{
			Console.WriteLine(error);
			return 1;
		}
		Console.WriteLine("scene " + args[0] + " built");
		string line;
		while (!Host.ended && (line = Console.ReadLine()) != null)
		{
			string output = Host.Command(line);
			if (output != string.Empty)
				Console.WriteLine(output);
		}
		return 0;
	}
}
