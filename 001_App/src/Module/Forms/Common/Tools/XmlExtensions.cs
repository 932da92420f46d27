/*
 * Converts FormModel to and from XML text with XmlSerializer; AuditManager.GetAudit reads saved
 * forms back through Deserialize.
 */
using QAQC.Service.Core.Models.Form;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace App.Module.Forms.Common.Tools
{
    public class XmlExtensions
    {
        public static string Serialize(FormModel model)
        {
            // Null gives an empty string, which Deserialize cannot read back, since an empty
            // document fails to parse.
            if (model == null)
                return string.Empty;

            var serializer = new XmlSerializer(typeof(FormModel));

            using (var writer = new Utf8StringWriter())
            {
                serializer.Serialize(writer, model);

                return writer.ToString();
            }
        }

        public static FormModel Deserialize(string xml)
        {
            var serializer = new XmlSerializer(typeof(FormModel));

            using (var reader = new StringReader(xml))
            {
                return (FormModel)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// StringWriter reports UTF-16 by default, so the XML declaration would say utf-16;
        /// overriding Encoding makes it declare utf-8 instead.
        /// </summary>
        public class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get
                {
                    return Encoding.UTF8;
                }
            }
        }
    }
}
