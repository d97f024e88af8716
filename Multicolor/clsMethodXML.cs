/*
 * Converts a sectioned name=value text file into a single XML string under a Method root. Each
 * [Section] line opens an element named after the section and closes the previous section. Every
 * other line holding an '=' becomes a child element whose tag is the text before the first '=' and
 * whose content is the text after it, up to any second '='; lines without one, such as blank
 * lines, are skipped.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Multicolor
{
    public class clsMethodXML
    {
        private static readonly clsMethodXML myself = new clsMethodXML();

        private clsMethodXML() { }

        public static clsMethodXML Instance
        {
            get
            {
                return myself;
            }

        }

        public string buildMethodXML(string fName)
        {
            StreamReader sr = new StreamReader(fName);
            try
            {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\"?><Method>");
            string str = "";
            string lastSection = "";
            while ((str = sr.ReadLine()) != null)
            {
                if (str.StartsWith("[") && str.EndsWith("]"))
                {
                    if (lastSection.Length != 0)
                    {
                        xml.Append("</" + lastSection + ">");
                    }

                    lastSection = str.Replace("[", "").Replace("]", "");
                    xml.Append("<" + lastSection + ">");
                }
                else if (str.Contains("="))
                {
                    string name = "";
                    string val = "";
                    // Names and values are used exactly as read, without trimming.
                    string []tmp = str.Split(new char[] { '=' });
                    name = tmp[0];
                    val = tmp[1];
                    xml.Append("<" + name + ">" + System.Security.SecurityElement.Escape(val) + "</" + name + ">");
                }
            }
            if (lastSection.Length != 0)
            {
                xml.Append("</" + lastSection + ">");
            }
            xml.Append("</Method>");

            return xml.ToString();
            }
            finally
            {
                sr.Close();
            }
        }
    }
}
