/*
 * Command-line entry point that parses /h, /f and /r, falling back to output.csv and 1000 records,
 * then either prints usage or passes the values to a ContactListGenerator, which writes the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELVATO.RandomContactListGenerator
{
	class Program
	{
		static void Main(string[] args)
		{
			string filename = "output.csv";
			int lines = 1000;
			bool showHelp = false;
			try
			{
				GetArguments(args, ref filename, ref lines, ref showHelp);
			}
			catch (Exception exc)
			{
				// Only the message is printed, and no file is written; /h still shows help.
				Console.WriteLine(exc.Message);
				if (showHelp == false)
				{
					return;
				}
			}

			if (showHelp == true)
			{
				ShowHelp();
				return;
			}

			ContactListGenerator clg = new ContactListGenerator()
			{
				NumberOfLinesToGenerate = lines,
				OutputFileName = filename
			};

			clg.GenerateFile();

		}

		static void ShowHelp()
		{
			Console.WriteLine("Contact List File Generator Usage");
			Console.WriteLine("/h - help");
			Console.WriteLine("/f <filename> - output file name");
			Console.WriteLine("/r <# of lines> - number of records to generate");
		}

		static void GetArguments(string[] args, ref string filename, ref int lines, ref bool showHelp)
		{
			List<string> arguments = args.ToList();

			// /h
			if (arguments.Contains("/h", StringComparer.OrdinalIgnoreCase))
			{
				// This is checked before /f and /r, so a later parse exception still leaves help
				// requested.
				showHelp = true;
			}

			// /f
			if (arguments.Contains("/f", StringComparer.OrdinalIgnoreCase))
			{
				// FindIndex takes the first match, so any repeated /f is ignored.
				int index = arguments.FindIndex(s => s.Equals("/f", StringComparison.OrdinalIgnoreCase));
				// If /f is the last argument, index + 1 is out of range and throws, which Main
				// reports.
				filename = arguments[index + 1];
			}

			// /r
			if (arguments.Contains("/r", StringComparer.OrdinalIgnoreCase))
			{
				int index = arguments.FindIndex(s => s.Equals("/r", StringComparison.OrdinalIgnoreCase));
				// Non-numeric or out-of-range text throws; negative numbers pass through
				// unchanged.
				lines = Convert.ToInt32(arguments[index + 1]);
			}

		}

	}
}
