// Stand-in for the courier's SOAP web service, which cannot be had here. A SOAP 1.1 server on
// 127.0.0.1: the program's clients post every call to one url, and the call is dispatched on the
// namespace of the body's element (READ in "/GARBENEXLOGIN" and so on). Every answer is computed
// from the store, loaded from store.xml at start; what the calls change stays in memory until the
// server stops. A call it does not know gets a SOAP fault.
//
//   mono ws.exe [port, default 9219] [store file, default store.xml beside ws.exe]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace ws
{
    static class Program
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";

        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "9219";
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "store.xml");
            var service = new Service(XDocument.Load(file).Root);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                XElement answer;
                try
                {
                    XElement call = XDocument.Load(context.Request.InputStream).Root
                        .Element(soap + "Body").Elements().First();
                    answer = service.Answer(call);
                    context.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    answer = new XElement(soap + "Fault",
                        new XElement("faultcode", "soap:Server"),
                        new XElement("faultstring", e.Message));
                    context.Response.StatusCode = 500;
                }
                var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap),
                    new XElement(soap + "Body", answer));
                byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
