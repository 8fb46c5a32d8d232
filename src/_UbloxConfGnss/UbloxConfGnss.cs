using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using _GetStringIdiomaLight;
using _SyncDeviceToModuloEE;

namespace _UbloxConfGnss
{
	/// <summary>
	/// Elige las constelaciones que sigue el receptor GNSS u-blox del puerto COM&lt;Puerto&gt;:
	/// le envia UBX-CFG-GNSS (clase 0x06, id 0x3E) y muestra si contesto UBX-ACK-ACK (0x05 0x01),
	/// UBX-ACK-NAK (0x05 0x00) o nada dentro de TiempoRespuestaMs.
	/// </summary>
	public class UbloxConfGnss : Form
	{
		public const int TiempoRespuestaMs = 2000;

		/// <summary>
		/// gnssId de UBX-CFG-GNSS y canales reservados / maximos de cada uno (los de fabrica del u-blox M8).
		/// </summary>
		private static readonly string[] Nombres = { "GPS", "SBAS", "Galileo", "BeiDou", "QZSS", "GLONASS" };
		private static readonly byte[] GnssId = { 0, 1, 2, 3, 5, 6 };
		private static readonly byte[] ResTrkCh = { 8, 1, 4, 8, 0, 8 };
		private static readonly byte[] MaxTrkCh = { 16, 3, 8, 16, 3, 14 };
		private static readonly bool[] DeFabrica = { true, true, true, false, true, true };

		private int Idioma;
		private int Puerto;
		private int Velocidad;
		private CheckBox[] chkGnss;
		private Label lblResu;
		private Button btnEnviar;
		private Button btnSalir;

		public UbloxConfGnss(int Idioma, int Puerto, int Velocidad)
		{
			this.Idioma = Idioma;
			this.Puerto = Puerto;
			this.Velocidad = Velocidad;
			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(600, 330);
			this.BackColor = Color.FromArgb(40, 40, 40);
			Label lblTitulo = new Label();
			lblTitulo.Text = GetStringIdiomaLight.GetString(847, Idioma) + " COM" + Puerto;	//M847 = Constelaciones del receptor GNSS
			lblTitulo.ForeColor = Color.White;
			lblTitulo.Font = new Font("Tahoma", 16F, FontStyle.Bold);
			lblTitulo.SetBounds(10, 10, 580, 35);
			this.Controls.Add(lblTitulo);
			chkGnss = new CheckBox[Nombres.Length];
			for (int i = 0; i < Nombres.Length; i++)
			{
				chkGnss[i] = new CheckBox();
				chkGnss[i].Text = Nombres[i];
				chkGnss[i].Checked = DeFabrica[i];
				chkGnss[i].ForeColor = Color.White;
				chkGnss[i].Font = new Font("Tahoma", 14F, FontStyle.Bold);
				chkGnss[i].SetBounds(20 + (i % 3) * 190, 55 + (i / 3) * 45, 180, 40);
				this.Controls.Add(chkGnss[i]);
			}
			lblResu = new Label();
			lblResu.ForeColor = Color.White;
			lblResu.Font = new Font("Tahoma", 14F, FontStyle.Regular);
			lblResu.SetBounds(10, 155, 580, 90);
			btnEnviar = new Button();
			btnEnviar.Text = GetStringIdiomaLight.GetString(848, Idioma);	//M848 = Enviar
			btnEnviar.BackColor = Color.LightGray;
			btnEnviar.Font = new Font("Tahoma", 14F, FontStyle.Bold);
			btnEnviar.SetBounds(100, 260, 150, 55);
			btnEnviar.Click += new EventHandler(btnEnviar_Click);
			btnSalir = new Button();
			btnSalir.Text = GetStringIdiomaLight.GetString(844, Idioma);	//M844 = Salir
			btnSalir.BackColor = Color.LightGray;
			btnSalir.Font = new Font("Tahoma", 14F, FontStyle.Bold);
			btnSalir.SetBounds(350, 260, 150, 55);
			btnSalir.DialogResult = DialogResult.Cancel;
			this.CancelButton = btnSalir;
			this.Controls.Add(lblResu);
			this.Controls.Add(btnEnviar);
			this.Controls.Add(btnSalir);
		}

