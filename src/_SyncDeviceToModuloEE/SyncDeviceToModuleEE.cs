using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using _GetStringIdiomaLight;

namespace _SyncDeviceToModuloEE
{
	/// <summary>
	/// Envia la imagen de la EEPROM (los bytes de la configuracion) al modulo de secciones del
	/// puerto COM&lt;Puerto&gt; y se cierra sola. ResuOk queda en true si el modulo la acepto.
	/// Trama: 0xAA 0x55 Comando LargoLo LargoHi Datos[Largo] Suma, Suma = (Comando + LargoLo +
	/// LargoHi + Datos) mod 256; el modulo contesta un byte: 0x06 aceptada, 0x15 rechazada.
	/// </summary>
	public class SyncDeviceToModuleEE : Form
	{
		public const byte ComandoEEPROM = 0x45;	//'E': imagen de la EEPROM
		public const byte ACK = 0x06;
		public const int TiempoRespuestaMs = 1000;

		public bool ResuOk;

		private int Puerto;
		private int Velocidad;
		private byte[] Datos;
		private Label lblTexto;

		public SyncDeviceToModuleEE(int Puerto, int Velocidad, int Idioma, byte[] Datos)
		{
			this.Puerto = Puerto;
			this.Velocidad = Velocidad;
			this.Datos = Datos;
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(500, 120);
			this.BackColor = Color.FromArgb(40, 40, 40);
			lblTexto = new Label();
			lblTexto.Text = GetStringIdiomaLight.GetString(840, Idioma) + " COM" + Puerto;	//M840 = Enviando configuracion al modulo
			lblTexto.ForeColor = Color.White;
			lblTexto.Font = new Font("Tahoma", 14F, FontStyle.Bold);
			lblTexto.SetBounds(10, 10, 480, 100);
			this.Controls.Add(lblTexto);
			this.Shown += new EventHandler(SyncDeviceToModuleEE_Shown);
		}

		/// <summary>
		/// Muestra el texto, envia y cierra.
		/// </summary>
		private void SyncDeviceToModuleEE_Shown(object sender, EventArgs e)
		{
			this.Refresh();
			ResuOk = false;
			try
			{
				using (SerialPort Port1 = AbrirPuerto(Puerto, Velocidad))
				{
					ResuOk = EnviarTrama(Port1, ComandoEEPROM, Datos, 0, Datos.Length);
				}
			}
			catch
			{
				ResuOk = false;
			}
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Abre COM&lt;Puerto&gt; a Velocidad, 8N1; lanza una excepcion si no se puede.
		/// </summary>
		public static SerialPort AbrirPuerto(int Puerto, int Velocidad)
		{
			SerialPort Port1 = new SerialPort("COM" + Puerto, Velocidad, Parity.None, 8, StopBits.One);
			Port1.ReadTimeout = TiempoRespuestaMs;
			Port1.Open();
			Port1.DiscardInBuffer();
			return Port1;
		}

		/// <summary>
		/// Envia una trama con Largo bytes de Buffer desde Inicio y espera la respuesta del
		/// modulo. true solo si contesta ACK a tiempo.
		/// </summary>
		public static bool EnviarTrama(SerialPort Port1, byte Comando, byte[] Buffer, int Inicio, int Largo)
		{
			byte[] Trama = new byte[Largo + 6];
			Trama[0] = 0xAA;
			Trama[1] = 0x55;
			Trama[2] = Comando;
			Trama[3] = (byte)(Largo & 0xFF);
			Trama[4] = (byte)(Largo >> 8);
			Array.Copy(Buffer, Inicio, Trama, 5, Largo);
			byte Suma = 0;
			for (int i = 2; i < Largo + 5; i++)
				Suma += Trama[i];
			Trama[Largo + 5] = Suma;
			Port1.Write(Trama, 0, Trama.Length);
			try
			{
				return Port1.ReadByte() == ACK;
			}
			catch (TimeoutException)
			{
				return false;
			}
		}
	}
}
