using System;
using System.Collections;
using System.Globalization;
using System.Xml;

namespace RoutePro3000
{
	/// <summary>
	/// Read-only view of an XML element of a usage report, as OptionsLoader.Load reads it: its
	/// name, its child elements, and the text of a named child as string, date, int or float with
	/// a default when the child is missing. Numbers and dates are read in the invariant culture, as
	/// OptionsLoader.Save writes them (dates as ticks).
	/// </summary>
	internal sealed class ToolbarConverter
	{
		/// <summary>The element name.</summary>
		internal readonly string generatorList;

		private readonly XmlNode node;

		private ToolbarConverter(XmlNode node)
		{
			this.node = node;
			this.generatorList = node.Name;
		}

		/// <summary>Reads a whole document from the reader.</summary>
		internal static ToolbarConverter DetachCommand(XmlReader reader)
		{
			XmlDocument document = new XmlDocument();
			document.Load(reader);
			return new ToolbarConverter(document);
		}

		/// <summary>The first child element, or null.</summary>
		internal ToolbarConverter FirstElement
		{
			get
			{
				foreach (XmlNode child in this.node.ChildNodes)
				{
					if (child.NodeType == XmlNodeType.Element)
					{
						return new ToolbarConverter(child);
					}
				}
				return null;
			}
		}

		internal bool HasChildElements
		{
			get
			{
				return this.FirstElement != null;
			}
		}

		internal IEnumerable ChildElements
		{
			get
			{
				ArrayList children = new ArrayList();
				foreach (XmlNode child in this.node.ChildNodes)
				{
					if (child.NodeType == XmlNodeType.Element)
					{
						children.Add(new ToolbarConverter(child));
					}
				}
				return children;
			}
		}

		private string Text(string name)
		{
			XmlNode child = this.node[name];
			return child == null ? null : child.InnerText;
		}

		internal string ReplaceBuilder(string name, string defaultValue)
		{
			string text = this.Text(name);
			return text == null ? defaultValue : text;
		}

		internal DateTime HideToolbox(string name, DateTime defaultValue)
		{
			string text = this.Text(name);
			return text == null ? defaultValue : new DateTime(long.Parse(text, CultureInfo.InvariantCulture));
		}

		internal int DetachCommand(string name, int defaultValue)
		{
			string text = this.Text(name);
			return text == null ? defaultValue : int.Parse(text, CultureInfo.InvariantCulture);
		}

		internal float SortXmlFile(string name, float defaultValue)
		{
			string text = this.Text(name);
			return text == null ? defaultValue : float.Parse(text, CultureInfo.InvariantCulture);
		}
	}
}
