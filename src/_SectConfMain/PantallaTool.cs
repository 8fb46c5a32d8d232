/*
 * Offers two keys that each launch a separate executable from the application's own folder, plus
 * an exit key that closes the form without saving anything. The folder is resolved once in the
 * constructor and reused by both click handlers; if a launch throws, the handler shows a localized
 * notice instead of letting the exception escape.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using _MensajesPro;
using _TeclaConfIbTdLight;
using _BackInfoSect;
using _TeclaFPSimple;
using _GetStringIdiomaLight;

namespace _SectConfMain
{
	/// <summary>
	/// Summary description for PantallaTool.
	/// </summary>
	public class PantallaTool : System.Windows.Forms.Form
	{
		Mensaje MensajeOk = new Mensaje();
		string RutaAplicacion;
		private System.ComponentModel.IContainer components = null;
		private TeclaConfIbTdLight TeclaConfEquipoCampo;
		private TeclaConfIbTdLight TeclaCalibraGiroscopo;
		private TeclaFPSimple teclaSalir;

		public PantallaTool(int Idioma)
		{
			
			InitializeComponent();
	
			// Taken from the running assembly's location, so both launched programs must sit in
			// the same folder as it.
			RutaAplicacion = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

			this.Location = new Point((800 - this.Width) / 2, (480 - this.Height)/2);

			Cambio_Idioma();
		}
		/// <summary>
		/// Both keys carry resource numbers for their titles, so the designer texts are replaced,
		/// while their UnitNum of -1 leaves the empty unit text as it is.
		/// </summary>
		private void Cambio_Idioma()
		{
			foreach (Control control in this.Controls)
			{
				if (control is TeclaConfIbTdLight)
				{
					TeclaConfIbTdLight tecla = (TeclaConfIbTdLight)control;
					if (tecla.Title0Num != -1) tecla.Title0Text = GetStringIdiomaLight.GetString(tecla.Title0Num);
					if (tecla.Title1Num != -1) tecla.Title1Text = GetStringIdiomaLight.GetString(tecla.Title1Num);
					if (tecla.UnitNum != -1) tecla.UnitText = GetStringIdiomaLight.GetString(tecla.UnitNum);
				}
			}
		}
		private void TeclaCalibraGiroscopo_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Diagnostics.Process Proceso = new System.Diagnostics.Process();
				Proceso.StartInfo.FileName = RutaAplicacion + "\\PantallaTool11.exe";
				Proceso.Start();
				// Disposing frees only this Process object's handle; the started program keeps
				// running on its own and is not waited for.
				Proceso.Dispose();
			}
			catch
			{
				MensajeOk.MostrarOK(BackInfoSect.Idioma, 13, 46);	//M13 = No se puede abrir: PantallaTool11.exe
			}
		}
		private void TeclaConfEquipoCampo_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Diagnostics.Process Proceso = new System.Diagnostics.Process();
				Proceso.StartInfo.FileName = RutaAplicacion + "\\ConfIbTDToolConectCE-253.exe";
				Proceso.Start();
				Proceso.Dispose();
			}
			catch
			{
				MensajeOk.MostrarOK(BackInfoSect.Idioma, 43, 46);	//M43 = No se puede abrir: ConfIbTDToolConectCE-253.exe
			}
		
		}

		private void TeclaSalirPantallaTool_Click(object sender, System.EventArgs e){Close();}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PantallaTool));
			this.TeclaConfEquipoCampo = new TeclaConfIbTdLight();
			this.TeclaCalibraGiroscopo = new TeclaConfIbTdLight();
			this.teclaSalir = new TeclaFPSimple();
			this.SuspendLayout();
			// 
			// TeclaConfEquipoCampo
			// 
			this.TeclaConfEquipoCampo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.TeclaConfEquipoCampo.Dato = "";
			this.TeclaConfEquipoCampo.DatoColor = System.Drawing.Color.Black;
			this.TeclaConfEquipoCampo.DatoFont = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold);
			this.TeclaConfEquipoCampo.DatoY = 55;
			this.TeclaConfEquipoCampo.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TeclaConfEquipoCampo.ImageBack0")));
			this.TeclaConfEquipoCampo.Location = new System.Drawing.Point(3, 3);
			this.TeclaConfEquipoCampo.MargenDatoUnit = 1;
			this.TeclaConfEquipoCampo.Name = "TeclaConfEquipoCampo";
			this.TeclaConfEquipoCampo.Size = new System.Drawing.Size(190, 116);
			this.TeclaConfEquipoCampo.TabIndex = 46;
			this.TeclaConfEquipoCampo.Title0Color = System.Drawing.Color.White;
			this.TeclaConfEquipoCampo.Title0Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaConfEquipoCampo.Title0Num = 79;
			this.TeclaConfEquipoCampo.Title0Text = "Configurar equipo";
			this.TeclaConfEquipoCampo.Title0Y = 5;
			this.TeclaConfEquipoCampo.Title1Color = System.Drawing.Color.White;
			this.TeclaConfEquipoCampo.Title1Enabled = true;
			this.TeclaConfEquipoCampo.Title1Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaConfEquipoCampo.Title1Num = 80;
			this.TeclaConfEquipoCampo.Title1Text = "Tool";
			this.TeclaConfEquipoCampo.Title1Y = 25;
			this.TeclaConfEquipoCampo.UnitColor = System.Drawing.Color.Black;
			this.TeclaConfEquipoCampo.UnitFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaConfEquipoCampo.UnitNum = -1;
			this.TeclaConfEquipoCampo.UnitText = "";
			this.TeclaConfEquipoCampo.UnitY = 72;
			this.TeclaConfEquipoCampo.Click += new System.EventHandler(this.TeclaConfEquipoCampo_Click);
			// 
			// TeclaCalibraGiroscopo
			// 
			this.TeclaCalibraGiroscopo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.TeclaCalibraGiroscopo.Dato = "";
			this.TeclaCalibraGiroscopo.DatoColor = System.Drawing.Color.Black;
			this.TeclaCalibraGiroscopo.DatoFont = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold);
			this.TeclaCalibraGiroscopo.DatoY = 55;
			this.TeclaCalibraGiroscopo.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TeclaCalibraGiroscopo.ImageBack0")));
			this.TeclaCalibraGiroscopo.Location = new System.Drawing.Point(199, 3);
			this.TeclaCalibraGiroscopo.MargenDatoUnit = 1;
			this.TeclaCalibraGiroscopo.Name = "TeclaCalibraGiroscopo";
			this.TeclaCalibraGiroscopo.Size = new System.Drawing.Size(190, 116);
			this.TeclaCalibraGiroscopo.TabIndex = 55;
			this.TeclaCalibraGiroscopo.Title0Color = System.Drawing.Color.White;
			this.TeclaCalibraGiroscopo.Title0Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaCalibraGiroscopo.Title0Num = 203;
			this.TeclaCalibraGiroscopo.Title0Text = "Calibrar giroscopo";
			this.TeclaCalibraGiroscopo.Title0Y = 5;
			this.TeclaCalibraGiroscopo.Title1Color = System.Drawing.Color.White;
			this.TeclaCalibraGiroscopo.Title1Enabled = true;
			this.TeclaCalibraGiroscopo.Title1Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaCalibraGiroscopo.Title1Num = 80;
			this.TeclaCalibraGiroscopo.Title1Text = "Tool";
			this.TeclaCalibraGiroscopo.Title1Y = 25;
			this.TeclaCalibraGiroscopo.UnitColor = System.Drawing.Color.Black;
			this.TeclaCalibraGiroscopo.UnitFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaCalibraGiroscopo.UnitNum = -1;
			this.TeclaCalibraGiroscopo.UnitText = "";
			this.TeclaCalibraGiroscopo.UnitY = 72;
			this.TeclaCalibraGiroscopo.Click += new System.EventHandler(this.TeclaCalibraGiroscopo_Click);
			// 
			// teclaSalir
			// 
			this.teclaSalir.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.teclaSalir.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("teclaSalir.ImageBack0")));
			this.teclaSalir.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("teclaSalir.ImageBack1")));
			this.teclaSalir.Location = new System.Drawing.Point(3, 125);
			this.teclaSalir.Name = "teclaSalir";
			this.teclaSalir.Size = new System.Drawing.Size(70, 70);
			this.teclaSalir.TabIndex = 56;
			this.teclaSalir.Click += new System.EventHandler(this.TeclaSalirPantallaTool_Click);
			// 
			// PantallaTool
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Navy;
			this.ClientSize = new System.Drawing.Size(396, 200);
			this.ControlBox = false;
			this.Controls.Add(this.teclaSalir);
			this.Controls.Add(this.TeclaCalibraGiroscopo);
			this.Controls.Add(this.TeclaConfEquipoCampo);
			this.Name = "PantallaTool";
			this.Text = "Pantalla Tool";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
