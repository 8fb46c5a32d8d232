/*
 * Keeps the monitor's general settings in public static fields. They are first set to factory
 * values and then overlaid by text values from the current user's registry key.
 * GetInfoFromRegistry must run before the fields are read, as Program.Main does, and
 * SaveToRegistry writes every field back. Both go through the generic Leer and Escribir helpers,
 * which store each value as invariant-culture text, so enum fields are written by member name and
 * read back with Enum.Parse. The value names in the read list and the write list pair up, so a new
 * setting has to be added to ValoresFabrica, GetInfoFromRegistry and SaveToRegistry alike.
 */
using System;
using System.Drawing;
using System.Globalization;
using Microsoft.Win32;

namespace _BackInfoSect
{
	/// <summary>
	/// Modulo de fertilizacion de dosis variable conectado.
	/// </summary>
	public enum ModuleMFRMode : byte
	{
		/// <summary>
		/// Stored in the registry by member name, so renaming a member makes a previously saved
		/// value fail in Enum.Parse when it is read back.
		/// </summary>
		No,
		Power,
		PowerAndFlow,
		FlowAndPower
	}

	/// <summary>
	/// Modulo de llaves (swichera) conectado.
	/// </summary>
	public enum ModuleSwichera : byte
	{
		No,
		Remote485
	}

	/// <summary>
	/// Configuracion general del monitor, en memoria y guardada en el registro
	/// (HKEY_CURRENT_USER\Software\SectConf\BackInfoSect), cada valor como texto.
	/// Un valor que falta en el registro toma su valor de fabrica.
	/// </summary>
	public static class BackInfoSect
	{
		/// <summary>
		/// Relative to HKEY_CURRENT_USER; both OpenSubKey on read and CreateSubKey on write use
		/// this path, so reads and writes reach the same key.
		/// </summary>
		private const string KeyName = "Software\\SectConf\\BackInfoSect";

		/// <summary>
		/// El valor es la version del firmware: Reventa lo pasa como version a
		/// BackInfoSectSyncro400Fi.ValoresFabrica, que separa 400 de 600.
		/// </summary>
		public enum FirmwareModulePulve : ushort
		{
			/// <summary>
			/// The underlying ushort equals the firmware number, so (ushort)Pulve400 gives 400.
			/// </summary>
			Pulve100 = 100,
			Pulve260 = 260,
			Pulve400 = 400,
			Pulve600 = 600
		}

		/// <summary>
		/// Numerados 0 a 2: PlayStop pasa al siguiente sumando 1.
		/// </summary>
		public enum ModesPlayStopSpeedZero : byte
		{
			AsIs = 0,
			BackToOff = 1,
			BackToOffButCanContinue = 2
		}

		public enum MarchaRModeHeadland : byte
		{
			Manual,
			Auto
		}

		public enum MarchaRModeNormal : byte
		{
			Manual,
			Auto
		}

		/// <summary>
		/// Held in a static field, so each member is a variable that GetInfoFromRegistry can pass
		/// by ref on its own.
		/// </summary>
		public struct CPlayStop
		{
			public bool SectionsToOffWithPlayInOff;
			public bool PlayToOffWithSections;
			public ModesPlayStopSpeedZero WithSpeedZero;
		}

		public struct CMarchaR
		{
			public int TimeModeManual;
			public int DistanceMaxInvertToMarchaF;
			public int FilterLockAlgorithm;
			public float DistanceToGetDirection;
			public MarchaRModeHeadland MarchaRModeHeadland1;
			public MarchaRModeNormal MarchaRModeNormal1;
			public bool EnableInvertHeading;
		}

