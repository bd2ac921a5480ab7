/*
 * The constructor loads the saved folders from Config into the three text boxes and reads the
 * startup flag from Utils. Guardar writes the folders back only after each one passes
 * Utils.IsValidDirectory. The designer's timer calls tmrProceso_Tick every Constants.THREAD_SLEEP
 * ms. Each tick runs one Procesador pass with the same Config object that Guardar updates, then
 * copies Procesador.Validadores into the list view by index.
 */
using System;
using System.Windows.Forms;

namespace BraraTix
{
    /// <summary>
    /// Main window: the three folders, the start-with-Windows checkbox and the list of request files.
    /// </summary>
    public partial class frmMain : Form
    {
        private Config config = new Config();
        private Utils utils = new Utils();
        private Procesador procesador = new Procesador();

        public frmMain()
        {
            InitializeComponent();
            this.Text = Constants.WINDOW_CAPTION + " " + config.CurrentVersion.ToString();
            txtDirIda.Text = config.DirIda;
            txtDirRta.Text = config.DirRta;
            txtDirBkp.Text = config.DirBkp;
            chkInicio.Checked = utils.GetStartup();
        }

        private void btnDirIda_Click(object sender, EventArgs e)
        {
            ElegirDirectorio(txtDirIda);
        }

        private void btnDirRta_Click(object sender, EventArgs e)
        {
            ElegirDirectorio(txtDirRta);
        }

        private void btnDirBkp_Click(object sender, EventArgs e)
        {
            ElegirDirectorio(txtDirBkp);
        }

        private void ElegirDirectorio(TextBox txtDir)
        {
            string szDir = utils.GetDirectory(txtDir.Text);
            if (szDir != "") txtDir.Text = szDir;
        }

        /// <summary>
        /// Saves the three folders only when all of them are valid; the first bad one is named.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Config's fields are set before WriteParam. This lets the timer's next pass use the
            // new folders without reloading the settings.
            if (ValidarDirectorio(txtDirIda.Text, lblDirIda.Text) && ValidarDirectorio(txtDirRta.Text, lblDirRta.Text) && ValidarDirectorio(txtDirBkp.Text, lblDirBkp.Text))
            {
                config.DirIda = txtDirIda.Text;
                config.DirRta = txtDirRta.Text;
                config.DirBkp = txtDirBkp.Text;
                config.WriteParam("DirIda", config.DirIda);
                config.WriteParam("DirRta", config.DirRta);
                config.WriteParam("DirBkp", config.DirBkp);
            }
        }

        private bool ValidarDirectorio(string szDir, string szNombre)
        {
            bool result = utils.IsValidDirectory(szDir);
            // The label text without its trailing colon names the folder in the message, so
            // "Carpeta de ida:" becomes "Carpeta de ida".
            if (result == false)
                utils.Information(string.Format("{0} \"{1}\" no existe o no se puede escribir.", szNombre.TrimEnd(':'), szDir), Constants.WINDOW_CAPTION);
            return result;
        }

        private void tmrProceso_Tick(object sender, EventArgs e)
        {
            procesador.Procesar(config);
            // Procesador only appends to Validadores, and no row is ever removed, so row c always
            // belongs to Validadores[c]. A row is added when c reaches the current row count.
            // Every row's status and reply are then refreshed on each tick.
            for (int c = 0; c < procesador.Validadores.Count; c++)
            {
                Validador validador = procesador.Validadores[c];
                if (c == lvArchivos.Items.Count)
                    lvArchivos.Items.Add(new ListViewItem(new string[] { validador.FileName, "", "" }));
                lvArchivos.Items[c].SubItems[1].Text = validador.Status.ToString();
                lvArchivos.Items[c].SubItems[2].Text = validador.Respuesta;
            }
        }

        private void chkInicio_Click(object sender, EventArgs e)
        {
            // Click is raised after the checkbox has toggled itself, so Checked already holds the
            // value the user just chose.
            utils.SetStartup(chkInicio.Checked);
        }
    }
}
