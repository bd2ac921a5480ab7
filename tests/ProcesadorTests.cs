/*
 * Each test builds fresh ida, rta and bkp folders under a unique temp directory. It also points
 * the stored UrlValidacion, which ConfigureEndpoint reads, at a free loopback port where a
 * WSValidacionServer can listen. Procesar repeats the window's tick until DirIda is empty. The
 * assertions then check each Validador's status and reply text, and where the request and response
 * files ended up. Dispose clears UrlValidacion again and deletes the whole temp tree.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using WSValidacion;
using Xunit;

namespace BraraTix.Tests
{
    public class ProcesadorTests : IDisposable
    {
        private Config config = new Config();
        private string szDir = Utils.AddSlash(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
        /// <summary>
        /// LibrePuerto gets a free port by binding a TcpListener to port 0, reading the port the
        /// system assigned, and releasing it for the server.
        /// </summary>
        private int port = LibrePuerto();

        public ProcesadorTests()
        {
            config.DirIda = szDir + "ida";
            config.DirRta = szDir + "rta";
            config.DirBkp = szDir + "bkp";
            Directory.CreateDirectory(config.DirIda);
            Directory.CreateDirectory(config.DirRta);
            Directory.CreateDirectory(config.DirBkp);
            config.WriteParam("UrlValidacion", "http://127.0.0.1:" + port + "/WSValidacion");
        }

        public void Dispose()
        {
            // Clearing UrlValidacion brings back the address from Reference.cs for later tests,
            // the case that EmptyUrlValidacionKeepsTheServiceAddress checks.
            config.WriteParam("UrlValidacion", "");
            Directory.Delete(szDir, true);
        }

        private static int LibrePuerto()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Runs the window's pass until every request has left DirIda, or 30 s have gone by.
        /// </summary>
        private Procesador Procesar()
        {
            Procesador procesador = new Procesador();
            // The 30 s limit stops a request that never finishes from hanging the test. DirIda
            // empties only after every Validador leaves Pendiente and Procesar moves its file to
            // DirBkp.
            DateTime limite = DateTime.Now.AddSeconds(30);
            do
            {
                procesador.Procesar(config);
                Thread.Sleep(Constants.THREAD_SLEEP);
            } while (Directory.GetFiles(config.DirIda).Length > 0 && DateTime.Now < limite);
            return procesador;
        }

        [Fact]
        public void ValidatesEachRequestAndKeepsIt()
        {
            // a.xml has an EncabezadoMensaje, so the server answers with code 0 and copies
            // NroReferencia back. b.xml has none, so the answer carries code 3.
            File.WriteAllText(config.DirIda + "\\a.xml", "<MensajeADESFA><EncabezadoMensaje><NroReferencia>7</NroReferencia></EncabezadoMensaje></MensajeADESFA>");
            File.WriteAllText(config.DirIda + "\\b.xml", "<MensajeADESFA><Detalle/></MensajeADESFA>");
            WSValidacionServer server = new WSValidacionServer("http://127.0.0.1:" + port + "/");
            server.Start();
            Procesador procesador;
            try
            {
                procesador = Procesar();
            }
            finally
            {
                // Stopping the server in finally releases the listener's prefix even when Procesar
                // throws.
                server.Stop();
            }

            Validador a = procesador.Validadores.Find(v => v.FileName == "a.xml");
            Validador b = procesador.Validadores.Find(v => v.FileName == "b.xml");
            Assert.Equal(2, procesador.Validadores.Count);
            Assert.Equal(enumStatus.Procesada, a.Status);
            // The test expects Respuesta in the form "[CodRtaGeneral] Descripcion", here "[0]
            // Aprobada".
            Assert.Equal("[0] Aprobada", a.Respuesta);
            Assert.Contains("<NroReferencia>7</NroReferencia>", File.ReadAllText(config.DirRta + "\\a.xml"));
            Assert.Equal("[3] Falta EncabezadoMensaje en MensajeADESFA", b.Respuesta);
            // A rejected request still gets a response file in DirRta.
            Assert.True(File.Exists(config.DirRta + "\\b.xml"));
            Assert.True(File.Exists(config.DirBkp + "\\a.xml"));
            Assert.True(File.Exists(config.DirBkp + "\\b.xml"));
        }

        [Fact]
        public void EmptyUrlValidacionKeepsTheServiceAddress()
        {
            config.WriteParam("UrlValidacion", "");
            Assert.Equal("/appnpivin-jboss-app/services/WSValidacion", new ServiceNPIEvo.WSValidacionSoapPortClient().Endpoint.Address.Uri.AbsolutePath);
        }

        [Fact]
        public void UnreachableServiceEndsAsError()
        {
            File.WriteAllText(config.DirIda + "\\a.xml", "<MensajeADESFA><EncabezadoMensaje/></MensajeADESFA>");
            string szDirBkp = config.DirBkp;
            // With DirBkp missing, Procesar returns before it queues anything, so no Validador is
            // created and the file stays in DirIda.
            config.DirBkp = szDir + "falta";
            Procesador procesador = new Procesador();
            procesador.Procesar(config);
            Assert.Empty(procesador.Validadores);

            config.DirBkp = szDirBkp;
            // The folders are valid again but no server is listening on the port. So the request
            // ends as Error, writes no response, and is still moved to DirBkp.
            procesador = Procesar();

            Assert.Equal(enumStatus.Error, procesador.Validadores[0].Status);
            Assert.Empty(Directory.GetFiles(config.DirRta));
            Assert.True(File.Exists(config.DirBkp + "\\a.xml"));
        }
    }
}