		/// <summary>
		/// Language index handed to the OffsetAntenna and PantallaTool dialogs; factory value 0.
		/// </summary>
		public static int Idioma;
		public static double OffsetAntenaX;
		public static double OffsetAntenaY;
		public static CPlayStop PlayStop;
		public static CMarchaR MarchaR;
		//--- Puertos
		public static int PortAntenaNumber;
		public static int PortAntenaSpeed;
		public static int TypeAntena;
		public static int PortModuleNumber;
		public static int PortModuleSpeed;
		public static int PortModuleMFRNumber;
		public static int PortModuleMFRSpeed;
		public static int PortModuleSwicheraNumber;
		public static int PortModuleSwicheraSpeed;
		public static ModuleMFRMode ModuleMFRMode1;
		public static ModuleSwichera ModuleSwichera1;
		//--- Pantalla
		public static int MenuConfReventa;
		public static int iCmPorLedF;
		public static double Zoom;
		public static double ZoomBandera;
		public static int ExtendRectaAB;
		public static float SectAnticipoOnTimerMs;
		public static float SectAnticipoOffTimerMs;
		public static short RegCapacityTank;
		public static bool FilterSpeedZeroEnable;
		public static bool BarLightWithAntReal;
		public static bool MapJobEnableDiscriminate;
		public static bool CommDisableMsnFail;
		//--- Trabajos y guias
		public static double AnchoLabor;
		public static double DesDistanceRectToPoint;
		public static string ColorNoZolapado;
		public static float FactorSolapamiento;
		public static double GuiaHeadAnchoLinea;
		public static string GuiaHeadColorLinea;
		public static bool GuiaHeadZoomInfo;
		public static double GuiaCurvaAnchoLinea;
		public static string GuiaCurvaColorLinea;
		public static bool GuiaCurvaZoomInfo;
		public static double GuiaLineaAnchoLinea;
		public static string GuiaLineaColorLinea;
		public static bool GuiaLineaZoomInfo;
		public static double GuiaParallelAnchoLinea;
		public static string GuiaParallelColorLinea;
		public static bool GuiaParallelZoomInfo;
		//--- Archivos
		public static string DriveUSB;
		public static string FileToJob;
		public static string PathRunApplication;
		public static bool ToUpdateApplication;

		/// <summary>
		/// Sets every field to its factory value. GetInfoFromRegistry calls it first, so any
		/// setting missing from the registry ends up with the value given here.
		/// </summary>
		public static void ValoresFabrica()
		{
			Idioma = 0;
			OffsetAntenaX = 0;
			OffsetAntenaY = 0;
			PlayStop.SectionsToOffWithPlayInOff = false;
			PlayStop.PlayToOffWithSections = false;
			PlayStop.WithSpeedZero = ModesPlayStopSpeedZero.AsIs;
			MarchaR.TimeModeManual = 5;
			MarchaR.DistanceMaxInvertToMarchaF = 10;
			MarchaR.FilterLockAlgorithm = 3;
			MarchaR.DistanceToGetDirection = 1.5f;
			MarchaR.MarchaRModeHeadland1 = MarchaRModeHeadland.Manual;
			MarchaR.MarchaRModeNormal1 = MarchaRModeNormal.Manual;
			MarchaR.EnableInvertHeading = false;
			PortAntenaNumber = 1;
			// The antenna port runs at 38400 baud and the three module ports at 19200, with ports
			// 1 to 4 given one per device.
			PortAntenaSpeed = 38400;
			TypeAntena = 0;
			PortModuleNumber = 2;
			PortModuleSpeed = 19200;
			PortModuleMFRNumber = 3;
			PortModuleMFRSpeed = 19200;
			PortModuleSwicheraNumber = 4;
			PortModuleSwicheraSpeed = 19200;
			ModuleMFRMode1 = ModuleMFRMode.No;
			ModuleSwichera1 = ModuleSwichera.No;
			MenuConfReventa = 0;
			iCmPorLedF = 10;
			Zoom = 1;
			ZoomBandera = 1;
			ExtendRectaAB = 100;
			SectAnticipoOnTimerMs = 0;
			SectAnticipoOffTimerMs = 0;
			RegCapacityTank = 3000;
			FilterSpeedZeroEnable = false;
			BarLightWithAntReal = false;
			MapJobEnableDiscriminate = false;
			CommDisableMsnFail = false;
			AnchoLabor = 10;
			DesDistanceRectToPoint = 2;
			ColorNoZolapado = "Green";
			FactorSolapamiento = 0.5f;
			GuiaHeadAnchoLinea = 2;
			GuiaHeadColorLinea = "Red";
			GuiaHeadZoomInfo = true;
			GuiaCurvaAnchoLinea = 2;
			GuiaCurvaColorLinea = "Blue";
			GuiaCurvaZoomInfo = true;
			GuiaLineaAnchoLinea = 2;
			GuiaLineaColorLinea = "Yellow";
			GuiaLineaZoomInfo = true;
			GuiaParallelAnchoLinea = 1;
			GuiaParallelColorLinea = "White";
			GuiaParallelZoomInfo = false;
			// The doubled backslash is a C# escape, so the path holds a single leading backslash.
			DriveUSB = "\\USB Disk";
			FileToJob = string.Empty;
			// Worked out at call time, so the default follows the folder of the running
			// executable.
			PathRunApplication = AppDomain.CurrentDomain.BaseDirectory;
			ToUpdateApplication = false;
		}

