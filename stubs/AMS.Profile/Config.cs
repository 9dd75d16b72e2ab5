// Stand-in for AMS.Profile.Config: a profile kept in the program's .config file
// (<configuration><profile><section name="..."><add key="..." value="..." /></section></profile></configuration>).
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace AMS.Profile
{
	public class Config : Profile
	{
		protected override string DefaultName
		{
			get { return DefaultFileName(".exe.config"); }
		}

		public override object GetValue(string section, string entry)
		{
			XElement add = Add(Load(), section, entry, false);
			return add == null ? null : (string)add.Attribute("value");
		}

		public override void SetValue(string section, string entry, object value)
		{
			XDocument document = Load();
			Add(document, section, entry, true).SetAttributeValue("value", Text(value));
			document.Save(Name);
		}

		private XDocument Load()
		{
			return File.Exists(Name) ? XDocument.Load(Name) : new XDocument(new XElement("configuration"));
		}

		private static XElement Add(XDocument document, string section, string entry, bool create)
		{
			XElement profile = document.Root.Element("profile");
			if (profile == null && create)
				document.Root.Add(profile = new XElement("profile"));
			XElement sectionElement = profile == null ? null : profile.Elements("section").FirstOrDefault(e => (string)e.Attribute("name") == section);
			if (sectionElement == null && create)
				profile.Add(sectionElement = new XElement("section", new XAttribute("name", section)));
			XElement add = sectionElement == null ? null : sectionElement.Elements("add").FirstOrDefault(e => (string)e.Attribute("key") == entry);
			if (add == null && create)
				sectionElement.Add(add = new XElement("add", new XAttribute("key", entry)));
			return add;
		}
	}
}
