// Stand-in for Mono.Xml.SecurityParser (Mono's small XML reader), written from how the game's
// code calls it (new SecurityParser(), LoadXml(text), ToXml()); it reads the text with
// System.Xml and hands the tree on as System.Security.SecurityElement.
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml;

namespace Mono.Xml
{
    public class SecurityParser
    {
        SecurityElement root;

        public void LoadXml(string xml)
        {
            root = null;
            var settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreProcessingInstructions = true;
            settings.DtdProcessing = DtdProcessing.Ignore;
            var stack = new Stack<SecurityElement>();
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
            {
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            // Element names keep only their local part here, so a prefixed name
                            // such as p:item loses its prefix, while Mono's parser keeps the whole
                            // name; attribute names keep theirs.
                            var element = new SecurityElement(reader.LocalName);
                            bool empty = reader.IsEmptyElement;
                            if (reader.MoveToFirstAttribute())
                            {
                                do
                                {
                                    element.AddAttribute(reader.Name, SecurityElement.Escape(reader.Value));
                                } while (reader.MoveToNextAttribute());
                                reader.MoveToElement();
                            }
                            if (stack.Count > 0)
                                stack.Peek().AddChild(element);
                            else
                                root = element;
                            if (!empty)
                                stack.Push(element);
                            break;
                        case XmlNodeType.EndElement:
                            stack.Pop();
                            break;
                        case XmlNodeType.Text:
                        case XmlNodeType.CDATA:
                            if (stack.Count > 0)
                                stack.Peek().Text = (stack.Peek().Text ?? "") + SecurityElement.Escape(reader.Value);
                            break;
                    }
                }
            }
        }

        public SecurityElement ToXml()
        {
            return root;
        }
    }
}
