/*
 * Writes one build-project XML file for a single page. It adds a declaration and a document type
 * pointing to ../dtd/Project.dtd, then property and import settings and one target named
 * wt.testInWork. That target holds a webtest element whose body mixes bare placeholder text
 * (config;, login;, VerifyNoError;, invalidPage;) with a storeProperty and an invoke element. The
 * caller later turns those placeholders into entity references. The small helpers build the
 * repeated elements and attributes.
 */
using System;
using System.Xml;

namespace WebtestTemplateGenerator
{
    class TemplateUtils
    {
        /// <summary>
        /// testUrl, dir and file together form the invoke URL; file also names the project and
        /// test, and targetFile is the path that is saved to.
        /// </summary>
        public static void writeWebtest(string testUrl, string dir, string file, string targetFile)
        {
            XmlDocument doc = new XmlDocument();

            // The declaration and the document type must be appended before the root element,
            // because XmlDocument rejects a document type placed after it.
            XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", null, null);
            XmlDocumentType xmltype =
            doc.CreateDocumentType("project", null, "../dtd/Project.dtd", null);

            doc.AppendChild(xmldecl);
            doc.AppendChild(xmltype);
            XmlElement root = doc.CreateElement("project");
            XmlAttribute projectname = doc.CreateAttribute("name");
            // For example, "b.php" gives the project name "Test_b_php".
            projectname.Value = "Test_"+file.Replace('.','_');  
            
            XmlAttribute basedir = doc.CreateAttribute("basedir");
            basedir.Value = ".";
            XmlAttribute defaultAttr = doc.CreateAttribute("default");
            defaultAttr.Value = "wt.testInWork";

            root.Attributes.Append(projectname);
            root.Attributes.Append(basedir);
            root.Attributes.Append(defaultAttr);

            // Name/location properties; the three after the import carry only a file attribute
            // because the helper drops empty arguments.
            root.AppendChild(addPropertyTag(ref doc, "webtest.home", "C:/progra~1/webtest", ""));
            root.AppendChild(addImportTag(ref doc, "${webtest.home}/webtest.xml")); 
            root.AppendChild(addPropertyTag(ref doc, "wt.resultpath", "../results", "")); 
            root.AppendChild(addPropertyTag(ref doc, "", "", "../includes/login.properties"));
            root.AppendChild(addPropertyTag(ref doc, "", "", "../includes/pageName2.properties"));
            root.AppendChild(addPropertyTag(ref doc, "", "", "../includes/config.properties"));
            
            XmlElement target = doc.CreateElement("target");
            XmlAttribute name = doc.CreateAttribute("name");
            name.Value = "wt.testInWork";
            target.Attributes.Append(name);

            XmlElement webtestTag = doc.CreateElement("webtest");
            webtestTag.Attributes.Append(createAttribute(ref doc, "name", file.Replace('.', '_')));
            
            // Setting InnerText first creates the leading text node; the children appended below
            // follow it in order.
            webtestTag.InnerText = "\r\n"+
                                "\tconfig;\r\n"+
                                "\tlogin;\r\n"+
                                "\t";
            
            XmlElement storeProperty = doc.CreateElement("storeProperty");
            XmlAttribute name1 = doc.CreateAttribute("name");
            XmlAttribute value = doc.CreateAttribute("value");
            name1.Value = "myhost";
            // The value is written literally as "${host}"; nothing in this method expands it.
            value.Value = "${host}";
            storeProperty.Attributes.Append(name1);
            storeProperty.Attributes.Append(value);

            XmlElement invoke = doc.CreateElement("invoke");
            XmlAttribute description = doc.CreateAttribute("description");
            description.Value = "Test_"+file;
            invoke.Attributes.Append(description);

            
            XmlAttribute url = doc.CreateAttribute("url");
            // For example, "T", "site/a" and "b.php" give "T/site/a/b.php"; a testUrl that already
            // ends in "/" produces a double slash.
            url.Value = testUrl + "/" + dir + "/" + file;            
            invoke.Attributes.Append(url);
                         
            webtestTag.AppendChild(storeProperty);
            webtestTag.AppendChild(doc.CreateTextNode("\r\n"));
            webtestTag.AppendChild(invoke);
            // The trailing placeholders come after the invoke element, so the caller's
            // replacements place them last in the test.
            webtestTag.AppendChild(doc.CreateTextNode("\r\n"+
	"\tVerifyNoError;\r\n"+
            "invalidPage;\r\n"));
            target.AppendChild(webtestTag);
            
            root.AppendChild(target);
            doc.AppendChild(root);
            // Save overwrites any existing file at targetFile.
            doc.Save(targetFile);
        }

        /// <summary>
        /// Adds each attribute only when its argument is non-empty, so ("", "", "x.properties")
        /// yields a property with just file="x.properties".
        /// </summary>
        private static XmlElement addPropertyTag(ref XmlDocument test, string name, string location, string file)
        {
            XmlElement property = test.CreateElement("property");
            if (!string.IsNullOrEmpty(name))
            {
                XmlAttribute nameAttr = test.CreateAttribute("name");
                nameAttr.Value = name;
                property.Attributes.Append(nameAttr);
            }
            if (!string.IsNullOrEmpty(location))
            {
                XmlAttribute locationAttr = test.CreateAttribute("location");
                locationAttr.Value = location;
                property.Attributes.Append(locationAttr);
            }
            if (!string.IsNullOrEmpty(file))
            {
                XmlAttribute fileAttr = test.CreateAttribute("file");
                fileAttr.Value = file;
                property.Attributes.Append(fileAttr);
            }
            return property;
        }

        /// <summary>
        /// Same as the overload above, but without a location attribute.
        /// </summary>
        private static XmlElement addPropertyTag(ref XmlDocument test, string name, string file)
        {
            XmlElement property = test.CreateElement("property");
            if (!string.IsNullOrEmpty(name))
            {
                XmlAttribute nameAttr = test.CreateAttribute("name");
                nameAttr.Value = name;
                property.Attributes.Append(nameAttr);
            }
            if (!string.IsNullOrEmpty(file))
            {
                XmlAttribute fileAttr = test.CreateAttribute("file");
                fileAttr.Value = file;
                property.Attributes.Append(fileAttr);
            }
            return property;
        }

        /// <summary>
        /// The file value is stored as given, so "${webtest.home}" stays unexpanded in the output.
        /// </summary>
        private static XmlElement addImportTag(ref XmlDocument test, string file)
        {
            XmlElement import = test.CreateElement("import");
            XmlAttribute fileAttr = test.CreateAttribute("file");
            fileAttr.Value = file;
            import.Attributes.Append(fileAttr);
            return import;
        }

        /// <summary>
        /// Creates the attribute in the given document so it can be appended to that document's
        /// elements.
        /// </summary>
        private static XmlAttribute createAttribute(ref XmlDocument test, string name, string value)
        {
            XmlAttribute attr = test.CreateAttribute(name);
            attr.Value = value;
            return attr;
        }
    }
}
