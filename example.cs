#:project src/CXmlBrowser.csproj

// Prints each node's quoted path, then its value where it has one.
SYROBEX.CXmlBrowser.Browse(File.ReadAllText(args[0]), (Path, Node, Variant) => Console.WriteLine("\"" + Path + "\" " + Node.Value), null);
