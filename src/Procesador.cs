using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace BraraTix
{
    /// <summary>
    /// Hands each request file in DirIda to a Validador once, and moves each finished request to
    /// DirBkp; the window calls Procesar every Constants.THREAD_SLEEP ms.
    /// </summary>
    public class Procesador
    {
        /// <summary>
        /// Every Validador created, in the order the files were found, for the window's list.
        /// </summary>
        public List<Validador> Validadores = new List<Validador>();

        private Dictionary<string, Validador> _enCurso = new Dictionary<string, Validador>();
        private Utils utils = new Utils();

        /// <summary>
        /// One pass; it does nothing unless the three folders are valid.
        /// </summary>
        public void Procesar(Config config)
        {
            if (utils.IsValidDirectory(config.DirIda) == false || utils.IsValidDirectory(config.DirRta) == false || utils.IsValidDirectory(config.DirBkp) == false)
                return;

            foreach (KeyValuePair<string, Validador> item in new List<KeyValuePair<string, Validador>>(_enCurso))
            {
                if (item.Value.Status != enumStatus.Pendiente)
                {
                    utils.MoveFile(item.Key, Utils.AddSlash(config.DirBkp) + item.Value.FileName);
                    // A request that could not be moved is tried again on the next pass.
                    if (File.Exists(item.Key) == false) _enCurso.Remove(item.Key);
                }
            }

            foreach (string fileIda in Directory.GetFiles(config.DirIda))
            {
                if (_enCurso.ContainsKey(fileIda)) continue;
                Validador validador = new Validador(fileIda, Utils.AddSlash(config.DirRta) + Path.GetFileName(fileIda));
                _enCurso.Add(fileIda, validador);
                Validadores.Add(validador);
                ThreadPool.QueueUserWorkItem(validador.Validar);
            }
        }
    }
}
