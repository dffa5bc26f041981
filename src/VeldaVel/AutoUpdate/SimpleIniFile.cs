/*
 * Keeps key-value pairs in memory: Load replaces them from a file, GetString and SetString read
 * and change them, and Save writes them all back.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace VeldaVel.AutoUpdate
{
	// A file of "key=value" lines.
	public class SimpleIniFile
	{
		Dictionary<string, string> _values = new Dictionary<string, string>();

		// Reads the file; a missing file leaves no values, a line without '=' is skipped.
		public void Load(string fileName)
		{
			_values.Clear();
			if (!File.Exists(fileName))
			{
				return;
			}
			foreach (string line in File.ReadAllLines(fileName))
			{
				int at = line.IndexOf('=');
				// Only the first '=' splits, so "a = b=c" gives key "a" and value "b=c"; a line
				// that starts with '=' is skipped, and a repeated key keeps its last value.
				if (at > 0)
				{
					_values[line.Substring(0, at).Trim()] = line.Substring(at + 1).Trim();
				}
			}
		}

		public void Save(string fileName)
		{
			StringBuilder b = new StringBuilder();
			foreach (var pair in _values)
			{
				b.Append(pair.Key).Append('=').Append(pair.Value).Append("\r\n");
			}
			Directory.CreateDirectory(Path.GetDirectoryName(fileName));
			File.WriteAllText(fileName, b.ToString());
		}

		public string GetString(string key, string defaultValue)
		{
			string value;
			return _values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public void SetString(string key, string value)
		{
			_values[key] = value;
		}
	}
}
