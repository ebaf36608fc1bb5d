// Stand-in for the BRIBEVO metadata web service, which can't be had here. It answers the SOAP 1.1
// calls that the metadata plug-in makes (GetNumberOfLookupsRemaining, MatchCDID, RetrieveAlbum)
// from an XML data file of accounts and albums; see sample.xml.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace BRIBEVO
{
    public class Service
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ops = "https://gdwebservice.getdigitaldata.com/BRIBEVO";
        static readonly XNamespace Types = "https://tagservice.example/BRIBEVO";

        readonly HttpListener m_listener = new HttpListener();
        readonly XElement m_data;

        public Service(int port, string dataFile)
        {
            m_data = XDocument.Load(dataFile).Root;
            m_listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("Usage: BRIBEVO <port> <data file>");
                return;
            }
            Service service = new Service(int.Parse(args[0]), args[1]);
            service.Start();
            Console.WriteLine("BRIBEVO stand-in serving http://localhost:{0}/", args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            m_listener.Start();
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        void Run()
        {
            while (true)
            {
                Answer(m_listener.GetContext());
            }
        }

        void Answer(HttpListenerContext context)
        {
            XElement header = null;
            XElement body;
            try
            {
                XElement request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                body = Call(request, ref header);
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                body = new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Server"),
                    new XElement("faultstring", ex.Message));
                context.Response.StatusCode = 500;
            }
            XDocument envelope = new XDocument(new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Soap),
                header == null ? null : new XElement(Soap + "Header", header),
                new XElement(Soap + "Body", body)));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        XElement Call(XElement request, ref XElement header)
        {
            string operation = request.Name.LocalName;
            if (request.Name.Namespace != Ops || (operation != "GetNumberOfLookupsRemaining" && operation != "MatchCDID" && operation != "RetrieveAlbum"))
            {
                throw new Exception("The BRIBEVO stand-in does not serve the operation " + operation + ".");
            }
            XElement auth = request.Document.Root.Descendants(Types + "AuthHeader").FirstOrDefault();
            XElement account = auth == null ? null : m_data.Elements(Types + "Account").FirstOrDefault(a =>
                (string)a.Attribute("Username") == (string)auth.Element(Types + "Username") &&
                (string)a.Attribute("Password") == (string)auth.Element(Types + "Password"));
            if (account == null)
            {
                throw new Exception("Access denied: the username or password is wrong.");
            }
            XElement response = new XElement(Ops + (operation + "Response"));
            if (operation == "GetNumberOfLookupsRemaining")
            {
                response.Add(new XElement(Ops + "GetNumberOfLookupsRemainingResult", Lookups(account, 0)));
            }
            else if (operation == "MatchCDID")
            {
                if (Lookups(account, -1) < 0)
                {
                    throw new Exception("Number of lookups Exceeded for user " + (string)account.Attribute("Username") + ".");
                }
                header = new XElement(auth);
                string toc = Normalize((string)request.Element(Ops + "CDID"));
                XElement[] matches = m_data.Elements(Types + "AlbumMeta").Where(a => Normalize((string)a.Element(Types + "AlbumTOC")) == toc).ToArray();
                if (matches.Length > 0)
                {
                    response.Add(new XElement(Ops + "MatchCDIDResult", matches.Select(a => new XElement(Ops + "AlbumCode",
                        new XElement(Types + "MatchType", 1),
                        new XElement(Types + "AlbumCode", (string)a.Element(Types + "AlbumID")),
                        a.Element(Types + "Album"),
                        a.Element(Types + "Artist")))));
                }
            }
            else
            {
                string id = (string)request.Element(Ops + "AlbumID");
                XElement album = m_data.Elements(Types + "AlbumMeta").FirstOrDefault(a => (string)a.Element(Types + "AlbumID") == id);
                if (album == null)
                {
                    throw new Exception("No album with the id " + id + ".");
                }
                response.Add(new XElement(Ops + "RetrieveAlbumResult", album.Elements()));
            }
            return response;
        }

        /// <summary>
        /// Adds change to the account's lookups left, unless that would go below 0, and returns
        /// the new count, or -1 when there was none to use.
        /// </summary>
        int Lookups(XElement account, int change)
        {
            lock (m_data)
            {
                int left = (int)account.Attribute("Lookups") + change;
                if (left < 0)
                {
                    return -1;
                }
                account.SetAttributeValue("Lookups", left);
                return left;
            }
        }

        static string Normalize(string toc)
        {
            return string.Join(" ", (toc ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
