// Stands in for the Jira SOAP server (jirasoapservice-v2): answers the SOAP 1.1 RPC/encoded calls
// login, getIssuesFromJqlSearch and logout of the library's JiraSoapServiceService proxy, on 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace JiraSoapServer
{
    public class JiraServer : IDisposable
    {
        public const string ServicePath = "/rpc/soap/jirasoapservice-v2";
        public const string DefaultDataFileName = "jiradata.xml";

        // Namespaces as the proxy's SoapRpcMethod attributes name them.
        const string SoapEnv = "http://schemas.xmlsoap.org/soap/envelope/";
        const string SoapEnc = "http://schemas.xmlsoap.org/soap/encoding/";
        const string BeansNs = "http://beans.soap.rpc.jira.atlassian.com";
        static readonly Dictionary<string, string> ResponseNamespaces = new Dictionary<string, string>
        {
            { "login", "http://jira.corp.example/rpc/soap/jirasoapservice-v2" },
            { "getIssuesFromJqlSearch", "http://jira.corp.example/rpc/soap/jirasoapservice-v2" },
            { "logout", "http://jira.tracker.example/rpc/soap/jirasoapservice-v2" },
        };

        readonly JiraData data;
        readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        TcpListener listener;
        Thread acceptThread;
        int port;

        // port 0 picks a free port (read it from Port or Url after Start).
        public JiraServer(int port, string dataFile = null)
        {
            this.port = port;
            DataFile = dataFile ?? DefaultDataFile;
            data = JiraData.Load(DataFile);
        }

        // jiradata.xml beside the exe (and beside a test assembly that references this project: it is copied there too).
        public static string DefaultDataFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultDataFileName); }
        }

        public string DataFile { get; private set; }

        public int Port { get { return port; } }

        // What the proxy's Url must be set to.
        public string Url { get { return "http://127.0.0.1:" + port + ServicePath; } }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "JiraSoapServer" };
            acceptThread.Start();
        }

        public void Stop()
        {
            if (listener == null) return;
            listener.Stop();
            listener = null;
            acceptThread.Join(5000);
        }

        public void Dispose()
        {
            Stop();
        }

        void AcceptLoop()
        {
            TcpListener l = listener;
            while (true)
            {
                TcpClient client;
                try
                {
                    client = l.AcceptTcpClient();
                }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        // One HTTP request per connection, answered with "Connection: close".
        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    string head = ReadHead(stream);
                    if (head == null) return;
                    string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    string[] requestLine = lines[0].Split(' ');
                    Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (string line in lines.Skip(1))
                    {
                        int colon = line.IndexOf(':');
                        if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }

                    string value;
                    if (headers.TryGetValue("Expect", out value) && value.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                        Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));

                    int length = headers.TryGetValue("Content-Length", out value) ? int.Parse(value) : 0;
                    byte[] body = ReadExactly(stream, length);

                    string path = requestLine.Length > 1 ? requestLine[1] : "";
                    if (requestLine[0] != "POST" || path.Split('?')[0] != ServicePath)
                    {
                        Respond(stream, "404 Not Found", "text/plain", "No service at " + path);
                        return;
                    }

                    string status;
                    string answer = Answer(Encoding.UTF8.GetString(body), out status);
                    Respond(stream, status, "text/xml; charset=utf-8", answer);
                }
                catch (IOException) { }
                catch (SocketException) { }
            }
        }

        static string ReadHead(NetworkStream stream)
        {
            List<byte> bytes = new List<byte>();
            while (true)
            {
                int b = stream.ReadByte();
                if (b < 0) return null;
                bytes.Add((byte)b);
                int n = bytes.Count;
                if (n >= 4 && bytes[n - 4] == '\r' && bytes[n - 3] == '\n' && bytes[n - 2] == '\r' && bytes[n - 1] == '\n')
                    return Encoding.ASCII.GetString(bytes.ToArray(), 0, n - 4);
            }
        }

        static byte[] ReadExactly(NetworkStream stream, int length)
        {
            byte[] buffer = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(buffer, read, length - read);
                if (n <= 0) throw new IOException("Connection closed before the request body ended.");
                read += n;
            }
            return buffer;
        }

        static void Respond(NetworkStream stream, string status, string contentType, string text)
        {
            byte[] body = Encoding.UTF8.GetBytes(text);
            string head = "HTTP/1.1 " + status + "\r\nContent-Type: " + contentType + "\r\nContent-Length: " + body.Length +
                          "\r\nConnection: close\r\n\r\n";
            Write(stream, Encoding.ASCII.GetBytes(head));
            Write(stream, body);
        }

        static void Write(NetworkStream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        // The SOAP part: reads the call, answers an envelope or a fault.
        string Answer(string request, out string status)
        {
            status = "200 OK";
            XElement call;
            Dictionary<string, string> args;
            try
            {
                XDocument doc = XDocument.Parse(request);
                XElement body = doc.Root.Element(XName.Get("Body", SoapEnv));
                call = body.Elements().First(e => e.Attribute("id") == null);
                args = new Dictionary<string, string>();
                foreach (XElement p in call.Elements())
                    args[p.Name.LocalName] = ValueOf(p, body);
            }
            catch (Exception ex)
            {
                status = "500 Internal Server Error";
                return Fault("soapenv:Client", "Cannot read the SOAP request: " + ex.Message);
            }

            string op = call.Name.LocalName;
            try
            {
                switch (op)
                {
                    case "login":
                        return Response(op, "<loginReturn xsi:type=\"xsd:string\">" + Escape(Login(Arg(args, "in0"), Arg(args, "in1"))) + "</loginReturn>", "");
                    case "logout":
                        return Response(op, "<logoutReturn xsi:type=\"xsd:boolean\">" + (Logout(Arg(args, "in0")) ? "true" : "false") + "</logoutReturn>", "");
                    case "getIssuesFromJqlSearch":
                        UserOf(Arg(args, "in0"));
                        int max;
                        if (!int.TryParse(Arg(args, "in2"), NumberStyles.Integer, CultureInfo.InvariantCulture, out max))
                            throw new ArgumentException("maxNumResults is not a number.");
                        return IssuesResponse(op, data.Search(Arg(args, "in1"), max));
                    default:
                        throw new NotSupportedException("The Jira stand-in does not answer '" + op + "'.");
                }
            }
            catch (Exception ex)
            {
                status = "500 Internal Server Error";
                return Fault(ex is UnauthorizedAccessException ? "soapenv:Client" : "soapenv:Server", ex.Message);
            }
        }

        static string Arg(Dictionary<string, string> args, string name)
        {
            string value;
            return args.TryGetValue(name, out value) ? value : null;
        }

        // A parameter is written inline or as href="#id" to a multiRef element of the body.
        static string ValueOf(XElement p, XElement body)
        {
            XAttribute nil = p.Attribute(XName.Get("nil", "http://www.w3.org/2001/XMLSchema-instance"));
            if (nil != null && (nil.Value == "true" || nil.Value == "1")) return null;
            XAttribute href = p.Attribute("href");
            if (href != null)
                return ValueOf(body.Elements().First(e => (string)e.Attribute("id") == href.Value.TrimStart('#')), body);
            return p.Value;
        }

        string Login(string user, string password)
        {
            if (!data.CheckPassword(user, password))
                throw new UnauthorizedAccessException("Invalid username or password.");
            string token = Guid.NewGuid().ToString("N").Substring(0, 10);
            lock (sessions) sessions[token] = user;
            return token;
        }

        bool Logout(string token)
        {
            lock (sessions) return token != null && sessions.Remove(token);
        }

        string UserOf(string token)
        {
            string user;
            lock (sessions)
                if (token != null && sessions.TryGetValue(token, out user))
                    return user;
            throw new UnauthorizedAccessException("The session token is not valid (log in first).");
        }

        static string Response(string op, string inner, string multiRefs)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                   "<soapenv:Envelope xmlns:soapenv=\"" + SoapEnv + "\" xmlns:soapenc=\"" + SoapEnc + "\"" +
                   " xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" +
                   " xmlns:beans=\"" + BeansNs + "\">" +
                   "<soapenv:Body>" +
                   "<ns1:" + op + "Response soapenv:encodingStyle=\"" + SoapEnc + "\" xmlns:ns1=\"" + ResponseNamespaces[op] + "\">" +
                   inner +
                   "</ns1:" + op + "Response>" +
                   multiRefs +
                   "</soapenv:Body></soapenv:Envelope>";
        }

        // RemoteIssue[] as SOAP encoding writes it: a soapenc:Array of hrefs to multiRef elements.
        static string IssuesResponse(string op, List<JiraIssue> issues)
        {
            StringBuilder issueRefs = new StringBuilder();
            StringBuilder refs = new StringBuilder();
            int nextId = 0;
            StringBuilder array = new StringBuilder();
            array.Append("<" + op + "Return xsi:type=\"soapenc:Array\" soapenc:arrayType=\"beans:RemoteIssue[" + issues.Count + "]\">");
            foreach (JiraIssue issue in issues)
            {
                string id = "id" + nextId++;
                array.Append("<item href=\"#" + id + "\"/>");

                StringBuilder m = new StringBuilder();
                m.Append("<multiRef id=\"" + id + "\" soapenc:root=\"0\" soapenv:encodingStyle=\"" + SoapEnc + "\" xsi:type=\"beans:RemoteIssue\">");

                m.Append("<affectsVersions xsi:type=\"soapenc:Array\" soapenc:arrayType=\"beans:RemoteVersion[" + issue.AffectsVersions.Count + "]\">");
                foreach (string version in issue.AffectsVersions)
                {
                    string vid = "id" + nextId++;
                    m.Append("<item href=\"#" + vid + "\"/>");
                    refs.Append("<multiRef id=\"" + vid + "\" soapenc:root=\"0\" soapenv:encodingStyle=\"" + SoapEnc + "\" xsi:type=\"beans:RemoteVersion\">" +
                                Text("name", version) + "</multiRef>");
                }
                m.Append("</affectsVersions>");

                m.Append(Text("assignee", issue.Assignee));
                if (issue.Created.HasValue)
                    m.Append("<created xsi:type=\"xsd:dateTime\">" +
                             issue.Created.Value.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture) + "</created>");
                else
                    m.Append("<created xsi:type=\"xsd:dateTime\" xsi:nil=\"true\"/>");

                m.Append("<customFieldValues xsi:type=\"soapenc:Array\" soapenc:arrayType=\"beans:RemoteCustomFieldValue[" + issue.CustomFieldValues.Count + "]\">");
                foreach (KeyValuePair<string, List<string>> cf in issue.CustomFieldValues)
                {
                    string cid = "id" + nextId++;
                    m.Append("<item href=\"#" + cid + "\"/>");
                    refs.Append("<multiRef id=\"" + cid + "\" soapenc:root=\"0\" soapenv:encodingStyle=\"" + SoapEnc + "\" xsi:type=\"beans:RemoteCustomFieldValue\">" +
                                Text("customfieldId", cf.Key) +
                                "<values xsi:type=\"soapenc:Array\" soapenc:arrayType=\"xsd:string[" + cf.Value.Count + "]\">" +
                                string.Concat(cf.Value.Select(v => Text("item", v))) +
                                "</values></multiRef>");
                }
                m.Append("</customFieldValues>");

                m.Append(Text("description", issue.Description));
                m.Append(Text("key", issue.Key));
                m.Append(Text("priority", issue.Priority));
                m.Append(Text("project", issue.Project));
                m.Append(Text("reporter", issue.Reporter));
                m.Append(Text("status", issue.Status));
                m.Append(Text("summary", issue.Summary));
                m.Append("</multiRef>");
                issueRefs.Append(m);
            }
            array.Append("</" + op + "Return>");
            return Response(op, array.ToString(), issueRefs.ToString() + refs);
        }

        static string Text(string name, string value)
        {
            if (value == null)
                return "<" + name + " xsi:type=\"xsd:string\" xsi:nil=\"true\"/>";
            return "<" + name + " xsi:type=\"xsd:string\">" + Escape(value) + "</" + name + ">";
        }

        static string Fault(string code, string message)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                   "<soapenv:Envelope xmlns:soapenv=\"" + SoapEnv + "\">" +
                   "<soapenv:Body><soapenv:Fault>" +
                   "<faultcode>" + code + "</faultcode>" +
                   "<faultstring>" + Escape(message) + "</faultstring>" +
                   "<detail/>" +
                   "</soapenv:Fault></soapenv:Body></soapenv:Envelope>";
        }

        static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }
    }
}
