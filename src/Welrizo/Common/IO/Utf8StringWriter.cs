/*
 * StringWriter that reports UTF-8 as its encoding, so XML written through it declares utf-8 rather
 * than utf-16.
 */
using System.Text;
using System.IO;

namespace Welrizo.Common.IO
{
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