		/// <summary>
		/// Carga los valores de fabrica y encima los que estan en el registro.
		/// </summary>
		public static void GetInfoFromRegistry()
		{
			// Must come before the reads, because Leer only overwrites a field when the registry
			// holds a readable string for it.
			ValoresFabrica();
			using (RegistryKey Key = Registry.CurrentUser.OpenSubKey(KeyName))
			{
				// When the key does not exist, the fields stay at factory values and the key is
				// not created; only SaveToRegistry creates it.
				if (Key == null) return;
				Leer(Key, "Idioma", ref Idioma);
				Leer(Key, "OffsetAntenaX", ref OffsetAntenaX);
				Leer(Key, "OffsetAntenaY", ref OffsetAntenaY);
				// Each struct member is passed by ref directly, and Leer infers T from the field:
				// bool here, the enum type on the next line, float for DistanceToGetDirection.
				Leer(Key, "PlayStopSectionsToOffWithPlayInOff", ref PlayStop.SectionsToOffWithPlayInOff);
				Leer(Key, "PlayStopPlayToOffWithSections", ref PlayStop.PlayToOffWithSections);
				// Accepts the member name that SaveToRegistry writes, such as "BackToOff", and
				// also a number such as "1", since Enum.Parse takes both forms.
				Leer(Key, "PlayStopWithSpeedZero", ref PlayStop.WithSpeedZero);
				Leer(Key, "MarchaRTimeModeManual", ref MarchaR.TimeModeManual);
				Leer(Key, "MarchaRDistanceMaxInvertToMarchaF", ref MarchaR.DistanceMaxInvertToMarchaF);
				Leer(Key, "MarchaRFilterLockAlgorithm", ref MarchaR.FilterLockAlgorithm);
				Leer(Key, "MarchaRDistanceToGetDirection", ref MarchaR.DistanceToGetDirection);
				Leer(Key, "MarchaRModeHeadland", ref MarchaR.MarchaRModeHeadland1);
				Leer(Key, "MarchaRModeNormal", ref MarchaR.MarchaRModeNormal1);
				Leer(Key, "MarchaREnableInvertHeading", ref MarchaR.EnableInvertHeading);
				Leer(Key, "PortAntenaNumber", ref PortAntenaNumber);
				Leer(Key, "PortAntenaSpeed", ref PortAntenaSpeed);
				Leer(Key, "TypeAntena", ref TypeAntena);
				Leer(Key, "PortModuleNumber", ref PortModuleNumber);
				Leer(Key, "PortModuleSpeed", ref PortModuleSpeed);
				Leer(Key, "PortModuleMFRNumber", ref PortModuleMFRNumber);
				Leer(Key, "PortModuleMFRSpeed", ref PortModuleMFRSpeed);
				Leer(Key, "PortModuleSwicheraNumber", ref PortModuleSwicheraNumber);
				Leer(Key, "PortModuleSwicheraSpeed", ref PortModuleSwicheraSpeed);
				Leer(Key, "ModuleMFRMode", ref ModuleMFRMode1);
				Leer(Key, "ModuleSwichera", ref ModuleSwichera1);
				Leer(Key, "MenuConfReventa", ref MenuConfReventa);
				Leer(Key, "iCmPorLedF", ref iCmPorLedF);
				Leer(Key, "Zoom", ref Zoom);
				Leer(Key, "ZoomBandera", ref ZoomBandera);
				Leer(Key, "ExtendRectaAB", ref ExtendRectaAB);
				Leer(Key, "SectAnticipoOnTimerMs", ref SectAnticipoOnTimerMs);
				Leer(Key, "SectAnticipoOffTimerMs", ref SectAnticipoOffTimerMs);
				Leer(Key, "RegCapacityTank", ref RegCapacityTank);
				Leer(Key, "FilterSpeedZeroEnable", ref FilterSpeedZeroEnable);
				Leer(Key, "BarLightWithAntReal", ref BarLightWithAntReal);
				Leer(Key, "MapJobEnableDiscriminate", ref MapJobEnableDiscriminate);
				Leer(Key, "CommDisableMsnFail", ref CommDisableMsnFail);
				Leer(Key, "AnchoLabor", ref AnchoLabor);
				Leer(Key, "DesDistanceRectToPoint", ref DesDistanceRectToPoint);
				Leer(Key, "ColorNoZolapado", ref ColorNoZolapado);
				Leer(Key, "FactorSolapamiento", ref FactorSolapamiento);
				Leer(Key, "GuiaHeadAnchoLinea", ref GuiaHeadAnchoLinea);
				Leer(Key, "GuiaHeadColorLinea", ref GuiaHeadColorLinea);
				Leer(Key, "GuiaHeadZoomInfo", ref GuiaHeadZoomInfo);
				Leer(Key, "GuiaCurvaAnchoLinea", ref GuiaCurvaAnchoLinea);
				Leer(Key, "GuiaCurvaColorLinea", ref GuiaCurvaColorLinea);
				Leer(Key, "GuiaCurvaZoomInfo", ref GuiaCurvaZoomInfo);
				Leer(Key, "GuiaLineaAnchoLinea", ref GuiaLineaAnchoLinea);
				Leer(Key, "GuiaLineaColorLinea", ref GuiaLineaColorLinea);
				Leer(Key, "GuiaLineaZoomInfo", ref GuiaLineaZoomInfo);
				Leer(Key, "GuiaParallelAnchoLinea", ref GuiaParallelAnchoLinea);
				Leer(Key, "GuiaParallelColorLinea", ref GuiaParallelColorLinea);
				Leer(Key, "GuiaParallelZoomInfo", ref GuiaParallelZoomInfo);
				Leer(Key, "DriveUSB", ref DriveUSB);
				Leer(Key, "FileToJob", ref FileToJob);
				// A stored path replaces the BaseDirectory default set in ValoresFabrica.
				Leer(Key, "PathRunApplication", ref PathRunApplication);
				Leer(Key, "ToUpdateApplication", ref ToUpdateApplication);
			}
		}

