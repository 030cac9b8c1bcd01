/*
 * Stand-in for the program's hidden string table, whose class and data are not part of this source.
 * Lookup(id) gives the text that StringTable.txt (beside the program, one "id<TAB>text" a line) holds
 * for id, and otherwise id's digits. The file is read once.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace StringResources
{
	public static class StringTable
	{
		private static readonly Dictionary<int, string> Entries = Load();

		public static string Lookup(int id)
		{
			string text;
			return Entries.TryGetValue(id, out text) ? text : id.ToString();
		}

		private static Dictionary<int, string> Load()
		{
			Dictionary<int, string> entries = new Dictionary<int, string>();
			string path = Path.Combine(Path.GetDirectoryName(typeof(StringTable).Assembly.Location), "StringTable.txt");
			if (File.Exists(path))
			{
				foreach (string line in File.ReadAllLines(path))
				{
					int tab = line.IndexOf('\t');
					int id;
					if (tab > 0 && int.TryParse(line.Substring(0, tab), out id))
					{
						entries[id] = line.Substring(tab + 1);
					}
				}
			}
			return entries;
		}
	}
}
