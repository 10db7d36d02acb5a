/*
 * StringWriter reporting UTF-8, so XML written through it declares utf-8, not utf-16.
 */
using System.IO;
using System.Text;

namespace SharedClass
{
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
