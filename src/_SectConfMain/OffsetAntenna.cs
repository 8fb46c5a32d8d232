/*
 * Edits the antenna X and Y offsets held in the shared BackInfoSect settings through two touch
 * keys, and saves them to the registry only when the exit key is pressed. The constructor loads
 * the settings, translates labels and then fills both keys, so they show stored values rather than
 * the designer's "0". Each key click opens a number editor and writes the accepted value straight
 * into BackInfoSect.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using _BackInfoSect;
using _MensajesPro;
using _TeclaConfIbTdLight;
using _TeclaFPSimple;
using _GetStringIdiomaLight;

namespace _SectConfMain
{
	/// <summary>
	/// Summary description for OffsetAntenna.
	/// </summary>
	public class OffsetAntenna : System.Windows.Forms.Form
	{

		private Container components = null;
		private TeclaFPSimple teclaSalir;
		private TeclaConfIbTdLight Tecla_6;
		private TeclaConfIbTdLight Tecla_7;
		private Mensaje MensajeOk = new Mensaje();


		public OffsetAntenna(int Idioma)
		{
			
			InitializeComponent();
			
			// Centres the form on a fixed 800x480 area regardless of the real screen, so a form
			// 400 wide and 200 high lands at (200, 140).
			this.Location = new Point((800 - this.Width) / 2, (480 - this.Height)/2);

			BackInfoSect.GetInfoFromRegistry();
	
			Cambio_Idioma();
			UpdateTeclas();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Código generado por el Diseñador de Windows Forms
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OffsetAntenna));
			this.teclaSalir = new TeclaFPSimple();
			this.Tecla_6 = new TeclaConfIbTdLight();
			this.Tecla_7 = new TeclaConfIbTdLight();
			this.SuspendLayout();
			// 
			// teclaSalir
			// 
			this.teclaSalir.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.teclaSalir.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("teclaSalir.ImageBack0")));
			this.teclaSalir.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("teclaSalir.ImageBack1")));
			this.teclaSalir.Location = new System.Drawing.Point(4, 125);
			this.teclaSalir.Name = "teclaSalir";
			this.teclaSalir.Size = new System.Drawing.Size(70, 70);
			this.teclaSalir.TabIndex = 37;
			this.teclaSalir.Click += new System.EventHandler(this.teclaSalir_Click);
			// 
			// Tecla_6
			// 
			this.Tecla_6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.Tecla_6.Dato = "0";
			this.Tecla_6.DatoColor = System.Drawing.Color.Black;
			this.Tecla_6.DatoFont = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold);
			this.Tecla_6.DatoY = 55;
			this.Tecla_6.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("Tecla_6.ImageBack0")));
			this.Tecla_6.Location = new System.Drawing.Point(4, 3);
			this.Tecla_6.MargenDatoUnit = 1;
			this.Tecla_6.Name = "Tecla_6";
			this.Tecla_6.Size = new System.Drawing.Size(190, 116);
			this.Tecla_6.TabIndex = 52;
			this.Tecla_6.Title0Color = System.Drawing.Color.White;
			this.Tecla_6.Title0Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.Tecla_6.Title0Num = -1;
			this.Tecla_6.Title0Text = "Translacion X";
			this.Tecla_6.Title0Y = 5;
			this.Tecla_6.Title1Color = System.Drawing.Color.White;
			this.Tecla_6.Title1Enabled = true;
			this.Tecla_6.Title1Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.Tecla_6.Title1Num = -1;
			this.Tecla_6.Title1Text = "Traslation X:";
			this.Tecla_6.Title1Y = 25;
			this.Tecla_6.UnitColor = System.Drawing.Color.Black;
			this.Tecla_6.UnitFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.Tecla_6.UnitNum = 109;
			this.Tecla_6.UnitText = "cm";
			this.Tecla_6.UnitY = 72;
			this.Tecla_6.Click += new System.EventHandler(this.Tecla_6_Click);
			// 
			// Tecla_7
			// 
			this.Tecla_7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.Tecla_7.Dato = "0";
			this.Tecla_7.DatoColor = System.Drawing.Color.Black;
			this.Tecla_7.DatoFont = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold);
			this.Tecla_7.DatoY = 55;
			this.Tecla_7.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("Tecla_7.ImageBack0")));
			this.Tecla_7.Location = new System.Drawing.Point(200, 3);
			this.Tecla_7.MargenDatoUnit = 1;
			this.Tecla_7.Name = "Tecla_7";
			this.Tecla_7.Size = new System.Drawing.Size(190, 116);
			this.Tecla_7.TabIndex = 53;
			this.Tecla_7.Title0Color = System.Drawing.Color.White;
			this.Tecla_7.Title0Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.Tecla_7.Title0Num = -1;
			this.Tecla_7.Title0Text = "Translacion X";
			this.Tecla_7.Title0Y = 5;
			this.Tecla_7.Title1Color = System.Drawing.Color.White;
			this.Tecla_7.Title1Enabled = true;
			this.Tecla_7.Title1Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.Tecla_7.Title1Num = -1;
			this.Tecla_7.Title1Text = "Traslation Y:";
			this.Tecla_7.Title1Y = 25;
			this.Tecla_7.UnitColor = System.Drawing.Color.Black;
			this.Tecla_7.UnitFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.Tecla_7.UnitNum = 109;
			this.Tecla_7.UnitText = "cm";
			this.Tecla_7.UnitY = 72;
			this.Tecla_7.Click += new System.EventHandler(this.Tecla_7_Click);

			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Navy;
			this.ClientSize = new System.Drawing.Size(394, 201);
			this.ControlBox = false;
			this.Controls.Add(this.Tecla_7);
			this.Controls.Add(this.Tecla_6);
			this.Controls.Add(this.teclaSalir);
			this.ForeColor = System.Drawing.Color.Navy;
			this.Name = "OffsetAntena";
			this.Text = "Offset Antena";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only labels whose resource number is not -1 are replaced; here both titles are -1 and
		/// keep their designer text, so only the unit text (number 109) is looked up.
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
		private void teclaSalir_Click(object sender, System.EventArgs e)
		{
			BackInfoSect.SaveToRegistry();
			Close(); return;
		}
		public void UpdateTeclas()
		{
			Tecla_6.Dato = BackInfoSect.OffsetAntenaX.ToString("0.00");
			Tecla_7.Dato = BackInfoSect.OffsetAntenaY.ToString("0.00");
		}

		private void Tecla_7_Click(object sender, System.EventArgs e)
		{
			if (Tecla_7.EditNumber("Traslacion Y:", Tecla_7.Dato))
			{
				float valor = Convert.ToSingle(Tecla_7.Dato);
				// Entries strictly between -2.5 and -0.1 become -2.5 and entries below -10 become
				// -10, each with a notice; -1 gives -2.5, -12 gives -10, while -0.05, -5 or any
				// positive value is kept.
				if (valor < -0.1 && valor > -2.5) 
				{
					BackInfoSect.OffsetAntenaY = -2.5; 
					MensajeOk.MostrarOK(BackInfoSect.Idioma,58,377);
				}
				else if (valor < -10) 
				{
					BackInfoSect.OffsetAntenaY = -10; 
					MensajeOk.MostrarOK(BackInfoSect.Idioma,58,377);
				}
				else
					BackInfoSect.OffsetAntenaY = valor;
			}
			// Runs even when the edit is cancelled, so the key always shows the stored value with
			// two decimals, including a clamped one.
			Tecla_7.Dato = BackInfoSect.OffsetAntenaY.ToString("0.00");
		}

		private void Tecla_6_Click(object sender, System.EventArgs e)
		{
			if (Tecla_6.EditNumber("Traslacion X:", Tecla_6.Dato))
			{
				BackInfoSect.OffsetAntenaX = Convert.ToDouble(Tecla_6.Dato);
			}
		}

	}
}
