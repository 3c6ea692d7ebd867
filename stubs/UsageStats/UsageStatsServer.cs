// Stand-in for the usage-statistics SOAP service of Parameters.ObnoNo.MyService, on 127.0.0.1: Update stores the
// body's lines ("日期\t模块名称\t频率") under name (the client id); Query_softusedInfo answers the matching lines
// ("cid\t日期\t模块名称\t频率"), Query_ModuleInfo the sum of their 频率; an empty argument matches all. mono UsageStats.exe PORT
namespace UsageStats
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml;

    public class UsageStatsServer
    {
        private const string Ns = "http://tempuri.org/";
        private readonly HttpListener listener = new HttpListener();
        private readonly List<string[]> lines = new List<string[]>();

        public UsageStatsServer(int port)
        {
            this.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static void Main(string[] args)
        {
            new UsageStatsServer(int.Parse(args[0])).Start();
            Console.WriteLine("UsageStats listening on 127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            this.listener.Start();
            new Thread(this.Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            this.listener.Close();
        }

        private void Serve()
        {
            HttpListenerContext context;
            while ((context = this.Next()) != null)
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = (XmlElement)request.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild;
                string op = call.LocalName;
                byte[] reply = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                    + op + "Response xmlns=\"" + Ns + "\"><" + op + "Result>" + System.Security.SecurityElement.Escape(this.Answer(op, call)) + "</" + op + "Result></" + op + "Response></soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        private HttpListenerContext Next()
        {
            try
            {
                return this.listener.GetContext();
            }
            catch (Exception)
            {
                return null;
            }
        }

        private string Answer(string operation, XmlElement call)
        {
            Func<string, string> arg = name => call[name, Ns] == null ? "" : call[name, Ns].InnerText;
            lock (this.lines)
            {
                if (operation == "Update")
                {
                    foreach (string line in arg("body").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] cells = line.TrimEnd('\r').Split('\t');
                        this.lines.Add(new[] { arg("name"), cells[0], cells.Length > 1 ? cells[1] : "", cells.Length > 2 ? cells[2] : "0" });
                    }
                    return "OK";
                }
                StringBuilder text = new StringBuilder();
                int total = 0;
                string[] wanted = { arg("cid"), arg("day"), arg("module") };
                foreach (string[] line in this.lines)
                {
                    if (Array.TrueForAll(new[] { 0, 1, 2 }, i => wanted[i] == "" || wanted[i] == line[i]))
                    {
                        text.Append(string.Join("\t", line)).Append('\n');
                        total += int.Parse(line[3]);
                    }
                }
                return operation == "Query_ModuleInfo" ? total.ToString() : text.ToString();
            }
        }
    }
}
