using System;

namespace Player
{
	/// <summary>
	/// The start: the game from level 0, one command a line from standard input.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			Session.Start();
			string line;
			while ((line = Console.ReadLine()) != null && Session.Do(line))
			{
			}
		}
	}
}
