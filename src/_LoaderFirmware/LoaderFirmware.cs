using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using _GetStringIdiomaLight;
using _SyncDeviceToModuloEE;

namespace _LoaderFirmware
{
	/// <summary>
	/// Lista los firmwares (*.hex, *.bin) de BackInfoSect.DriveUSB y envia el elegido al modulo
	/// del puerto COM&lt;Puerto&gt;, en tramas de SyncDeviceToModuleEE: bloques de hasta 256 bytes
	/// con el comando 'F' y al final una trama 'G' sin datos; el modulo contesta ACK a cada una.
	/// </summary>
	public class LoaderFirmware : Form
	{
		public const byte ComandoBloque = 0x46;	//'F': siguiente bloque del firmware
		public const byte ComandoFin = 0x47;	//'G': firmware completo
		public const int LargoBloque = 256;

		private int Idioma;
		private int Puerto;
		private int Velocidad;
		private ListBox lstArchivos;
		private ProgressBar pgbEnvio;
		private Label lblResu;
		private Button btnCargar;
		private Button btnSalir;

		/// <summary>
		/// Modulo: 0, el modulo de secciones (el unico que se carga).
		/// </summary>
		public LoaderFirmware(int Idioma, int Puerto, int Velocidad, int Modulo)
		{
			this.Idioma = Idioma;
			this.Puerto = Puerto;
			this.Velocidad = Velocidad;
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(600, 400);
			this.BackColor = Color.FromArgb(40, 40, 40);
			Label lblTitulo = new Label();
			lblTitulo.Text = GetStringIdiomaLight.GetString(841, Idioma) + " COM" + Puerto;	//M841 = Cargar firmware al modulo
			lblTitulo.ForeColor = Color.White;
			lblTitulo.Font = new Font("Tahoma", 16F, FontStyle.Bold);
			lblTitulo.SetBounds(10, 10, 580, 35);
			lstArchivos = new ListBox();
			lstArchivos.Font = new Font("Tahoma", 14F, FontStyle.Regular);
			lstArchivos.BackColor = Color.White;
			lstArchivos.SetBounds(10, 50, 580, 190);
			try
			{
				// Any error reading the folder, such as a missing drive, leaves the list empty,
				// and message 842 is shown below.
				string[] Archivos = Directory.GetFiles(_BackInfoSect.BackInfoSect.DriveUSB);
				Array.Sort(Archivos);
				foreach (string Archivo in Archivos)
				{
					string Ext = Path.GetExtension(Archivo).ToLower();
					if (Ext == ".hex" || Ext == ".bin")
						lstArchivos.Items.Add(Path.GetFileName(Archivo));
				}
			}
			catch
			{
			}
			pgbEnvio = new ProgressBar();
			pgbEnvio.SetBounds(10, 250, 580, 20);
			lblResu = new Label();
			lblResu.ForeColor = Color.White;
			lblResu.Font = new Font("Tahoma", 14F, FontStyle.Regular);
			lblResu.SetBounds(10, 275, 580, 50);
			if (lstArchivos.Items.Count == 0)
				lblResu.Text = GetStringIdiomaLight.GetString(842, Idioma) + " " + _BackInfoSect.BackInfoSect.DriveUSB;	//M842 = No hay firmware en
			btnCargar = new Button();
			btnCargar.Text = GetStringIdiomaLight.GetString(843, Idioma);	//M843 = Cargar
			btnCargar.BackColor = Color.LightGray;
			btnCargar.Font = new Font("Tahoma", 14F, FontStyle.Bold);
			btnCargar.SetBounds(100, 335, 150, 55);
			btnCargar.Click += new EventHandler(btnCargar_Click);
			btnSalir = new Button();
			btnSalir.Text = GetStringIdiomaLight.GetString(844, Idioma);	//M844 = Salir
			btnSalir.BackColor = Color.LightGray;
			btnSalir.Font = new Font("Tahoma", 14F, FontStyle.Bold);
			btnSalir.SetBounds(350, 335, 150, 55);
			btnSalir.DialogResult = DialogResult.Cancel;
			this.CancelButton = btnSalir;
			this.Controls.Add(lblTitulo);
			this.Controls.Add(lstArchivos);
			this.Controls.Add(pgbEnvio);
			this.Controls.Add(lblResu);
			this.Controls.Add(btnCargar);
			this.Controls.Add(btnSalir);
		}

		/// <summary>
		/// Envia el archivo elegido y muestra si el modulo lo recibio entero.
		/// </summary>
		private void btnCargar_Click(object sender, EventArgs e)
		{
			// With no file selected, the port is not opened.
			if (lstArchivos.SelectedIndex < 0)
				return;
			bool Ok = false;
			try
			{
				byte[] Firmware = File.ReadAllBytes(Path.Combine(_BackInfoSect.BackInfoSect.DriveUSB, (string)lstArchivos.SelectedItem));
				// The maximum is the file length in bytes, and the last block sets Value exactly
				// to it. An empty file leaves both at 0.
				pgbEnvio.Maximum = Firmware.Length;
				using (SerialPort Port1 = SyncDeviceToModuleEE.AbrirPuerto(Puerto, Velocidad))
				{
					// Starts true so the loop runs. An empty file skips the loop and sends only
					// the 'G' frame.
					Ok = true;
					// Stops at the first block the module rejects. A 600-byte file goes out as
					// blocks at offsets 0, 256 and 512, of 256, 256 and 88 bytes.
					for (int i = 0; (i < Firmware.Length) && Ok; i += LargoBloque)
					{
						Ok = SyncDeviceToModuleEE.EnviarTrama(Port1, ComandoBloque, Firmware, i, Math.Min(LargoBloque, Firmware.Length - i));
						pgbEnvio.Value = Math.Min(i + LargoBloque, Firmware.Length);
						pgbEnvio.Refresh();
					}
					// 'G' goes out only if every block was accepted, and it carries no data.
					Ok = Ok && SyncDeviceToModuleEE.EnviarTrama(Port1, ComandoFin, Firmware, 0, 0);
				}
			}
			catch
			{
				// Any exception, from reading the file, opening the port or sending, counts as a
				// failed load.
				Ok = false;
			}
			if (Ok)
				lblResu.Text = GetStringIdiomaLight.GetString(845, Idioma);	//M845 = Firmware cargado
			else
				lblResu.Text = GetStringIdiomaLight.GetString(846, Idioma);	//M846 = Error al cargar el firmware
		}
	}
}
