// Stand-in for AMS.Profile.Xml: a profile kept in an XML file
// (<profile><section name="..."><entry name="...">value</entry></section></profile>).
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace AMS.Profile
{
	public class Xml : Profile
	{
		protected override string DefaultName
		{
			get { return DefaultFileName(".xml"); }
		}

		public override object GetValue(string section, string entry)
		{
			XElement element = Entry(Load(), section, entry, false);
			return element == null ? null : element.Value;
		}

		public override void SetValue(string section, string entry, object value)
		{
			XDocument document = Load();
			Entry(document, section, entry, true).Value = Text(value);
			document.Save(Name);
		}

		private XDocument Load()
		{
			return File.Exists(Name) ? XDocument.Load(Name) : new XDocument(new XElement("profile"));
		}

		private static XElement Entry(XDocument document, string section, string entry, bool create)
		{
			XElement parent = document.Root;
			foreach (var part in new[] { new { Tag = "section", Name = section }, new { Tag = "entry", Name = entry } })
			{
				XElement child = parent.Elements(part.Tag).FirstOrDefault(e => (string)e.Attribute("name") == part.Name);
				if (child == null)
				{
					if (!create)
						return null;
					child = new XElement(part.Tag, new XAttribute("name", part.Name));
					parent.Add(child);
				}
				parent = child;
			}
			return parent;
		}
	}
}