		/// <summary>
		/// Envia UBX-CFG-GNSS con las constelaciones marcadas y muestra la respuesta.
		/// </summary>
		private void btnEnviar_Click(object sender, EventArgs e)
		{
			// msgVer 0, numTrkChHw (solo lectura) 0, numTrkChUse 0xFF (todos), un bloque de 8 bytes por gnssId
			byte[] Payload = new byte[4 + 8 * Nombres.Length];
			Payload[2] = 0xFF;
			Payload[3] = (byte)Nombres.Length;
			for (int i = 0; i < Nombres.Length; i++)
			{
				int j = 4 + 8 * i;
				Payload[j] = GnssId[i];
				Payload[j + 1] = ResTrkCh[i];
				Payload[j + 2] = MaxTrkCh[i];
				Payload[j + 4] = (byte)(chkGnss[i].Checked ? 1 : 0);	//flags bit 0: enable
				Payload[j + 6] = 0x01;								//flags bits 16-23: sigCfgMask, la senal L1
				Payload[j + 7] = 0x01;
			}
			int Resu;
			try
			{
				using (SerialPort Port1 = SyncDeviceToModuleEE.AbrirPuerto(Puerto, Velocidad))
				{
					byte[] Trama = TramaUbx(0x06, 0x3E, Payload);
					Port1.Write(Trama, 0, Trama.Length);
					Resu = EsperarAck(Port1, 0x06, 0x3E);
				}
			}
			catch
			{
				Resu = -2;
			}
			switch (Resu)
			{
				case 1: lblResu.Text = GetStringIdiomaLight.GetString(849, Idioma); break;	//M849 = El receptor acepto la configuracion
				case 0: lblResu.Text = GetStringIdiomaLight.GetString(850, Idioma); break;	//M850 = El receptor rechazo la configuracion
				case -1: lblResu.Text = GetStringIdiomaLight.GetString(851, Idioma); break;	//M851 = El receptor no responde
				default: lblResu.Text = GetStringIdiomaLight.GetString(852, Idioma) + " COM" + Puerto; break;	//M852 = No se puede abrir el puerto
			}
		}

		/// <summary>
		/// Trama UBX: 0xB5 0x62 Clase Id Largo(U2, little endian) Payload CK_A CK_B; el checksum
		/// de Fletcher de 8 bits va de Clase al fin del Payload.
		/// </summary>
		public static byte[] TramaUbx(byte Clase, byte Id, byte[] Payload)
		{
			byte[] Trama = new byte[Payload.Length + 8];
			Trama[0] = 0xB5;
			Trama[1] = 0x62;
			Trama[2] = Clase;
			Trama[3] = Id;
			Trama[4] = (byte)(Payload.Length & 0xFF);
			Trama[5] = (byte)(Payload.Length >> 8);
			Array.Copy(Payload, 0, Trama, 6, Payload.Length);
			byte CkA = 0, CkB = 0;
			for (int i = 2; i < Payload.Length + 6; i++)
			{
				CkA += Trama[i];
				CkB += CkA;
			}
			Trama[Payload.Length + 6] = CkA;
			Trama[Payload.Length + 7] = CkB;
			return Trama;
		}

		/// <summary>
		/// Lee hasta encontrar UBX-ACK-ACK (1) o UBX-ACK-NAK (0) de Clase/Id con checksum bueno;
		/// -1 si no llega en TiempoRespuestaMs. Lo demas que mande el receptor (NMEA, otros UBX) se salta.
		/// </summary>
		private static int EsperarAck(SerialPort Port1, byte Clase, byte Id)
		{
			List<byte> Recibido = new List<byte>();
			int Fin = Environment.TickCount + TiempoRespuestaMs;
			Port1.ReadTimeout = 100;
			while (Environment.TickCount - Fin < 0)
			{
				try
				{
					Recibido.Add((byte)Port1.ReadByte());
				}
				catch (TimeoutException)
				{
					continue;
				}
				int n = Recibido.Count;
				if (n >= 10 && Recibido[n - 10] == 0xB5 && Recibido[n - 9] == 0x62 && Recibido[n - 8] == 0x05 && Recibido[n - 7] <= 1
					&& Recibido[n - 6] == 2 && Recibido[n - 5] == 0 && Recibido[n - 4] == Clase && Recibido[n - 3] == Id)
				{
					byte[] Ack = TramaUbx(0x05, Recibido[n - 7], new byte[] { Clase, Id });
					if (Ack[8] == Recibido[n - 2] && Ack[9] == Recibido[n - 1])
						return Recibido[n - 7];
				}
			}
			return -1;
		}
	}
}
