/*
 * Settings form that shows and edits the values held in BackInfoSect.MarchaR. The constructor
 * loads the settings from the registry, replaces key titles with translated text, and then writes
 * the current values into the keys. Numeric keys open an editor; a confirmed entry is converted
 * and stored, and a failed conversion shows a message and redraws the old values. Mode keys switch
 * between Manual and Auto, and the heading key flips a flag, each followed by a redraw. Changes
 * stay in memory until the exit key saves them to the registry and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace _Max10SectConfMain
{
	public class MarchaR : Form
	{
		private _MensajesPro.Mensaje message;
		private IContainer components;
		private _TeclaConfIbTdLight.TeclaConfIbTdLight headlandModeKey;
		private _TeclaFPSimple.TeclaFPSimple exitKey;
		private _TeclaConfIbTdLight.TeclaConfIbTdLight distanceInvertKey;
		private _TeclaConfIbTdLight.TeclaConfIbTdLight timeManualKey;
		private _TeclaConfIbTdLight.TeclaConfIbTdLight filterLockKey;
		private _TeclaConfIbTdLight.TeclaConfIbTdLight directionDistanceKey;
		private _TeclaConfIbTdLight.TeclaConfIbTdLight normalModeKey;
		private _TeclaConfIbTdLight.TeclaConfIbTdLight invertHeadingKey;

		public MarchaR()
		{
			message = new _MensajesPro.Mensaje();
			InitializeComponent();
			// Centres the form on the primary screen, so it must follow InitializeComponent, which
			// sets the size. For example, a Width of 800 on a 1024-pixel screen gives X = (1024 -
			// 800) / 2 = 112.
			Location = new Point((Screen.PrimaryScreen.Bounds.Width - Width) / 2, (Screen.PrimaryScreen.Bounds.Height - Height) / 2);
			// The registry must be read before ShowValues, which displays the loaded settings.
			_BackInfoSect.BackInfoSect.GetInfoFromRegistry();
			TranslateTitles();
			ShowValues();
		}

		private void TranslateTitles()
		{
			_TeclaConfIbTdLight.TeclaConfIbTdLight light;
			_TeclaConfIbTdCoLight.TeclaConfIbTdCoLight coLight;
			// Only direct children of the form are visited. A Num of -1 keeps the designer text;
			// headlandModeKey has UnitNum -1, so its unit stays empty.
			foreach (Control control in Controls)
			{
				if (control is _TeclaConfIbTdLight.TeclaConfIbTdLight)
				{
					light = (_TeclaConfIbTdLight.TeclaConfIbTdLight)control;
					if (light.Title0Num != -1)
					{
						light.Title0Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(light.Title0Num);
					}
					if (light.Title1Num != -1)
					{
						light.Title1Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(light.Title1Num);
					}
					if (light.UnitNum != -1)
					{
						light.UnitText = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(light.UnitNum);
					}
				}
				if (control is _TeclaConfIbTdCoLight.TeclaConfIbTdCoLight)
				{
					coLight = (_TeclaConfIbTdCoLight.TeclaConfIbTdCoLight)control;
					if (coLight.Title0Num != -1)
					{
						coLight.Title0Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(coLight.Title0Num);
					}
					if (coLight.Title1Num != -1)
					{
						coLight.Title1Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(coLight.Title1Num);
					}
					if (coLight.UnitNum != -1)
					{
						coLight.UnitText = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(coLight.UnitNum);
					}
				}
			}
		}

		private void ShowValues()
		{
			// Numbers are shown with ToString, which formats them in the current culture.
			timeManualKey.Dato = _BackInfoSect.BackInfoSect.MarchaR.TimeModeManual.ToString();
			distanceInvertKey.Dato = _BackInfoSect.BackInfoSect.MarchaR.DistanceMaxInvertToMarchaF.ToString();
			filterLockKey.Dato = _BackInfoSect.BackInfoSect.MarchaR.FilterLockAlgorithm.ToString();
			directionDistanceKey.Dato = _BackInfoSect.BackInfoSect.MarchaR.DistanceToGetDirection.ToString();
			// A mode other than Manual or Auto leaves the key's text as it was.
			switch (_BackInfoSect.BackInfoSect.MarchaR.MarchaRModeHeadland1)
			{
			case _BackInfoSect.BackInfoSect.MarchaRModeHeadland.Manual:
				headlandModeKey.Dato = ResourceStringCache.GetString(1069472911);
				break;
			case _BackInfoSect.BackInfoSect.MarchaRModeHeadland.Auto:
				headlandModeKey.Dato = ResourceStringCache.GetString(1069472921);
				break;
			}
			switch (_BackInfoSect.BackInfoSect.MarchaR.MarchaRModeNormal1)
			{
			case _BackInfoSect.BackInfoSect.MarchaRModeNormal.Manual:
				normalModeKey.Dato = ResourceStringCache.GetString(1069472911);
				break;
			case _BackInfoSect.BackInfoSect.MarchaRModeNormal.Auto:
				normalModeKey.Dato = ResourceStringCache.GetString(1069472921);
				break;
			}
			if (_BackInfoSect.BackInfoSect.MarchaR.EnableInvertHeading)
			{
				invertHeadingKey.Dato = ResourceStringCache.GetString(1069472916);
			}
			else
			{
				invertHeadingKey.Dato = ResourceStringCache.GetString(1069472931);
			}
		}

		private void TimeManualClick(object sender, EventArgs e)
		{
			// When EditNumber returns true, the key's Dato is treated as the new entry and
			// converted.
			if (timeManualKey.EditNumber(ResourceStringCache.GetString(1069472954), timeManualKey.Dato))
			{
				try
				{
					_BackInfoSect.BackInfoSect.MarchaR.TimeModeManual = Convert.ToInt32(timeManualKey.Dato);
				}
				catch
				{
					// Text that is not a number, or is outside Int32 range, ends up here.
					// ShowValues then rewrites every key from the stored settings, which drops the
					// rejected text.
					message.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 75, 7);
					ShowValues();
				}
			}
		}

		private void DistanceInvertClick(object sender, EventArgs e)
		{
			if (distanceInvertKey.EditNumber(ResourceStringCache.GetString(1069472954), distanceInvertKey.Dato))
			{
				try
				{
					_BackInfoSect.BackInfoSect.MarchaR.DistanceMaxInvertToMarchaF = Convert.ToInt32(distanceInvertKey.Dato);
				}
				catch
				{
					message.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 75, 7);
					ShowValues();
				}
			}
		}

		private void FilterLockClick(object sender, EventArgs e)
		{
			if (filterLockKey.EditNumber(ResourceStringCache.GetString(1069472954), filterLockKey.Dato))
			{
				try
				{
					_BackInfoSect.BackInfoSect.MarchaR.FilterLockAlgorithm = Convert.ToInt32(filterLockKey.Dato);
				}
				catch
				{
					message.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 75, 7);
					ShowValues();
				}
			}
		}

		private void DirectionDistanceClick(object sender, EventArgs e)
		{
			if (directionDistanceKey.EditNumber(ResourceStringCache.GetString(1069472954), directionDistanceKey.Dato))
			{
				try
				{
					// Unlike the three integer settings, this one uses Convert.ToSingle, so a
					// fractional entry such as 2.5 is accepted, parsed in the current culture.
					_BackInfoSect.BackInfoSect.MarchaR.DistanceToGetDirection = Convert.ToSingle(directionDistanceKey.Dato);
				}
				catch
				{
					message.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 75, 7);
					ShowValues();
				}
			}
		}

		private void HeadlandModeClick(object sender, EventArgs e)
		{
			// Each click switches the mode to the other value, and ShowValues then shows the new
			// state.
			switch (_BackInfoSect.BackInfoSect.MarchaR.MarchaRModeHeadland1)
			{
			case _BackInfoSect.BackInfoSect.MarchaRModeHeadland.Manual:
				_BackInfoSect.BackInfoSect.MarchaR.MarchaRModeHeadland1 = _BackInfoSect.BackInfoSect.MarchaRModeHeadland.Auto;
				break;
			case _BackInfoSect.BackInfoSect.MarchaRModeHeadland.Auto:
				_BackInfoSect.BackInfoSect.MarchaR.MarchaRModeHeadland1 = _BackInfoSect.BackInfoSect.MarchaRModeHeadland.Manual;
				break;
			}
			ShowValues();
		}

		private void NormalModeClick(object sender, EventArgs e)
		{
			switch (_BackInfoSect.BackInfoSect.MarchaR.MarchaRModeNormal1)
			{
			case _BackInfoSect.BackInfoSect.MarchaRModeNormal.Manual:
				_BackInfoSect.BackInfoSect.MarchaR.MarchaRModeNormal1 = _BackInfoSect.BackInfoSect.MarchaRModeNormal.Auto;
				break;
			case _BackInfoSect.BackInfoSect.MarchaRModeNormal.Auto:
				_BackInfoSect.BackInfoSect.MarchaR.MarchaRModeNormal1 = _BackInfoSect.BackInfoSect.MarchaRModeNormal.Manual;
				break;
			}
			ShowValues();
		}

		private void ExitClick(object sender, EventArgs e)
		{
			// Within this form, settings are written to the registry only here. ControlBox is
			// false, so this key is the form's own way to close.
			_BackInfoSect.BackInfoSect.SaveToRegistry();
			Close();
		}

		private void InvertHeadingClick(object sender, EventArgs e)
		{
			_BackInfoSect.BackInfoSect.MarchaR.EnableInvertHeading = !_BackInfoSect.BackInfoSect.MarchaR.EnableInvertHeading;
			ShowValues();
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is released only on an explicit Dispose, not during
			// finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out seven data keys of 190×116: four in the row at y 3 and three at y 125, with the
		/// exit key at the lower right. Each key's Num values are text ids that TranslateTitles
		/// uses later, and each key's Click event is wired to its handler.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MarchaR));
			headlandModeKey = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
			exitKey = new _TeclaFPSimple.TeclaFPSimple();
			distanceInvertKey = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
			timeManualKey = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
			filterLockKey = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
			directionDistanceKey = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
			normalModeKey = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
			invertHeadingKey = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
			SuspendLayout();
			headlandModeKey.BackColor = Color.FromArgb(255, 255, 192);
			headlandModeKey.Dato = ResourceStringCache.GetString(1069472911);
			headlandModeKey.DatoColor = Color.Black;
			headlandModeKey.DatoFont = new Font(ResourceStringCache.GetString(1069472972), 24f, FontStyle.Bold);
			headlandModeKey.DatoY = 55;
			headlandModeKey.ImageBack0 = (Image)resources.GetObject(ResourceStringCache.GetString(1069472978));
			headlandModeKey.Location = new Point(395, 125);
			headlandModeKey.MargenDatoUnit = 1;
			headlandModeKey.ModeEdit = false;
			headlandModeKey.Name = ResourceStringCache.GetString(1069472780);
			headlandModeKey.Size = new Size(190, 116);
			headlandModeKey.TabIndex = 141;
			headlandModeKey.Title0Color = Color.White;
			headlandModeKey.Title0Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			headlandModeKey.Title0Num = 220;
			headlandModeKey.Title0Text = ResourceStringCache.GetString(1069472801);
			headlandModeKey.Title0Y = 5;
			headlandModeKey.Title1Color = Color.White;
			headlandModeKey.Title1Enabled = true;
			headlandModeKey.Title1Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			headlandModeKey.Title1Num = 776;
			headlandModeKey.Title1Text = ResourceStringCache.GetString(1069472822);
			headlandModeKey.Title1Y = 25;
			headlandModeKey.UnitColor = Color.Black;
			headlandModeKey.UnitFont = new Font(ResourceStringCache.GetString(1069472972), 14f, FontStyle.Bold);
			headlandModeKey.UnitNum = -1;
			headlandModeKey.UnitText = string.Empty;
			headlandModeKey.UnitY = 72;
			headlandModeKey.Click += new EventHandler(HeadlandModeClick);
			exitKey.BackColor = Color.FromArgb(255, 255, 192);
			exitKey.ImageBack0 = (Image)resources.GetObject(ResourceStringCache.GetString(1069472837));
			exitKey.ImageBack1 = (Image)resources.GetObject(ResourceStringCache.GetString(1069472878));
			exitKey.Location = new Point(725, 382);
			exitKey.Name = ResourceStringCache.GetString(1069472887);
			exitKey.Size = new Size(70, 70);
			exitKey.TabIndex = 142;
			exitKey.Click += new EventHandler(ExitClick);
			distanceInvertKey.BackColor = Color.FromArgb(255, 255, 192);
			distanceInvertKey.Dato = ResourceStringCache.GetString(1069473155);
			distanceInvertKey.DatoColor = Color.Black;
			distanceInvertKey.DatoFont = new Font(ResourceStringCache.GetString(1069472972), 28f, FontStyle.Bold);
			distanceInvertKey.DatoY = 55;
			distanceInvertKey.ImageBack0 = (Image)resources.GetObject(ResourceStringCache.GetString(1069473178));
			distanceInvertKey.Location = new Point(199, 3);
			distanceInvertKey.MargenDatoUnit = 10;
			distanceInvertKey.ModeEdit = false;
			distanceInvertKey.Name = ResourceStringCache.GetString(1069473230);
			distanceInvertKey.Size = new Size(190, 116);
			distanceInvertKey.TabIndex = 151;
			distanceInvertKey.Title0Color = Color.White;
			distanceInvertKey.Title0Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			distanceInvertKey.Title0Num = 89;
			distanceInvertKey.Title0Text = ResourceStringCache.GetString(1069473253);
			distanceInvertKey.Title0Y = 5;
			distanceInvertKey.Title1Color = Color.White;
			distanceInvertKey.Title1Enabled = true;
			distanceInvertKey.Title1Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			distanceInvertKey.Title1Num = 771;
			distanceInvertKey.Title1Text = ResourceStringCache.GetString(1069473032);
			distanceInvertKey.Title1Y = 25;
			distanceInvertKey.UnitColor = Color.Black;
			distanceInvertKey.UnitFont = new Font(ResourceStringCache.GetString(1069472972), 14f, FontStyle.Bold);
			distanceInvertKey.UnitNum = -1;
			distanceInvertKey.UnitText = ResourceStringCache.GetString(1069473042);
			distanceInvertKey.UnitY = 75;
			distanceInvertKey.Click += new EventHandler(DistanceInvertClick);
			timeManualKey.BackColor = Color.FromArgb(255, 255, 192);
			timeManualKey.Dato = ResourceStringCache.GetString(1069473069);
			timeManualKey.DatoColor = Color.Black;
			timeManualKey.DatoFont = new Font(ResourceStringCache.GetString(1069472972), 28f, FontStyle.Bold);
			timeManualKey.DatoY = 55;
			timeManualKey.ImageBack0 = (Image)resources.GetObject(ResourceStringCache.GetString(1069473061));
			timeManualKey.Location = new Point(3, 3);
			timeManualKey.MargenDatoUnit = 10;
			timeManualKey.ModeEdit = false;
			timeManualKey.Name = ResourceStringCache.GetString(1069473117);
			timeManualKey.Size = new Size(190, 116);
			timeManualKey.TabIndex = 150;
			timeManualKey.Title0Color = Color.White;
			timeManualKey.Title0Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			timeManualKey.Title0Num = 688;
			timeManualKey.Title0Text = ResourceStringCache.GetString(1069473144);
			timeManualKey.Title0Y = 5;
			timeManualKey.Title1Color = Color.White;
			timeManualKey.Title1Enabled = true;
			timeManualKey.Title1Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			timeManualKey.Title1Num = 737;
			timeManualKey.Title1Text = ResourceStringCache.GetString(1069473420);
			timeManualKey.Title1Y = 25;
			timeManualKey.UnitColor = Color.Black;
			timeManualKey.UnitFont = new Font(ResourceStringCache.GetString(1069472972), 14f, FontStyle.Bold);
			timeManualKey.UnitNum = -1;
			timeManualKey.UnitText = ResourceStringCache.GetString(1069473426);
			timeManualKey.UnitY = 75;
			timeManualKey.Click += new EventHandler(TimeManualClick);
			filterLockKey.BackColor = Color.FromArgb(255, 255, 192);
			filterLockKey.Dato = ResourceStringCache.GetString(1069473155);
			filterLockKey.DatoColor = Color.Black;
			filterLockKey.DatoFont = new Font(ResourceStringCache.GetString(1069472972), 28f, FontStyle.Bold);
			filterLockKey.DatoY = 55;
			filterLockKey.ImageBack0 = (Image)resources.GetObject(ResourceStringCache.GetString(1069473455));
			filterLockKey.Location = new Point(395, 3);
			filterLockKey.MargenDatoUnit = 10;
			filterLockKey.ModeEdit = false;
			filterLockKey.Name = ResourceStringCache.GetString(1069473498);
			filterLockKey.Size = new Size(190, 116);
			filterLockKey.TabIndex = 152;
			filterLockKey.Title0Color = Color.White;
			filterLockKey.Title0Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			filterLockKey.Title0Num = 772;
			filterLockKey.Title0Text = ResourceStringCache.GetString(1069473528);
			filterLockKey.Title0Y = 5;
			filterLockKey.Title1Color = Color.White;
			filterLockKey.Title1Enabled = true;
			filterLockKey.Title1Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			filterLockKey.Title1Num = 773;
			filterLockKey.Title1Text = ResourceStringCache.GetString(1069473283);
			filterLockKey.Title1Y = 25;
			filterLockKey.UnitColor = Color.Black;
			filterLockKey.UnitFont = new Font(ResourceStringCache.GetString(1069472972), 14f, FontStyle.Bold);
			filterLockKey.UnitNum = -1;
			filterLockKey.UnitText = ResourceStringCache.GetString(1069473042);
			filterLockKey.UnitY = 75;
			filterLockKey.Click += new EventHandler(FilterLockClick);
			directionDistanceKey.BackColor = Color.FromArgb(255, 255, 192);
			directionDistanceKey.Dato = ResourceStringCache.GetString(1069473155);
			directionDistanceKey.DatoColor = Color.Black;
			directionDistanceKey.DatoFont = new Font(ResourceStringCache.GetString(1069472972), 28f, FontStyle.Bold);
			directionDistanceKey.DatoY = 55;
			directionDistanceKey.ImageBack0 = (Image)resources.GetObject(ResourceStringCache.GetString(1069473323));
			directionDistanceKey.Location = new Point(591, 3);
			directionDistanceKey.MargenDatoUnit = 10;
			directionDistanceKey.ModeEdit = false;
			directionDistanceKey.Name = ResourceStringCache.GetString(1069473371);
			directionDistanceKey.Size = new Size(190, 116);
			directionDistanceKey.TabIndex = 153;
			directionDistanceKey.Title0Color = Color.White;
			directionDistanceKey.Title0Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			directionDistanceKey.Title0Num = 774;
			directionDistanceKey.Title0Text = ResourceStringCache.GetString(1069473406);
			directionDistanceKey.Title0Y = 5;
			directionDistanceKey.Title1Color = Color.White;
			directionDistanceKey.Title1Enabled = true;
			directionDistanceKey.Title1Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			directionDistanceKey.Title1Num = 762;
			directionDistanceKey.Title1Text = ResourceStringCache.GetString(1069473673);
			directionDistanceKey.Title1Y = 25;
			directionDistanceKey.UnitColor = Color.Black;
			directionDistanceKey.UnitFont = new Font(ResourceStringCache.GetString(1069472972), 14f, FontStyle.Bold);
			directionDistanceKey.UnitNum = -1;
			directionDistanceKey.UnitText = ResourceStringCache.GetString(1069473042);
			directionDistanceKey.UnitY = 75;
			directionDistanceKey.Click += new EventHandler(DirectionDistanceClick);
			normalModeKey.BackColor = Color.FromArgb(255, 255, 192);
			normalModeKey.Dato = ResourceStringCache.GetString(1069472911);
			normalModeKey.DatoColor = Color.Black;
			normalModeKey.DatoFont = new Font(ResourceStringCache.GetString(1069472972), 24f, FontStyle.Bold);
			normalModeKey.DatoY = 55;
			normalModeKey.ImageBack0 = (Image)resources.GetObject(ResourceStringCache.GetString(1069473691));
			normalModeKey.Location = new Point(199, 125);
			normalModeKey.MargenDatoUnit = 1;
			normalModeKey.ModeEdit = false;
			normalModeKey.Name = ResourceStringCache.GetString(1069473719);
			normalModeKey.Size = new Size(190, 116);
			normalModeKey.TabIndex = 154;
			normalModeKey.Title0Color = Color.White;
			normalModeKey.Title0Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			normalModeKey.Title0Num = 220;
			normalModeKey.Title0Text = ResourceStringCache.GetString(1069472801);
			normalModeKey.Title0Y = 5;
			normalModeKey.Title1Color = Color.White;
			normalModeKey.Title1Enabled = true;
			normalModeKey.Title1Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			normalModeKey.Title1Num = 775;
			normalModeKey.Title1Text = ResourceStringCache.GetString(1069473750);
			normalModeKey.Title1Y = 25;
			normalModeKey.UnitColor = Color.Black;
			normalModeKey.UnitFont = new Font(ResourceStringCache.GetString(1069472972), 14f, FontStyle.Bold);
			normalModeKey.UnitNum = -1;
			normalModeKey.UnitText = string.Empty;
			normalModeKey.UnitY = 72;
			normalModeKey.Click += new EventHandler(NormalModeClick);
			invertHeadingKey.BackColor = Color.FromArgb(255, 255, 192);
			invertHeadingKey.Dato = ResourceStringCache.GetString(1069472916);
			invertHeadingKey.DatoColor = Color.Black;
			invertHeadingKey.DatoFont = new Font(ResourceStringCache.GetString(1069472972), 24f, FontStyle.Bold);
			invertHeadingKey.DatoY = 55;
			invertHeadingKey.ImageBack0 = (Image)resources.GetObject(ResourceStringCache.GetString(1069473761));
			invertHeadingKey.Location = new Point(3, 125);
			invertHeadingKey.MargenDatoUnit = 1;
			invertHeadingKey.ModeEdit = false;
			invertHeadingKey.Name = ResourceStringCache.GetString(1069473564);
			invertHeadingKey.Size = new Size(190, 116);
			invertHeadingKey.TabIndex = 155;
			invertHeadingKey.Title0Color = Color.White;
			invertHeadingKey.Title0Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			invertHeadingKey.Title0Num = 238;
			invertHeadingKey.Title0Text = ResourceStringCache.GetString(1069473586);
			invertHeadingKey.Title0Y = 5;
			invertHeadingKey.Title1Color = Color.White;
			invertHeadingKey.Title1Enabled = true;
			invertHeadingKey.Title1Font = new Font(ResourceStringCache.GetString(1069472972), 12f, FontStyle.Bold);
			invertHeadingKey.Title1Num = 763;
			invertHeadingKey.Title1Text = ResourceStringCache.GetString(1069473626);
			invertHeadingKey.Title1Y = 25;
			invertHeadingKey.UnitColor = Color.Black;
			invertHeadingKey.UnitFont = new Font(ResourceStringCache.GetString(1069472972), 14f, FontStyle.Bold);
			invertHeadingKey.UnitNum = -1;
			invertHeadingKey.UnitText = string.Empty;
			invertHeadingKey.UnitY = 72;
			invertHeadingKey.Click += new EventHandler(InvertHeadingClick);
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoScroll = true;
			BackColor = Color.Navy;
			ClientSize = new Size(798, 455);
			ControlBox = false;
			Controls.Add(invertHeadingKey);
			Controls.Add(normalModeKey);
			Controls.Add(directionDistanceKey);
			Controls.Add(filterLockKey);
			Controls.Add(distanceInvertKey);
			Controls.Add(timeManualKey);
			Controls.Add(exitKey);
			Controls.Add(headlandModeKey);
			Name = ResourceStringCache.GetString(1069473643);
			Text = ResourceStringCache.GetString(1069473637);
			ResumeLayout(false);
		}
	}
}