		/// <summary>
		/// CreateSubKey opens the key or creates it when missing, and every value below is written
		/// again even if it equals its factory value.
		/// </summary>
		public static void SaveToRegistry()
		{
			using (RegistryKey Key = Registry.CurrentUser.CreateSubKey(KeyName))
			{
				Escribir(Key, "Idioma", Idioma);
				Escribir(Key, "OffsetAntenaX", OffsetAntenaX);
				Escribir(Key, "OffsetAntenaY", OffsetAntenaY);
				Escribir(Key, "PlayStopSectionsToOffWithPlayInOff", PlayStop.SectionsToOffWithPlayInOff);
				Escribir(Key, "PlayStopPlayToOffWithSections", PlayStop.PlayToOffWithSections);
				// The enum is boxed and written as its member name, for example "AsIs", which is
				// the form Enum.Parse reads back.
				Escribir(Key, "PlayStopWithSpeedZero", PlayStop.WithSpeedZero);
				Escribir(Key, "MarchaRTimeModeManual", MarchaR.TimeModeManual);
				Escribir(Key, "MarchaRDistanceMaxInvertToMarchaF", MarchaR.DistanceMaxInvertToMarchaF);
				Escribir(Key, "MarchaRFilterLockAlgorithm", MarchaR.FilterLockAlgorithm);
				// With the invariant culture, the float 1.5 is written as "1.5" whatever the
				// system decimal separator is, and Leer parses it with the same culture.
				Escribir(Key, "MarchaRDistanceToGetDirection", MarchaR.DistanceToGetDirection);
				Escribir(Key, "MarchaRModeHeadland", MarchaR.MarchaRModeHeadland1);
				Escribir(Key, "MarchaRModeNormal", MarchaR.MarchaRModeNormal1);
				Escribir(Key, "MarchaREnableInvertHeading", MarchaR.EnableInvertHeading);
				Escribir(Key, "PortAntenaNumber", PortAntenaNumber);
				Escribir(Key, "PortAntenaSpeed", PortAntenaSpeed);
				Escribir(Key, "TypeAntena", TypeAntena);
				Escribir(Key, "PortModuleNumber", PortModuleNumber);
				Escribir(Key, "PortModuleSpeed", PortModuleSpeed);
				Escribir(Key, "PortModuleMFRNumber", PortModuleMFRNumber);
				Escribir(Key, "PortModuleMFRSpeed", PortModuleMFRSpeed);
				Escribir(Key, "PortModuleSwicheraNumber", PortModuleSwicheraNumber);
				Escribir(Key, "PortModuleSwicheraSpeed", PortModuleSwicheraSpeed);
				Escribir(Key, "ModuleMFRMode", ModuleMFRMode1);
				Escribir(Key, "ModuleSwichera", ModuleSwichera1);
				Escribir(Key, "MenuConfReventa", MenuConfReventa);
				Escribir(Key, "iCmPorLedF", iCmPorLedF);
				Escribir(Key, "Zoom", Zoom);
				Escribir(Key, "ZoomBandera", ZoomBandera);
				Escribir(Key, "ExtendRectaAB", ExtendRectaAB);
				Escribir(Key, "SectAnticipoOnTimerMs", SectAnticipoOnTimerMs);
				Escribir(Key, "SectAnticipoOffTimerMs", SectAnticipoOffTimerMs);
				Escribir(Key, "RegCapacityTank", RegCapacityTank);
				Escribir(Key, "FilterSpeedZeroEnable", FilterSpeedZeroEnable);
				Escribir(Key, "BarLightWithAntReal", BarLightWithAntReal);
				Escribir(Key, "MapJobEnableDiscriminate", MapJobEnableDiscriminate);
				Escribir(Key, "CommDisableMsnFail", CommDisableMsnFail);
				Escribir(Key, "AnchoLabor", AnchoLabor);
				Escribir(Key, "DesDistanceRectToPoint", DesDistanceRectToPoint);
				Escribir(Key, "ColorNoZolapado", ColorNoZolapado);
				Escribir(Key, "FactorSolapamiento", FactorSolapamiento);
				Escribir(Key, "GuiaHeadAnchoLinea", GuiaHeadAnchoLinea);
				Escribir(Key, "GuiaHeadColorLinea", GuiaHeadColorLinea);
				Escribir(Key, "GuiaHeadZoomInfo", GuiaHeadZoomInfo);
				Escribir(Key, "GuiaCurvaAnchoLinea", GuiaCurvaAnchoLinea);
				Escribir(Key, "GuiaCurvaColorLinea", GuiaCurvaColorLinea);
				Escribir(Key, "GuiaCurvaZoomInfo", GuiaCurvaZoomInfo);
				Escribir(Key, "GuiaLineaAnchoLinea", GuiaLineaAnchoLinea);
				Escribir(Key, "GuiaLineaColorLinea", GuiaLineaColorLinea);
				Escribir(Key, "GuiaLineaZoomInfo", GuiaLineaZoomInfo);
				Escribir(Key, "GuiaParallelAnchoLinea", GuiaParallelAnchoLinea);
				Escribir(Key, "GuiaParallelColorLinea", GuiaParallelColorLinea);
				Escribir(Key, "GuiaParallelZoomInfo", GuiaParallelZoomInfo);
				Escribir(Key, "DriveUSB", DriveUSB);
				Escribir(Key, "FileToJob", FileToJob);
				Escribir(Key, "PathRunApplication", PathRunApplication);
				Escribir(Key, "ToUpdateApplication", ToUpdateApplication);
			}
		}

