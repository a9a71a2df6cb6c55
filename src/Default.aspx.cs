/*
 * Page_Load parses a fixed SMS delivery-report XML string and walks each message element's child
 * elements, copying the msgid, linkid, reportstat and momsg values into local strings; feecode and
 * any other element are ignored.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
namespace WebApplication2
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The sample holds two message elements inside data, each with msgid, linkid, feecode
            // and reportstat children.
            string strBuffer = "<?xml version='1.0' encoding='UTF-8'?>\r\n<pwd_message_list version='3.0'>\r\n<message_type>SMS_PT</message_type>\r\n<data>\r\n\r\n<message>\r\n<msgid>00094919962333721217</msgid>\r\n<linkid>000949199623331217</linkid>\r\n<feecode>100</feecode>\r\n<reportstat>DELIVRD</reportstat>\r\n</message>\r\n\r\n<message>\r\n<msgid>00094919962333721217</msgid>\r\n<linkid>000949199623331217</linkid>\r\n<feecode>100</feecode>\r\n<reportstat>DELIVRD</reportstat>\r\n</message>\r\n\r\n</data></pwd_message_list>";
            
            string statret = "";
            string linkid = "";
            string z_msgid = "";
            string momsg = "";
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(strBuffer);
            // GetElementsByTagName matches message elements at any depth, in document order, so
            // the wrapping data element needs no separate step.
            XmlNodeList nodelist = xmldoc.GetElementsByTagName("message");
            foreach (XmlNode node in nodelist)
            {
                XmlNodeList childlist = node.ChildNodes;
                foreach (XmlNode child in childlist)
                {
                    string z_name = child.Name;
                    string z_text = child.InnerText;

                    // The same four locals are reused for every message, so after the loop they
                    // hold the last message's values. Names that don't match any case leave the
                    // locals unchanged.
                    switch (z_name)
                    {
                        case "msgid":
                            z_msgid = z_text;
                            break;
                        case "reportstat":
                            statret = z_text;
                            break;
                        // No momsg element appears in this sample, so this case is never reached
                        // here.
                        case "momsg":
                            momsg = z_text;
                            break;
                        case "linkid":
                            linkid = z_text;
                            break;
                    }
                }
            }
        }
    }
}
