// Stand-in for AMS.Profile (Profile base class): named sections of entries kept in a store.
// Registry, Ini, Xml and Config below really read and write theirs.
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace AMS.Profile
{
	public abstract class Profile
	{
		private string m_name;

		protected Profile()
		{
			m_name = DefaultName;
		}

		/// <summary>The store: a file path, or a registry key path under HKEY_CURRENT_USER.</summary>
		public string Name
		{
			get { return m_name; }
			set { m_name = value ?? DefaultName; }
		}

		protected abstract string DefaultName { get; }

		protected string DefaultFileName(string extension)
		{
			return Path.ChangeExtension(Application.ExecutablePath, extension);
		}

		public abstract object GetValue(string section, string entry);

		public abstract void SetValue(string section, string entry, object value);

		public string GetValue(string section, string entry, string defaultValue)
		{
			object value = GetValue(section, entry);
			return value == null ? defaultValue : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public int GetValue(string section, string entry, int defaultValue)
		{
			int result;
			return int.TryParse(GetValue(section, entry, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
		}

		public double GetValue(string section, string entry, double defaultValue)
		{
			double result;
			return double.TryParse(GetValue(section, entry, ""), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
		}

		public bool GetValue(string section, string entry, bool defaultValue)
		{
			string value = GetValue(section, entry, "");
			bool result;
			if (bool.TryParse(value, out result))
				return result;
			int number;
			return int.TryParse(value, out number) ? number != 0 : defaultValue;
		}

		protected static string Text(object value)
		{
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}
