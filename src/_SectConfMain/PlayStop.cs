/*
 * Toggles three play/stop behaviour settings held in BackInfoSect.PlayStop and saves them to the
 * registry when the exit button is pressed. The constructor loads the settings, fills the
 * localized yes/no words, translates the key titles and only then draws the key values, because
 * those values are built from the yes/no words. Each key click changes one setting in memory and
 * redraws the keys; the exit button is the only place in this form that calls SaveToRegistry.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using _MensajesPro;
using _TeclaFPSimple;
using _TeclaConfIbTdLight;
using _BackInfoSect;
using _GetStringIdiomaLight;

namespace _SectConfMain
{
	/// <summary>
	/// Summary description for PlayStop.
	/// </summary>
	public class PlayStop : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		#region ComponentesEditables
		private TeclaConfIbTdLight TeclaStopInPlayOff;
		private TeclaFPSimple BotonSalir;
		private TeclaConfIbTdLight TeclaPlayCuandoApagaSecciones;
		private TeclaConfIbTdLight TeclaVelocidadCero;
		private TeclaConfIbTdLight teclaConfIbTdLight1;
		#endregion


		public PlayStop()
		{
			InitializeComponent();

			// Centres on the primary screen's full bounds, so a 600x280 form on an 800x480 screen
			// lands at (100, 100).
			this.Location = new Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height)/2);

			BackInfoSect.GetInfoFromRegistry();
			IdiomaStrings.SI = GetStringIdiomaLight.GetString(701);		//M701 = "SI"
			IdiomaStrings.NO = GetStringIdiomaLight.GetString(702);		//M702 = "NO"

			Cambio_Idioma();
			CambioValorTeclas();
			
		}



		/// <summary>
		/// Static, so the looked-up words are shared by every PlayStop instance and stay empty
		/// until a constructor has filled them.
		/// </summary>
		public class IdiomaStrings
		{
			public static string SI = string.Empty;
			public static string NO = string.Empty;
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayStop));
			this.TeclaStopInPlayOff = new TeclaConfIbTdLight();
			this.BotonSalir = new TeclaFPSimple();
			this.TeclaPlayCuandoApagaSecciones = new TeclaConfIbTdLight();
			this.TeclaVelocidadCero = new TeclaConfIbTdLight();
			this.teclaConfIbTdLight1 = new TeclaConfIbTdLight();
			this.SuspendLayout();
			// 
			// TeclaStopInPlayOff
			// 
			this.TeclaStopInPlayOff.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.TeclaStopInPlayOff.Dato = "";
			this.TeclaStopInPlayOff.DatoColor = System.Drawing.Color.Black;
			this.TeclaStopInPlayOff.DatoFont = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold);
			this.TeclaStopInPlayOff.DatoY = 55;
			this.TeclaStopInPlayOff.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TeclaStopInPlayOff.ImageBack0")));
			this.TeclaStopInPlayOff.Location = new System.Drawing.Point(3, 3);
			this.TeclaStopInPlayOff.MargenDatoUnit = 10;
			this.TeclaStopInPlayOff.ModeEdit = false;
			this.TeclaStopInPlayOff.Name = "TeclaStopInPlayOff";
			this.TeclaStopInPlayOff.Size = new System.Drawing.Size(190, 116);
			this.TeclaStopInPlayOff.TabIndex = 139;
			this.TeclaStopInPlayOff.Title0Color = System.Drawing.Color.White;
			this.TeclaStopInPlayOff.Title0Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaStopInPlayOff.Title0Num = 695;
			this.TeclaStopInPlayOff.Title0Text = "Stop pasa a off";
			this.TeclaStopInPlayOff.Title0Y = 5;
			this.TeclaStopInPlayOff.Title1Color = System.Drawing.Color.White;
			this.TeclaStopInPlayOff.Title1Enabled = true;
			this.TeclaStopInPlayOff.Title1Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaStopInPlayOff.Title1Num = 789;
			this.TeclaStopInPlayOff.Title1Text = "en Sect ON?";
			this.TeclaStopInPlayOff.Title1Y = 25;
			this.TeclaStopInPlayOff.UnitColor = System.Drawing.Color.Black;
			this.TeclaStopInPlayOff.UnitFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.TeclaStopInPlayOff.UnitNum = -1;
			this.TeclaStopInPlayOff.UnitText = "";
			this.TeclaStopInPlayOff.UnitY = -1;
			this.TeclaStopInPlayOff.Click += new System.EventHandler(this.TeclaStopInPlayOff_Click);
			// 
			// BotonSalir
			// 
			this.BotonSalir.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.BotonSalir.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("BotonSalir.ImageBack0")));
			this.BotonSalir.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("BotonSalir.ImageBack1")));
			this.BotonSalir.Location = new System.Drawing.Point(515, 171);
			this.BotonSalir.Name = "BotonSalir";
			this.BotonSalir.Size = new System.Drawing.Size(70, 70);
			this.BotonSalir.TabIndex = 140;
			this.BotonSalir.Click += new System.EventHandler(this.JaBotonSalir_Click);
			// 
			// TeclaPlayCuandoApagaSecciones
			// 
			this.TeclaPlayCuandoApagaSecciones.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.TeclaPlayCuandoApagaSecciones.Dato = "";
			this.TeclaPlayCuandoApagaSecciones.DatoColor = System.Drawing.Color.Black;
			this.TeclaPlayCuandoApagaSecciones.DatoFont = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold);
			this.TeclaPlayCuandoApagaSecciones.DatoY = 55;
			this.TeclaPlayCuandoApagaSecciones.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TeclaPlayCuandoApagaSecciones.ImageBack0")));
			this.TeclaPlayCuandoApagaSecciones.Location = new System.Drawing.Point(199, 3);
			this.TeclaPlayCuandoApagaSecciones.MargenDatoUnit = 10;
			this.TeclaPlayCuandoApagaSecciones.ModeEdit = false;
			this.TeclaPlayCuandoApagaSecciones.Name = "TeclaPlayCuandoApagaSecciones";
			this.TeclaPlayCuandoApagaSecciones.Size = new System.Drawing.Size(190, 116);
			this.TeclaPlayCuandoApagaSecciones.TabIndex = 141;
			this.TeclaPlayCuandoApagaSecciones.Title0Color = System.Drawing.Color.White;
			this.TeclaPlayCuandoApagaSecciones.Title0Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaPlayCuandoApagaSecciones.Title0Num = 790;
			this.TeclaPlayCuandoApagaSecciones.Title0Text = "Play pasa a off";
			this.TeclaPlayCuandoApagaSecciones.Title0Y = 5;
			this.TeclaPlayCuandoApagaSecciones.Title1Color = System.Drawing.Color.White;
			this.TeclaPlayCuandoApagaSecciones.Title1Enabled = true;
			this.TeclaPlayCuandoApagaSecciones.Title1Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaPlayCuandoApagaSecciones.Title1Num = 70;
			this.TeclaPlayCuandoApagaSecciones.Title1Text = "cuando apagan";
			this.TeclaPlayCuandoApagaSecciones.Title1Y = 25;
			this.TeclaPlayCuandoApagaSecciones.UnitColor = System.Drawing.Color.Black;
			this.TeclaPlayCuandoApagaSecciones.UnitFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.TeclaPlayCuandoApagaSecciones.UnitNum = -1;
			this.TeclaPlayCuandoApagaSecciones.UnitText = "";
			this.TeclaPlayCuandoApagaSecciones.UnitY = -1;
			this.TeclaPlayCuandoApagaSecciones.Click += new System.EventHandler(this.TeclaPlayCuandoApagaSecciones_Click);
			// 
			// TeclaVelocidadCero
			// 
			this.TeclaVelocidadCero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.TeclaVelocidadCero.Dato = "";
			this.TeclaVelocidadCero.DatoColor = System.Drawing.Color.Black;
			this.TeclaVelocidadCero.DatoFont = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold);
			this.TeclaVelocidadCero.DatoY = 60;
			this.TeclaVelocidadCero.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TeclaVelocidadCero.ImageBack0")));
			this.TeclaVelocidadCero.Location = new System.Drawing.Point(395, 3);
			this.TeclaVelocidadCero.MargenDatoUnit = 10;
			this.TeclaVelocidadCero.ModeEdit = false;
			this.TeclaVelocidadCero.Name = "TeclaVelocidadCero";
			this.TeclaVelocidadCero.Size = new System.Drawing.Size(190, 116);
			this.TeclaVelocidadCero.TabIndex = 158;
			this.TeclaVelocidadCero.Title0Color = System.Drawing.Color.White;
			this.TeclaVelocidadCero.Title0Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaVelocidadCero.Title0Num = -1;
			this.TeclaVelocidadCero.Title0Text = "Con velocidad";
			this.TeclaVelocidadCero.Title0Y = 5;
			this.TeclaVelocidadCero.Title1Color = System.Drawing.Color.White;
			this.TeclaVelocidadCero.Title1Enabled = true;
			this.TeclaVelocidadCero.Title1Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.TeclaVelocidadCero.Title1Num = 202;
			this.TeclaVelocidadCero.Title1Text = "cero reanuda por";
			this.TeclaVelocidadCero.Title1Y = 25;
			this.TeclaVelocidadCero.UnitColor = System.Drawing.Color.Black;
			this.TeclaVelocidadCero.UnitFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.TeclaVelocidadCero.UnitNum = -1;
			this.TeclaVelocidadCero.UnitText = "";
			this.TeclaVelocidadCero.UnitY = -1;
			this.TeclaVelocidadCero.Click += new System.EventHandler(this.TeclaVelocidadCero_Click);
			// 
			// teclaConfIbTdLight1
			// 
			this.teclaConfIbTdLight1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.teclaConfIbTdLight1.Dato = "01:02";
			this.teclaConfIbTdLight1.DatoColor = System.Drawing.Color.Black;
			this.teclaConfIbTdLight1.DatoFont = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold);
			this.teclaConfIbTdLight1.DatoY = 55;
			this.teclaConfIbTdLight1.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("teclaConfIbTdLight1.ImageBack0")));
			this.teclaConfIbTdLight1.Location = new System.Drawing.Point(3, 125);
			this.teclaConfIbTdLight1.MargenDatoUnit = 10;
			this.teclaConfIbTdLight1.ModeEdit = false;
			this.teclaConfIbTdLight1.Name = "teclaConfIbTdLight1";
			this.teclaConfIbTdLight1.Size = new System.Drawing.Size(190, 116);
			this.teclaConfIbTdLight1.TabIndex = 159;
			this.teclaConfIbTdLight1.Title0Color = System.Drawing.Color.White;
			this.teclaConfIbTdLight1.Title0Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.teclaConfIbTdLight1.Title0Num = -1;
			this.teclaConfIbTdLight1.Title0Text = "Habilitar Modo Interval";
			this.teclaConfIbTdLight1.Title0Y = 5;
			this.teclaConfIbTdLight1.Title1Color = System.Drawing.Color.White;
			this.teclaConfIbTdLight1.Title1Enabled = true;
			this.teclaConfIbTdLight1.Title1Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.teclaConfIbTdLight1.Title1Num = -1;
			this.teclaConfIbTdLight1.Title1Text = "Enabled Time:";
			this.teclaConfIbTdLight1.Title1Y = 25;
			this.teclaConfIbTdLight1.UnitColor = System.Drawing.Color.Black;
			this.teclaConfIbTdLight1.UnitFont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.teclaConfIbTdLight1.UnitNum = -1;
			this.teclaConfIbTdLight1.UnitText = "";
			this.teclaConfIbTdLight1.UnitY = -1;
			// 
			// PlayStop
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Navy;
			this.ClientSize = new System.Drawing.Size(592, 248);
			this.ControlBox = false;
			this.Controls.Add(this.teclaConfIbTdLight1);
			this.Controls.Add(this.TeclaVelocidadCero);
			this.Controls.Add(this.TeclaPlayCuandoApagaSecciones);
			this.Controls.Add(this.BotonSalir);
			this.Controls.Add(this.TeclaStopInPlayOff);
			this.Name = "PlayStop";
			this.Text = "Stop in Play on apagado";
			this.ResumeLayout(false);

		}
		#endregion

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
		/// <summary>
		/// Each boolean setting is shown as the localized yes or no word; the zero-speed key is
		/// drawn by its own method because it has three states.
		/// </summary>
		private void CambioValorTeclas()
		{
			if (BackInfoSect.PlayStop.SectionsToOffWithPlayInOff)	TeclaStopInPlayOff.Dato = IdiomaStrings.SI;
			else													TeclaStopInPlayOff.Dato = IdiomaStrings.NO;
			if (BackInfoSect.PlayStop.PlayToOffWithSections) TeclaPlayCuandoApagaSecciones.Dato = IdiomaStrings.SI;
			else													TeclaPlayCuandoApagaSecciones.Dato = IdiomaStrings.NO;

			CambioTecladeVelocidadCero();		//0 = Con velocidad 0 deja play, 1 = Con velocidad 0 pasa a OFF, 2 = Con velocidad 0 -> OFF pero se reanuda si comienza a caminar
		}

		private void TeclaStopInPlayOff_Click(object sender, System.EventArgs e)
		{
			BackInfoSect.PlayStop.SectionsToOffWithPlayInOff = !BackInfoSect.PlayStop.SectionsToOffWithPlayInOff;
			CambioValorTeclas();
		}
		/// <summary>
		/// Persists all three settings at once before closing; changes made on the keys exist only
		/// in memory until this runs.
		/// </summary>
		private void JaBotonSalir_Click(object sender, System.EventArgs e)
		{
			BackInfoSect.SaveToRegistry();
			Close(); return;
		}
		private void TeclaPlayCuandoApagaSecciones_Click(object sender, System.EventArgs e)
		{
			BackInfoSect.PlayStop.PlayToOffWithSections = !BackInfoSect.PlayStop.PlayToOffWithSections;
			CambioValorTeclas();
		}

		private void TeclaVelocidadCero_Click(object sender, System.EventArgs e)
		{
			// Advances the mode by one and wraps anything past 2 back to AsIs, so repeated clicks
			// cycle 0, 1, 2, 0.
			BackInfoSect.PlayStop.WithSpeedZero = (BackInfoSect.ModesPlayStopSpeedZero)((int)BackInfoSect.PlayStop.WithSpeedZero + 1);
			if (((int)BackInfoSect.PlayStop.WithSpeedZero) > 2) BackInfoSect.PlayStop.WithSpeedZero = BackInfoSect.ModesPlayStopSpeedZero.AsIs;
			CambioTecladeVelocidadCero();
		}

		private void CambioTecladeVelocidadCero()
		{
			// A mode value outside the three cases leaves the key's text unchanged.
			switch (BackInfoSect.PlayStop.WithSpeedZero)
			{
				case BackInfoSect.ModesPlayStopSpeedZero.AsIs:					TeclaVelocidadCero.Dato = GetStringIdiomaLight.GetString(416);break;		//M416 = Como está
				case BackInfoSect.ModesPlayStopSpeedZero.BackToOff:				TeclaVelocidadCero.Dato = GetStringIdiomaLight.GetString(721);break;		//M721 = Pasa a OFF
				case BackInfoSect.ModesPlayStopSpeedZero.BackToOffButCanContinue:TeclaVelocidadCero.Dato = GetStringIdiomaLight.GetString(722);break;
			}
		}
	}
}
