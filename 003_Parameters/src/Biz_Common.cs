using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Parameters
{
    /// <summary>
    ///Biz_Common 的摘要说明
    /// </summary>
    public class Biz_Common
    {
        public static DateTime CurrentDate()
        {
            // This returns the local time including the time of day, not just the date.
            return DateTime.Now;
        }

        public Biz_Common()
        {

        }
    }
}
