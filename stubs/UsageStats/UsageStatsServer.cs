// Stand-in for the usage-statistics web service that Parameters.ObnoNo.MyService calls: a small SOAP 1.1
// server on 127.0.0.1. Update(filename, name, body) stores what it is sent (body: lines "日期\t模块名称\t频率",
// name: the client id); Query_softusedInfo(day, module, cid) answers the stored lines that match
// ("cid\t日期\t模块名称\t频率" each), Query_ModuleInfo(day, module, cid) the sum of their 频率. An empty
// argument matches everything. Start: mono UsageStats.exe PORT
namespace UsageStats
{
    using System;
    using System.Collections.Generic;
    using System.IO;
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
            UsageStatsServer server = new UsageStatsServer(int.Parse(args[0]));
            server.Start();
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
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = (XmlElement)request.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].FirstChild;
                string result = this.Answer(call.LocalName, call);
                byte[] reply = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                    + call.LocalName + "Response xmlns=\"" + Ns + "\"><" + call.LocalName + "Result>" + System.Security.SecurityElement.Escape(result) + "</" + call.LocalName + "Result></"
                    + call.LocalName + "Response></soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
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
                foreach (string[] line in this.lines)
                {
                    if (Match(arg("cid"), line[0]) && Match(arg("day"), line[1]) && Match(arg("module"), line[2]))
                    {
                        text.Append(string.Join("\t", line)).Append('\n');
                        total += int.Parse(line[3]);
                    }
                }
                return operation == "Query_ModuleInfo" ? total.ToString() : text.ToString();
            }
        }

        private static bool Match(string wanted, string value)
        {
            return wanted == "" || wanted == value;
        }
    }
}
