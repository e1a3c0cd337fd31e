/*
 * Tests that Browse visits nodes depth-first, giving the root an empty path and text nodes
 * "#text", throws on malformed XML, and skips fetching a missing external DTD.
 */
using System.Collections.Generic;
using System.Xml;
using Xunit;

namespace SYROBEX
{
	public class CXmlBrowserTests
	{
		[Fact]
		public void BrowseHandsEachPathInOrderWithTheVariant()
		{
			List<string> Paths = new List<string>();

			// The list reaches the callback only through Variant, which is cast back inside.
			CXmlBrowser.Browse("<root><item>a</item><list><item>b</item></list></root>", (Path, Node, Variant) => ((List<string>)Variant).Add(Path), Paths);
			Assert.Equal(new[] { "", "item", "item/#text", "list", "list/item", "list/item/#text" }, Paths);
		}

		[Fact]
		public void BrowseThrowsOnMalformedXmlAndWalksWithoutDelegate()
		{
			Assert.Throws<XmlException>(() => CXmlBrowser.Browse("<root>", null, null));
			// none.dtd is missing: fetching it would throw.
			CXmlBrowser.Browse("<!DOCTYPE root SYSTEM \"none.dtd\"><root><item/></root>", null, null);
		}
	}
}
