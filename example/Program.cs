using System;
using UnityEngine;

/// <summary>
/// The start: registers the scenes, loads the menu and reads commands from standard input, one a
/// line, until the input ends or the game quits.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Game game = new Game();
		game.Run("load Menu");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			Console.Write(game.Run(line));
		}
	}
}
