/*
 * Replaces each %variable% placeholder in a text file with a new value, line by line, through a
 * sibling .tmp file that then overwrites the original and is deleted.
 */
using System;
using System.IO;

namespace EWFixVsDir
{
	class ConsoleApp
	{
		public static void Main(string[] args)
		{
			Console.WriteLine("BranoMex Everwood Variable Replacer.");
			Console.WriteLine();
			if (args.Length != 3)
			{
				Console.WriteLine("Syntax: <file> <variable> <new value>");
				return;
			}
		
			using (StreamReader sr = new StreamReader(args[0]))
			using (StreamWriter sw = new StreamWriter(Path.ChangeExtension(args[0], ".tmp")))
			{
			string line;
			// For example, variable "DIR" gives the placeholder "%DIR%".
			string placeholder = new string('%', 1) + args[1] + new string('%', 1);
			while (sr.Peek() > 0)
				{
				line = sr.ReadLine();
				line = line.Replace(placeholder, args[2]);
				sw.WriteLine(line);
				}
			}
			// Runs after both using blocks close, so the temp file is fully written and released.
			File.Copy(Path.ChangeExtension(args[0], ".tmp"), args[0], true);
			File.Delete(Path.ChangeExtension(args[0], ".tmp"));

			Console.WriteLine("Done");
		}
	}
}
