using System;
using Microsoft.Win32;

namespace _BackInfoSectSyncro260Fi
{
	/// <summary>
	/// Bloque de configuracion del modulo con firmware Pulve260: los diez primeros campos del
	/// bloque 400Fi, en el mismo orden (Reventa envia sus bytes tal cual al modulo).
	/// Guardado en HKEY_USERS\BackInfoSectSyncro260Fi, cada valor como texto decimal.
	/// </summary>
	public struct BackInfoSectSyncro260Fi
	{
		private const string KeyName = "BackInfoSectSyncro260Fi";

		public byte FlowPulsesInterLow;

		public byte FlowPulsesInterHight;

		public ushort FlowResolution;

		public byte Tolerancia;

		public byte FlowAverage;

		public ushort PitKPropor;

		public ushort PitKIntegral;

		public byte PitTiempo;

		public byte PitMaxError;

		public ushort AnchoLabor;

		/// <summary>
		/// Si falta la clave, toma los valores de fabrica y los guarda; un valor que falta se lee como 0.
		/// </summary>
		public void GetInfoFromRegistry()
		{
			try
			{
				using (RegistryKey key = Registry.Users.OpenSubKey(KeyName))
				{
					FlowPulsesInterLow = Convert.ToByte((string)key.GetValue("FlowPulsesInterLow"));
					FlowPulsesInterHight = Convert.ToByte((string)key.GetValue("FlowPulsesInterHight"));
					FlowResolution = Convert.ToUInt16((string)key.GetValue("FlowResolution"));
					Tolerancia = Convert.ToByte((string)key.GetValue("Tolerancia"));
					FlowAverage = Convert.ToByte((string)key.GetValue("FlowAverage"));
					PitKPropor = Convert.ToUInt16((string)key.GetValue("PitKPropor"));
					PitKIntegral = Convert.ToUInt16((string)key.GetValue("PitKIntegral"));
					PitTiempo = Convert.ToByte((string)key.GetValue("PitTiempo"));
					PitMaxError = Convert.ToByte((string)key.GetValue("PitMaxError"));
					AnchoLabor = Convert.ToUInt16((string)key.GetValue("AnchoLabor"));
				}
			}
			catch
			{
				ValoresFabrica();
				SaveToRegistry();
			}
		}

		public void SaveToRegistry()
		{
			using (RegistryKey key = Registry.Users.CreateSubKey(KeyName))
			{
				key.SetValue("FlowPulsesInterLow", Convert.ToString(FlowPulsesInterLow));
				key.SetValue("FlowPulsesInterHight", Convert.ToString(FlowPulsesInterHight));
				key.SetValue("FlowResolution", Convert.ToString(FlowResolution));
				key.SetValue("Tolerancia", Convert.ToString(Tolerancia));
				key.SetValue("FlowAverage", Convert.ToString(FlowAverage));
				key.SetValue("PitKPropor", Convert.ToString(PitKPropor));
				key.SetValue("PitKIntegral", Convert.ToString(PitKIntegral));
				key.SetValue("PitTiempo", Convert.ToString(PitTiempo));
				key.SetValue("PitMaxError", Convert.ToString(PitMaxError));
				key.SetValue("AnchoLabor", Convert.ToString(AnchoLabor));
			}
		}

		/// <summary>
		/// Los valores base de BackInfoSectSyncro400Fi.ValoresFabrica.
		/// </summary>
		public void ValoresFabrica()
		{
			FlowPulsesInterLow = 5;
			FlowPulsesInterHight = 30;
			FlowResolution = 600;
			Tolerancia = 30;
			FlowAverage = 3;
			PitKPropor = 5000;
			PitKIntegral = 300;
			PitTiempo = 2;
			PitMaxError = 35;
			AnchoLabor = 1000;
		}
	}
}
