/*
 * Each test launches the built program through dotnet with the given switches, then checks its
 * captured standard output and whatever file it left in the temporary folder.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace TELVATO.RandomContactListGenerator.Tests
{
	/// <summary>
	/// Runs the built program in a fresh folder and reads what it printed and wrote.
	/// </summary>
	public class ProgramTests
	{
		readonly string folder = Directory.CreateTempSubdirectory().FullName;

		string Run(string arguments)
		{
			// The assembly path is wrapped in quotes so a path containing spaces stays one
			// argument.
			ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + typeof(ContactListGenerator).Assembly.Location + "\" " + arguments)
			{
				WorkingDirectory = folder,
				RedirectStandardOutput = true
			};
			using (Process process = Process.Start(info))
			{
				// Standard output is read to the end before waiting, so a full pipe buffer cannot
				// stall the child process.
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				return output;
			}
		}

		[Fact]
		public void WritesTheGivenNumberOfContacts()
		{
			Run("/f a.csv /r 3");
			string[] lines = File.ReadAllLines(Path.Combine(folder, "a.csv"));
			Assert.Equal(3, lines.Length);
			// Each line must be two letter-only names and a 3-3-4 digit phone number.
			Assert.All(lines, line => Assert.Matches(@"^[A-Za-z]+,[A-Za-z]+,\d{3}-\d{3}-\d{4}$", line));
		}

		[Fact]
		public void HelpPrintsUsageAndWritesNoFile()
		{
			Assert.Contains("/r <# of lines>", Run("/f a.csv /h"));
			Assert.False(File.Exists(Path.Combine(folder, "a.csv")));
		}

		[Fact]
		public void BadArgumentPrintsErrorAndWritesNoFile()
		{
			Assert.Contains("format", Run("/r x"));
			Assert.False(File.Exists(Path.Combine(folder, "output.csv")));
		}
	}
}
