// Stand-in for AMS.Profile.Ini: a profile kept in an .ini file ([section] lines, entry=value lines).
using System;
using System.Collections.Generic;
using System.IO;

namespace AMS.Profile
{
	public class Ini : Profile
	{
		protected override string DefaultName
		{
			get { return DefaultFileName(".ini"); }
		}

		public override object GetValue(string section, string entry)
		{
			List<string> lines = ReadLines();
			int at = Find(lines, section, entry, out _);
			return at < 0 ? null : lines[at].Substring(lines[at].IndexOf('=') + 1);
		}

		public override void SetValue(string section, string entry, object value)
		{
			List<string> lines = ReadLines();
			int end;
			int at = Find(lines, section, entry, out end);
			string line = entry + "=" + Text(value);
			if (at >= 0)
				lines[at] = line;
			else if (end >= 0)
				lines.Insert(end, line);
			else
			{
				lines.Add("[" + section + "]");
				lines.Add(line);
			}
			File.WriteAllLines(Name, lines);
		}

		private List<string> ReadLines()
		{
			return File.Exists(Name) ? new List<string>(File.ReadAllLines(Name)) : new List<string>();
		}

		/// <summary>Index of the entry's line, or -1; end is where the section's lines stop (-1 without the section).</summary>
		private static int Find(List<string> lines, string section, string entry, out int end)
		{
			end = -1;
			bool inside = false;
			for (int i = 0; i < lines.Count; i++)
			{
				string line = lines[i].Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					if (inside)
						return -1;
					inside = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
					if (inside)
						end = i + 1;
					continue;
				}
				if (!inside)
					continue;
				if (line.Length > 0)
					end = i + 1;
				int equals = line.IndexOf('=');
				if (equals > 0 && string.Equals(line.Substring(0, equals).Trim(), entry, StringComparison.OrdinalIgnoreCase))
					return i;
			}
			return -1;
		}
	}
}
