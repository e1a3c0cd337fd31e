/*
 * Parses an XML string and visits the root element and its descendant child nodes depth first,
 * passing each to a callback with a slash-joined path of node names.
 */
using System.Xml;

namespace SYROBEX
{
	public static class CXmlBrowser
	{
		public delegate void NodeBrowserDelegate(string Path, XmlNode Node, object Variant);

		public static void Browse(string Xml, NodeBrowserDelegate fctNodeBrowser, object Variant)
		{
			XmlDocument Document = null;

			Document = new XmlDocument();
			// With a null resolver, external resources the document references are not fetched.
			Document.XmlResolver = null;
			Document.LoadXml(Xml);
	
			Browse("", Document.DocumentElement, fctNodeBrowser, Variant);
		}

		private static void Browse(string Path, XmlNode Node, NodeBrowserDelegate fctNodeBrowser, object Variant)
		{
			if (fctNodeBrowser != null)
			{
				fctNodeBrowser(Path, Node, Variant);
			}

			// The root's path stays empty, so for <a><b><c/></b></a> the paths are "", "b", "b/c".
			if (Path.Length > 0)
			{
				Path += "/";
			}

			foreach (XmlNode ChildNode in Node.ChildNodes)
			{
				Browse(Path + ChildNode.Name, ChildNode, fctNodeBrowser, Variant);
			}
		}
	}
}
