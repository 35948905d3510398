using System;
using System.IO;

namespace TELVATO.RandomContactListGenerator
{
	/// <summary>
	/// Writes a CSV file of random contacts: first name, last name, phone number.
	/// </summary>
	public class ContactListGenerator
	{
		static readonly string[] FirstNames = { "James", "Mary", "John", "Linda", "Robert", "Susan", "David", "Karen" };
		static readonly string[] LastNames = { "Smith", "Jones", "Brown", "Miller", "Davis", "Wilson", "Moore", "Taylor" };

		/// <summary>
		/// Number of contacts to write.
		/// </summary>
		public int NumberOfLinesToGenerate { get; set; }

		/// <summary>
		/// File to write; an existing one is replaced.
		/// </summary>
		public string OutputFileName { get; set; }

		/// <summary>
		/// Writes NumberOfLinesToGenerate random contacts to OutputFileName, one a line.
		/// </summary>
		public void GenerateFile()
		{
			Random random = new Random();
			using (StreamWriter writer = new StreamWriter(OutputFileName, false))
			{
				for (int i = 0; i < NumberOfLinesToGenerate; i++)
				{
					writer.WriteLine("{0},{1},{2}-{3:000}-{4:0000}", FirstNames[random.Next(FirstNames.Length)], LastNames[random.Next(LastNames.Length)], random.Next(200, 1000), random.Next(1000), random.Next(10000));
				}
			}
		}
	}
}
