/*
 * Builds an in-memory XML tree with a text-bearing root and two child fields, then prints its
 * markup.
 */
namespace XML
{
    class SampleXmlBuilder
    {
        static void Main(string[] args)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

            System.Xml.XmlElement root = doc.CreateElement("TheRoot");
            System.Xml.XmlText rootText = doc.CreateTextNode("The Root Value");

            //rootText belongs to the TheRoot node
            root.AppendChild(rootText);

            //root belongs to XmlDocument doc object
            doc.AppendChild(root);

            System.Xml.XmlElement field = null;

            // Reassigning field and rootText only rebinds the variables; nodes already appended
            // stay in the tree.
            field = doc.CreateElement("Field1");
            rootText = doc.CreateTextNode("The Field1 Value");
            field.AppendChild(rootText);
            root.AppendChild(field);

            field = doc.CreateElement("Field2");
            rootText = doc.CreateTextNode("The Field 2 Value");
            field.AppendChild(rootText);
            root.AppendChild(field);

            // Children serialize in append order: root text, then Field1, then Field2.
            System.Console.WriteLine(doc.OuterXml);
        }
    }
}
