/*
 * Copies the module configuration block chosen by the firmware type between the registry and a
 * text file on the USB drive. NuevoBloque creates the block. Both handlers reach its
 * GetInfoFromRegistry and SaveToRegistry methods and its public fields by reflection, so the file
 * keys are the field names. Import loads the registry values first, overwrites the fields the file
 * names, then saves. DialogResult becomes OK only on success; on an exception a message shows the
 * file path and the error text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using _BackInfoSect;
using _MensajesPro;
using _BackInfoSectSyncro100Fi;
using _BackInfoSectSyncro260Fi;
using _BackInfoSectSyncro400Fi;

namespace _SectConfModule
{
	/// <summary>
	/// Exporta el bloque de configuracion del modulo (el del firmware recibido, leido del
	/// registro) a un archivo en BackInfoSect.DriveUSB, o importa ese archivo al registro.
	/// El archivo tiene un renglon "Campo=valor" por campo del bloque.
	/// </summary>
	public class SectConfModule : Form
	{
		private BackInfoSect.FirmwareModulePulve uFirmware;
		private Mensaje Mensaje1 = new Mensaje();

		public SectConfModule(BackInfoSect.FirmwareModulePulve Firmware)
		{
			uFirmware = Firmware;

			this.FormBorderStyle = FormBorderStyle.None;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.BackColor = Color.Navy;
			this.ClientSize = new Size(660, 230);

			Label LabelTitle = new Label();
			LabelTitle.Text = Archivo();
			LabelTitle.ForeColor = Color.White;
			LabelTitle.Font = new Font("Tahoma", 14F, FontStyle.Bold);
			LabelTitle.SetBounds(10, 5, 640, 40);
			this.Controls.Add(LabelTitle);

			NuevaTecla("Exportar", 10, new EventHandler(TeclaExportar_Click));
			NuevaTecla("Importar", 230, new EventHandler(TeclaImportar_Click));
			NuevaTecla("Salir", 450, new EventHandler(TeclaSalir_Click));
		}

		private void NuevaTecla(string Texto, int X, EventHandler Click)
		{
			Button Tecla = new Button();
			Tecla.Text = Texto;
			Tecla.BackColor = Color.FromArgb(255, 255, 192);
			Tecla.Font = new Font("Tahoma", 16F, FontStyle.Bold);
			Tecla.SetBounds(X, 60, 200, 150);
			Tecla.Click += Click;
			this.Controls.Add(Tecla);
		}

		private string Archivo()
		{
			// The enum value enters the name as its text, e.g. Pulve100 gives
			// DriveUSB\ConfModulePulve100.txt.
			return BackInfoSect.DriveUSB + "\\ConfModule" + uFirmware + ".txt";
		}

		/// <summary>
		/// Pulve400 y Pulve600 usan el bloque 400Fi, como Reventa.
		/// </summary>
		private object NuevoBloque()
		{
			switch (uFirmware)
			{
				case BackInfoSect.FirmwareModulePulve.Pulve100:
					return new BackInfoSectSyncro100Fi();
				case BackInfoSect.FirmwareModulePulve.Pulve260:
					return new BackInfoSectSyncro260Fi();
				default:
					return new BackInfoSectSyncro400Fi();
			}
		}

		private void TeclaExportar_Click(object sender, EventArgs e)
		{
			try
			{
				object Bloque = NuevoBloque();
				// The block starts from the values currently in the registry, so the export writes
				// those values.
				Bloque.GetType().GetMethod("GetInfoFromRegistry").Invoke(Bloque, null);

				List<string> Renglones = new List<string>();
				foreach (FieldInfo Campo in Bloque.GetType().GetFields())
					Renglones.Add(Campo.Name + "=" + Convert.ToString(Campo.GetValue(Bloque)));
				File.WriteAllLines(Archivo(), Renglones.ToArray());

				this.DialogResult = DialogResult.OK;
			}
			catch (Exception e1)
			{
				Mensaje1.MostrarOK(Archivo(), e1.Message);
			}
		}

		/// <summary>
		/// Los campos que el archivo no nombra quedan como estaban en el registro.
		/// </summary>
		private void TeclaImportar_Click(object sender, EventArgs e)
		{
			try
			{
				object Bloque = NuevoBloque();
				// Loading first is why fields the file does not name keep their registry values.
				Bloque.GetType().GetMethod("GetInfoFromRegistry").Invoke(Bloque, null);

				foreach (string Renglon in File.ReadAllLines(Archivo()))
				{
					// The split is on every '=' and only the first two parts are used. A line
					// without '=' throws on Partes[1], and an unknown name leaves Campo null and
					// throws. In both cases the catch runs before SaveToRegistry, so the registry
					// is not written.
					string[] Partes = Renglon.Split('=');
					FieldInfo Campo = Bloque.GetType().GetField(Partes[0]);
					// Enum fields are parsed from the names the export wrote. Other fields go
					// through Convert.ChangeType, e.g. "3" into an int field.
					if (Campo.FieldType.IsEnum)
						Campo.SetValue(Bloque, Enum.Parse(Campo.FieldType, Partes[1]));
					else
						Campo.SetValue(Bloque, Convert.ChangeType(Partes[1], Campo.FieldType));
				}
				// This is reached only after every line has been applied.
				Bloque.GetType().GetMethod("SaveToRegistry").Invoke(Bloque, null);

				this.DialogResult = DialogResult.OK;
			}
			catch (Exception e1)
			{
				Mensaje1.MostrarOK(Archivo(), e1.Message);
			}
		}

		private void TeclaSalir_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
