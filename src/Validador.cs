/*
 * Sends one request file to the validation service and records the outcome. Validar reads the
 * file, calls the service and appends the reply to the response file. It then extracts a code and
 * description for Respuesta. Status starts as Pendiente and ends as Procesada or Error.
 */
using System;
using System.IO;

namespace BraraTix
{
    public enum enumStatus { Pendiente, Procesada, Error }
    public class Validador
    {
        public enumStatus Status { get { return _status; } }
        public string FileName { get { return _filename; } }
        public string Respuesta { get { return _respuesta; } }

        private enumStatus _status = enumStatus.Pendiente;

        private string _fileIda = "";
        private string _fileRta = "";

        private string _filename = "";
        private string _respuesta = "";

        public Validador(string fileIda, string fileRta)
        {
            _filename = Path.GetFileName(fileIda);
            _fileIda = fileIda;
            _fileRta = fileRta;
        }
        /// <summary>
        /// The object parameter lets this run as a thread-pool or timer callback; its value is not
        /// used.
        /// </summary>
        public void Validar(object state)
        {
            ServiceNPIEvo.WSValidacionSoapPortClient wsclient = null;
            try
            {
                Log("Inicio");
                wsclient = new ServiceNPIEvo.WSValidacionSoapPortClient();
                Log("Leyendo");
                string xmlRequest = File.ReadAllText(_fileIda);
                Log("Ejecutando");
                string xmlResponse = wsclient.Execute(xmlRequest);
                wsclient.Close();
                Log("Resultado");
                // Appends rather than overwrites, so an existing response file keeps its earlier
                // content.
                File.AppendAllText(_fileRta, xmlResponse);

                // Set before parsing, so if parsing the reply then fails, Status becomes Error
                // even though the reply was saved.
                _status = enumStatus.Procesada;

                System.Xml.XmlDocument xmlResp = new System.Xml.XmlDocument();
                xmlResp.LoadXml(xmlResponse);
                string CodRta = GetNodeValue(xmlResp, "/MensajeADESFA/EncabezadoMensaje/Rta/CodRtaGeneral");
                string DescRta = GetNodeValue(xmlResp, "/MensajeADESFA/EncabezadoMensaje/Rta/Descripcion");
                // For code "0" and text "OK" this gives "[0] OK"; a missing node leaves its part
                // empty.
                _respuesta = string.Format("[{0}] {1}", CodRta, DescRta);
                Log("Respuesta: " + _respuesta);

                Log("Finalizado");
            }
            catch (Exception exp)
            {
                _status = enumStatus.Error;
                // Uses Abort rather than Close, since closing a faulted channel can itself throw.
                if (wsclient != null) wsclient.Abort();
                Log("Error: " + exp.Message);
            }
            GC.Collect();
        }

        private void Log(string msg)
        {
            Logger.Log(string.Format("[{0}] {1}",_filename, msg));
        }

        /// <summary>
        /// Unlike Utils.GetNodeValue, an invalid XPath throws here and is caught by Validar.
        /// </summary>
        private static string GetNodeValue(System.Xml.XmlDocument xmldoc, string szPath)
        {
            string szValue = "";

            System.Xml.XmlNode node = xmldoc.SelectSingleNode(szPath);
            if (node != null)
            {
                szValue = node.InnerText;
            }
            
            return szValue;
        }
    }
}
