using System.Text;

namespace WeldaLio
{
    public static class StringExt
    {
        /// <summary>
        /// Half-width to full-width (SBC) characters, so padded numbers line up with Chinese
        /// text: printable ASCII moves up by 65248, and a space becomes U+3000 when convertSpace
        /// is set. E.g. " 5" gives "　５".
        /// </summary>
        public static string ToSBC(this string text, bool convertSpace)
        {
            if (text == null)
            {
                return null;
            }

            var sb = new StringBuilder(text.Length);
            foreach (var c in text)
            {
                if (c == ' ')
                {
                    sb.Append(convertSpace ? '\u3000' : c);
                }
                else if (c > ' ' && c < '\u007f')
                {
                    sb.Append((char) (c + 65248));
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
