/*
 * Reports UTF-8 as its encoding so the declaration written by Serializer.ObjectToXmlString names
 * utf-8 instead of utf-16.
 */
using System.IO;
using System.Text;

namespace Welrizo.Common.Serialization
{
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
