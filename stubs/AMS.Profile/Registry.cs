// Stand-in for AMS.Profile.Registry: a profile kept in the registry under HKEY_CURRENT_USER\<Name>,
// one subkey per section (Microsoft.Win32.Registry; under Mono it is kept in files).
using System.Windows.Forms;
using Microsoft.Win32;

namespace AMS.Profile
{
	public class Registry : Profile
	{
		protected override string DefaultName
		{
			get { return "Software\\" + Application.CompanyName + "\\" + Application.ProductName; }
		}

		public override object GetValue(string section, string entry)
		{
			using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Name + "\\" + section))
				return key == null ? null : key.GetValue(entry);
		}

		public override void SetValue(string section, string entry, object value)
		{
			using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Name + "\\" + section))
				key.SetValue(entry, Text(value));
		}
	}
}
