namespace BraraTix
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDirIda = new System.Windows.Forms.Label();
            this.txtDirIda = new System.Windows.Forms.TextBox();
            this.btnDirIda = new System.Windows.Forms.Button();
            this.lblDirRta = new System.Windows.Forms.Label();
            this.txtDirRta = new System.Windows.Forms.TextBox();
            this.btnDirRta = new System.Windows.Forms.Button();
            this.lblDirBkp = new System.Windows.Forms.Label();
            this.txtDirBkp = new System.Windows.Forms.TextBox();
            this.btnDirBkp = new System.Windows.Forms.Button();
            this.chkInicio = new System.Windows.Forms.CheckBox();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.lvArchivos = new System.Windows.Forms.ListView();
            this.colArchivo = new System.Windows.Forms.ColumnHeader();
            this.colEstado = new System.Windows.Forms.ColumnHeader();
            this.colRespuesta = new System.Windows.Forms.ColumnHeader();
            this.tmrProceso = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblDirIda
            // 
            this.lblDirIda.AutoSize = true;
            this.lblDirIda.Location = new System.Drawing.Point(12, 15);
            this.lblDirIda.Name = "lblDirIda";
            this.lblDirIda.Text = "Carpeta de ida:";
            // 
            // txtDirIda
            // 
            this.txtDirIda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDirIda.Location = new System.Drawing.Point(150, 12);
            this.txtDirIda.Name = "txtDirIda";
            this.txtDirIda.Size = new System.Drawing.Size(420, 20);
            this.txtDirIda.TabIndex = 0;
            // 
            // btnDirIda
            // 
            this.btnDirIda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDirIda.Location = new System.Drawing.Point(576, 10);
            this.btnDirIda.Name = "btnDirIda";
            this.btnDirIda.Size = new System.Drawing.Size(32, 23);
            this.btnDirIda.TabIndex = 1;
            this.btnDirIda.Text = "...";
            this.btnDirIda.Click += new System.EventHandler(this.btnDirIda_Click);
            // 
            // lblDirRta
            // 
            this.lblDirRta.AutoSize = true;
            this.lblDirRta.Location = new System.Drawing.Point(12, 44);
            this.lblDirRta.Name = "lblDirRta";
            this.lblDirRta.Text = "Carpeta de respuesta:";
            // 
            // txtDirRta
            // 
            this.txtDirRta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDirRta.Location = new System.Drawing.Point(150, 41);
            this.txtDirRta.Name = "txtDirRta";
            this.txtDirRta.Size = new System.Drawing.Size(420, 20);
            this.txtDirRta.TabIndex = 2;
            // 
            // btnDirRta
            // 
            this.btnDirRta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDirRta.Location = new System.Drawing.Point(576, 39);
            this.btnDirRta.Name = "btnDirRta";
            this.btnDirRta.Size = new System.Drawing.Size(32, 23);
            this.btnDirRta.TabIndex = 3;
            this.btnDirRta.Text = "...";
            this.btnDirRta.Click += new System.EventHandler(this.btnDirRta_Click);
            // 
            // lblDirBkp
            // 
            this.lblDirBkp.AutoSize = true;
            this.lblDirBkp.Location = new System.Drawing.Point(12, 73);
            this.lblDirBkp.Name = "lblDirBkp";
            this.lblDirBkp.Text = "Carpeta de backup:";
            // 
            // txtDirBkp
            // 
            this.txtDirBkp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDirBkp.Location = new System.Drawing.Point(150, 70);
            this.txtDirBkp.Name = "txtDirBkp";
            this.txtDirBkp.Size = new System.Drawing.Size(420, 20);
            this.txtDirBkp.TabIndex = 4;
            // 
            // btnDirBkp
            // 
            this.btnDirBkp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDirBkp.Location = new System.Drawing.Point(576, 68);
            this.btnDirBkp.Name = "btnDirBkp";
            this.btnDirBkp.Size = new System.Drawing.Size(32, 23);
            this.btnDirBkp.TabIndex = 5;
            this.btnDirBkp.Text = "...";
            this.btnDirBkp.Click += new System.EventHandler(this.btnDirBkp_Click);
            // 
            // chkInicio
            // 
            this.chkInicio.AutoSize = true;
            this.chkInicio.Location = new System.Drawing.Point(150, 102);
            this.chkInicio.Name = "chkInicio";
            this.chkInicio.TabIndex = 6;
            this.chkInicio.Text = "Iniciar con Windows";
            this.chkInicio.Click += new System.EventHandler(this.chkInicio_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Location = new System.Drawing.Point(508, 98);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(100, 23);
            this.btnGuardar.TabIndex = 7;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // lvArchivos
            // 
            this.lvArchivos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvArchivos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colArchivo, this.colEstado, this.colRespuesta });
            this.lvArchivos.FullRowSelect = true;
            this.lvArchivos.Location = new System.Drawing.Point(12, 132);
            this.lvArchivos.Name = "lvArchivos";
            this.lvArchivos.Size = new System.Drawing.Size(596, 256);
            this.lvArchivos.TabIndex = 8;
            this.lvArchivos.View = System.Windows.Forms.View.Details;
            // 
            // colArchivo
            // 
            this.colArchivo.Text = "Archivo";
            this.colArchivo.Width = 180;
            // 
            // colEstado
            // 
            this.colEstado.Text = "Estado";
            this.colEstado.Width = 90;
            // 
            // colRespuesta
            // 
            this.colRespuesta.Text = "Respuesta";
            this.colRespuesta.Width = 300;
            // 
            // tmrProceso
            // 
            this.tmrProceso.Enabled = true;
            this.tmrProceso.Interval = Constants.THREAD_SLEEP;
            this.tmrProceso.Tick += new System.EventHandler(this.tmrProceso_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.Controls.Add(this.lblDirIda);
            this.Controls.Add(this.txtDirIda);
            this.Controls.Add(this.btnDirIda);
            this.Controls.Add(this.lblDirRta);
            this.Controls.Add(this.txtDirRta);
            this.Controls.Add(this.btnDirRta);
            this.Controls.Add(this.lblDirBkp);
            this.Controls.Add(this.txtDirBkp);
            this.Controls.Add(this.btnDirBkp);
            this.Controls.Add(this.chkInicio);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.lvArchivos);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDirIda;
        private System.Windows.Forms.TextBox txtDirIda;
        private System.Windows.Forms.Button btnDirIda;
        private System.Windows.Forms.Label lblDirRta;
        private System.Windows.Forms.TextBox txtDirRta;
        private System.Windows.Forms.Button btnDirRta;
        private System.Windows.Forms.Label lblDirBkp;
        private System.Windows.Forms.TextBox txtDirBkp;
        private System.Windows.Forms.Button btnDirBkp;
        private System.Windows.Forms.CheckBox chkInicio;
        private System.Windows.Forms.Button btnGuardar;
        private System.Windows.Forms.ListView lvArchivos;
        private System.Windows.Forms.ColumnHeader colArchivo;
        private System.Windows.Forms.ColumnHeader colEstado;
        private System.Windows.Forms.ColumnHeader colRespuesta;
        private System.Windows.Forms.Timer tmrProceso;
    }
}