		/// <summary>
		/// Color escrito como nombre ("Red") o como #RRGGBB, pasado a ARGB.
		/// </summary>
		public static int ConvertStringColorToInt(string ColorText)
		{
			// Names and #RRGGBB text both go through ColorTranslator.FromHtml. For example, "Red"
			// gives 0xFFFF0000, which as an int is -65536, and "#00FF00" gives -16711936.
			return ColorTranslator.FromHtml(ColorText).ToArgb();
		}

		/// <summary>
		/// Overwrites Valor only when the registry has a usable string under Name; otherwise the
		/// field keeps the value it had before the call.
		/// </summary>
		private static void Leer<T>(RegistryKey Key, string Name, ref T Valor)
		{
			// A missing name, or a value of another registry type such as a DWORD, gives null here
			// and is skipped.
			string Texto = Key.GetValue(Name) as string;
			if (Texto == null) return;
			// A FormatException, for example "abc" read into an int field, is caught and leaves
			// the field as it was.
			try
			{
				// Enums need Enum.Parse because Convert.ChangeType cannot turn text into an enum
				// type. A string field passes through ChangeType unchanged, and numbers are parsed
				// with the invariant culture.
				if (typeof(T).IsEnum)
					Valor = (T)Enum.Parse(typeof(T), Texto);
				else
					Valor = (T)Convert.ChangeType(Texto, typeof(T), CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
			}
		}

		/// <summary>
		/// Every value is stored as a registry string, never as a DWORD, because Leer reads back
		/// only string values.
		/// </summary>
		private static void Escribir(RegistryKey Key, string Name, object Valor)
		{
			Key.SetValue(Name, Convert.ToString(Valor, CultureInfo.InvariantCulture));
		}
	}
}
