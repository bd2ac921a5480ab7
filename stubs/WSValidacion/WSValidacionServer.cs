// Stand-in for the WSValidacion SOAP service (ServiceNPIEvo/Reference.cs), which can't be reached here:
// a small HttpListener server on a loopback address that answers the Execute call with a MensajeADESFA
// computed from the request. Run it as `mono WSValidacion.exe http://127.0.0.1:PORT/`, or start it
// in-process with WSValidacionServer.
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace WSValidacion
{
    public class WSValidacionServer
    {
        public const string SOAP_ACTION = "npiaction/AWSVALIDACION.Execute";
        private const string NS_SOAP = "http://schemas.xmlsoap.org/soap/envelope/";

        private HttpListener _listener = new HttpListener();

        public WSValidacionServer(string prefix)
        {
            _listener.Prefixes.Add(prefix);
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8090/";
            new WSValidacionServer(prefix).Start();
            Console.WriteLine("WSValidacion escuchando en " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Escuchar) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Escuchar()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Responder(context);
            }
        }

        /// <summary>
        /// Answers an Execute call with an ExecuteResponse, and anything else with a SOAP fault.
        /// </summary>
        private void Responder(HttpListenerContext context)
        {
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            string reply;
            try
            {
                if ((context.Request.Headers["SOAPAction"] ?? "").Trim('"') != SOAP_ACTION)
                    throw new InvalidOperationException("SOAPAction desconocida: " + context.Request.Headers["SOAPAction"]);
                XmlDocument envelope = new XmlDocument();
                envelope.LoadXml(body);
                XmlNode xmlMsg = envelope.GetElementsByTagName("xmlMsg", "npiavt")[0];
                if (xmlMsg == null)
                    throw new InvalidOperationException("Falta Request/Params/xmlMsg");
                reply = "<ExecuteResponse xmlns=\"npi\"><Response xmlns=\"npiavt\"><xmlMsg>" + SecurityElement.Escape(Validar(xmlMsg.InnerText)) + "</xmlMsg></Response></ExecuteResponse>";
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                reply = "<s:Fault><faultcode>s:Client</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring></s:Fault>";
            }

            byte[] data = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"" + NS_SOAP + "\"><s:Body>" + reply + "</s:Body></s:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The reply to one request: its EncabezadoMensaje with Rta 0 "Aprobada", or a non-zero
        /// CodRtaGeneral that says what is wrong with the request.
        /// </summary>
        public static string Validar(string xmlRequest)
        {
            XmlDocument request = new XmlDocument();
            try
            {
                request.LoadXml(xmlRequest);
            }
            catch (XmlException e)
            {
                return Mensaje(null, 1, "XML mal formado: " + e.Message);
            }
            if (request.DocumentElement.Name != "MensajeADESFA")
                return Mensaje(null, 2, "Se esperaba MensajeADESFA y llego " + request.DocumentElement.Name);
            XmlElement encabezado = request.DocumentElement["EncabezadoMensaje"];
            if (encabezado == null)
                return Mensaje(null, 3, "Falta EncabezadoMensaje en MensajeADESFA");
            return Mensaje(encabezado, 0, "Aprobada");
        }

        private static string Mensaje(XmlElement encabezado, int codigo, string descripcion)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement enc = encabezado == null ? doc.CreateElement("EncabezadoMensaje") : (XmlElement)doc.ImportNode(encabezado, true);
            if (enc["Rta"] != null) enc.RemoveChild(enc["Rta"]);
            XmlElement rta = doc.CreateElement("Rta");
            rta.AppendChild(doc.CreateElement("CodRtaGeneral")).InnerText = codigo.ToString();
            rta.AppendChild(doc.CreateElement("Descripcion")).InnerText = descripcion;
            enc.AppendChild(rta);
            doc.AppendChild(doc.CreateElement("MensajeADESFA")).AppendChild(enc);
            return doc.OuterXml;
        }
    }
}
