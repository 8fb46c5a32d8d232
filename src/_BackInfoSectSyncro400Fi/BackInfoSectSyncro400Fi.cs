/*
 * Holds one settings record of bytes, ushorts and four mode enums, stored as string values under a
 * single subkey of Registry.Users, each value name resolved from an integer id through
 * StringTable.Decode. The two load methods fill the fields through ReadCommonValues and then
 * ReadSectionPositions, and only GetInfoFromRegistry also reads MasterGateTimer and
 * TimeForFlowZero between them. If any read throws, both loads reset the fields with
 * ValoresFabrica and write them back through SaveToRegistry. SaveToRegistry and the readers use
 * the same id for each field, so an id changed on one side must be changed on the other.
 */
using System;
using _MensajesPro;
using _SectClassAux;
using Microsoft.Win32;

namespace _BackInfoSectSyncro400Fi
{
	/// <summary>
	/// Every method here changes the struct itself, so calling one on a copy, such as a value
	/// returned by a property, leaves the original untouched.
	/// </summary>
	public struct BackInfoSectSyncro400Fi
	{
		/// <summary>
		/// Decoded into the subkey path used for every open and create.
		/// </summary>
		private const int SettingsKeyId = -1292180493;

		/// <summary>
		/// Decoded into the title shared by the load-failure and save-failure dialogs.
		/// </summary>
		private const int MessageTitleId = -1292179787;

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

		public byte cTimeSectionToChange;

		public byte ModesJob;

		public SectionsModeWork SectionsModeWork1;

		public ValvuleRegModeWork ValvuleRegModeWork1;

		public CorteGeneralModeWork CorteGeneralModeWork1;

		public CaudalimetroModeWork CaudalimetroModeWork1;

		public byte cPitUmbralIntegral;

		public byte cMasterAddrValvule;

		public ushort LevelTank;

		public ushort AnchoLaborSect0;

		public ushort AnchoLaborSect1;

		public ushort AnchoLaborSect2;

		public ushort AnchoLaborSect3;

		public ushort AnchoLaborSect4;

		public ushort AnchoLaborSect5;

		public ushort AnchoLaborSect6;

		public ushort AnchoLaborSect7;

		public ushort AnchoLaborSect8;

		public ushort AnchoLaborSect9;

		public ushort AnchoLaborSect10;

		public ushort AnchoLaborSect11;

		public ushort AnchoLaborSect12;

		public ushort AnchoLaborSect13;

		public ushort AnchoLaborSect14;

		public ushort AnchoLaborSect15;

		public ushort iChangeModeSpeed;

		public ushort InvertSect;

		public byte CountSections;

		public byte ModesJobEx;

		public byte MasterGateTimer;

		public byte TimeForFlowZero;

		public byte NewPositionSections0;

		public byte NewPositionSections1;

		public byte NewPositionSections2;

		public byte NewPositionSections3;

		public byte NewPositionSections4;

		public byte NewPositionSections5;

		public byte NewPositionSections6;

		public byte NewPositionSections7;

		public byte NewPositionSections8;

		public byte NewPositionSections9;

		public byte NewPositionSections10;

		public byte NewPositionSections11;

		public byte NewPositionSections12;

		public byte NewPositionSections13;

		public byte NewPositionSections14;

		public byte NewPositionSections15;

		/// <summary>
		/// Expects the value as a string. A missing value gives null, which Convert.ToByte turns
		/// into 0 without throwing. A non-string value throws InvalidCastException, and text
		/// outside 0..255 throws OverflowException, which the load methods treat as a failed load.
		/// </summary>
		private static byte ReadByte(RegistryKey key, int nameId)
		{
			return Convert.ToByte((string)key.GetValue(StringTable.Decode(nameId)));
		}

		/// <summary>
		/// Same rules as ReadByte, with a range of 0..65535.
		/// </summary>
		private static ushort ReadUInt16(RegistryKey key, int nameId)
		{
			return Convert.ToUInt16((string)key.GetValue(StringTable.Decode(nameId)));
		}

		/// <summary>
		/// Stores every value as text, which keeps it readable by the string cast in ReadByte and
		/// ReadUInt16.
		/// </summary>
		private static void Write(RegistryKey key, int nameId, object value)
		{
			key.SetValue(StringTable.Decode(nameId), Convert.ToString(value));
		}

		/// <summary>
		/// Reads values one by one. If one throws, the fields read before it are already set, but
		/// the callers then overwrite them with factory values.
		/// </summary>
		private void ReadCommonValues(RegistryKey key)
		{
			FlowPulsesInterLow = ReadByte(key, -1292180509);
			FlowPulsesInterHight = ReadByte(key, -1292180518);
			FlowResolution = ReadUInt16(key, -1292180545);
			Tolerancia = ReadByte(key, -1292180566);
			FlowAverage = ReadByte(key, -1292180583);
			PitKPropor = ReadUInt16(key, -1292180617);
			PitKIntegral = ReadUInt16(key, -1292180634);
			PitTiempo = ReadByte(key, -1292180653);
			PitMaxError = ReadByte(key, -1292180669);
			AnchoLabor = ReadUInt16(key, -1292180687);
			cTimeSectionToChange = ReadByte(key, -1292180704);
			// A missing value reads as 0, so anything below 4 is replaced. For example 0 becomes
			// 60, while 4 is kept as read.
			if (cTimeSectionToChange < 4)
			{
				cTimeSectionToChange = 60;
			}
			ModesJob = ReadByte(key, -1292180731);
			// The stored byte is cast straight to the enum, so a number with no named member is
			// accepted as it is.
			SectionsModeWork1 = (SectionsModeWork)ReadByte(key, -1292180746);
			ValvuleRegModeWork1 = (ValvuleRegModeWork)ReadByte(key, -1292180754);
			CorteGeneralModeWork1 = (CorteGeneralModeWork)ReadByte(key, -1292180796);
			CaudalimetroModeWork1 = (CaudalimetroModeWork)ReadByte(key, -1292180808);
			cPitUmbralIntegral = ReadByte(key, -1292180836);
			cMasterAddrValvule = ReadByte(key, -1292180877);
			LevelTank = ReadUInt16(key, -1292180886);
			AnchoLaborSect0 = ReadUInt16(key, -1292180902);
			AnchoLaborSect1 = ReadUInt16(key, -1292180940);
			AnchoLaborSect2 = ReadUInt16(key, -1292180946);
			AnchoLaborSect3 = ReadUInt16(key, -1292180968);
			AnchoLaborSect4 = ReadUInt16(key, -1292181006);
			AnchoLaborSect5 = ReadUInt16(key, -1292181012);
			AnchoLaborSect6 = ReadUInt16(key, -1292181050);
			AnchoLaborSect7 = ReadUInt16(key, -1292181072);
			AnchoLaborSect8 = ReadUInt16(key, -1292181078);
			AnchoLaborSect9 = ReadUInt16(key, -1292181116);
			AnchoLaborSect10 = ReadUInt16(key, -1292181122);
			AnchoLaborSect11 = ReadUInt16(key, -1292181161);
			AnchoLaborSect12 = ReadUInt16(key, -1292181184);
			AnchoLaborSect13 = ReadUInt16(key, -1292181191);
			AnchoLaborSect14 = ReadUInt16(key, -1292181230);
			AnchoLaborSect15 = ReadUInt16(key, -1292181237);
			iChangeModeSpeed = ReadUInt16(key, -1292181276);
			InvertSect = ReadUInt16(key, -1292181283);
			CountSections = ReadByte(key, -1292181300);
			ModesJobEx = ReadByte(key, -1292181320);
		}

		/// <summary>
		/// Kept separate so both load methods read the sixteen positions after their other values.
		/// </summary>
		private void ReadSectionPositions(RegistryKey key)
		{
			NewPositionSections0 = ReadByte(key, -1292181381);
			NewPositionSections1 = ReadByte(key, -1292181424);
			NewPositionSections2 = ReadByte(key, -1292181451);
			NewPositionSections3 = ReadByte(key, -1292181462);
			NewPositionSections4 = ReadByte(key, -1292181489);
			NewPositionSections5 = ReadByte(key, -1292179484);
			NewPositionSections6 = ReadByte(key, -1292179495);
			NewPositionSections7 = ReadByte(key, -1292179522);
			NewPositionSections8 = ReadByte(key, -1292179565);
			NewPositionSections9 = ReadByte(key, -1292179576);
			NewPositionSections10 = ReadByte(key, -1292179603);
			NewPositionSections11 = ReadByte(key, -1292179647);
			NewPositionSections12 = ReadByte(key, -1292179675);
			NewPositionSections13 = ReadByte(key, -1292179687);
			NewPositionSections14 = ReadByte(key, -1292179715);
			NewPositionSections15 = ReadByte(key, -1292179759);
		}

		/// <summary>
		/// Loads all fields, and on any failure restores the factory values, saves them, and then
		/// tells the user.
		/// </summary>
		public void GetInfoFromRegistry()
		{
			RegistryKey key = null;
			try
			{
				// If the subkey does not exist, OpenSubKey returns null and the first GetValue
				// throws, which sends control to the factory-value path.
				key = Registry.Users.OpenSubKey(StringTable.Decode(SettingsKeyId));
				ReadCommonValues(key);
				MasterGateTimer = ReadByte(key, -1292181353);
				TimeForFlowZero = ReadByte(key, -1292181375);
				// A missing value reads as 0 and becomes 5, the same as the factory value.
				if (TimeForFlowZero == 0)
				{
					TimeForFlowZero = 5;
				}
				ReadSectionPositions(key);
			}
			catch
			{
				// The dialog opens only after the defaults are saved. If saving also fails,
				// SaveToRegistry shows its own dialog first.
				using (CMensajeOK mensaje = new CMensajeOK(StringTable.Decode(MessageTitleId), StringTable.Decode(-1292179797)))
				{
					ValoresFabrica();
					SaveToRegistry();
					mensaje.ShowDialog();
				}
			}
			finally
			{
				if (key != null) key.Close();
			}
		}

		/// <summary>
		/// Same as GetInfoFromRegistry but with no dialog on a failed read. It never reads
		/// MasterGateTimer or TimeForFlowZero, so a successful load leaves those two at their
		/// current values.
		/// </summary>
		public void GetInfoFromRegistryNoMsn()
		{
			RegistryKey key = null;
			try
			{
				key = Registry.Users.OpenSubKey(StringTable.Decode(SettingsKeyId));
				ReadCommonValues(key);
				ReadSectionPositions(key);
			}
			catch
			{
				// A failed save still shows SaveToRegistry's own dialog, so this path is silent
				// only when the write succeeds.
				ValoresFabrica();
				SaveToRegistry();
			}
			finally
			{
				if (key != null) key.Close();
			}
		}

		/// <summary>
		/// CreateSubKey opens the key or creates it. Values are written in order, so a failure
		/// partway keeps the values written before it.
		/// </summary>
		public void SaveToRegistry()
		{
			RegistryKey key = null;
			try
			{
				key = Registry.Users.CreateSubKey(StringTable.Decode(SettingsKeyId));
				Write(key, -1292180509, FlowPulsesInterLow);
				Write(key, -1292180518, FlowPulsesInterHight);
				Write(key, -1292180545, FlowResolution);
				Write(key, -1292180566, Tolerancia);
				Write(key, -1292180583, FlowAverage);
				Write(key, -1292180617, PitKPropor);
				Write(key, -1292180634, PitKIntegral);
				Write(key, -1292180653, PitTiempo);
				Write(key, -1292180669, PitMaxError);
				Write(key, -1292180687, AnchoLabor);
				Write(key, -1292180704, cTimeSectionToChange);
				Write(key, -1292180731, ModesJob);
				// The enums are cast to byte first because Convert.ToString on an enum gives its
				// member name, which ReadByte could not parse back.
				Write(key, -1292180746, (byte)SectionsModeWork1);
				Write(key, -1292180754, (byte)ValvuleRegModeWork1);
				Write(key, -1292180796, (byte)CorteGeneralModeWork1);
				Write(key, -1292180808, (byte)CaudalimetroModeWork1);
				Write(key, -1292180836, cPitUmbralIntegral);
				Write(key, -1292180877, cMasterAddrValvule);
				Write(key, -1292180886, LevelTank);
				Write(key, -1292180902, AnchoLaborSect0);
				Write(key, -1292180940, AnchoLaborSect1);
				Write(key, -1292180946, AnchoLaborSect2);
				Write(key, -1292180968, AnchoLaborSect3);
				Write(key, -1292181006, AnchoLaborSect4);
				Write(key, -1292181012, AnchoLaborSect5);
				Write(key, -1292181050, AnchoLaborSect6);
				Write(key, -1292181072, AnchoLaborSect7);
				Write(key, -1292181078, AnchoLaborSect8);
				Write(key, -1292181116, AnchoLaborSect9);
				Write(key, -1292181122, AnchoLaborSect10);
				Write(key, -1292181161, AnchoLaborSect11);
				Write(key, -1292181184, AnchoLaborSect12);
				Write(key, -1292181191, AnchoLaborSect13);
				Write(key, -1292181230, AnchoLaborSect14);
				Write(key, -1292181237, AnchoLaborSect15);
				Write(key, -1292181276, iChangeModeSpeed);
				Write(key, -1292181283, InvertSect);
				Write(key, -1292181300, CountSections);
				Write(key, -1292181320, ModesJobEx);
				Write(key, -1292181353, MasterGateTimer);
				Write(key, -1292181375, TimeForFlowZero);
				Write(key, -1292181381, NewPositionSections0);
				Write(key, -1292181424, NewPositionSections1);
				Write(key, -1292181451, NewPositionSections2);
				Write(key, -1292181462, NewPositionSections3);
				Write(key, -1292181489, NewPositionSections4);
				Write(key, -1292179484, NewPositionSections5);
				Write(key, -1292179495, NewPositionSections6);
				Write(key, -1292179522, NewPositionSections7);
				Write(key, -1292179565, NewPositionSections8);
				Write(key, -1292179576, NewPositionSections9);
				Write(key, -1292179603, NewPositionSections10);
				Write(key, -1292179647, NewPositionSections11);
				Write(key, -1292179675, NewPositionSections12);
				Write(key, -1292179687, NewPositionSections13);
				Write(key, -1292179715, NewPositionSections14);
				Write(key, -1292179759, NewPositionSections15);
			}
			catch
			{
				// Any exception while creating or writing ends up here; nothing is retried.
				using (CMensajeOK mensaje = new CMensajeOK(StringTable.Decode(MessageTitleId), StringTable.Decode(-1292179853)))
				{
					mensaje.ShowDialog();
				}
			}
			finally
			{
				if (key != null) key.Close();
			}
		}

		/// <summary>
		/// Sets the base defaults. The enums take their zero value. AnchoLaborSect0 to
		/// AnchoLaborSect15 are not assigned here, so they keep what the struct held before. The
		/// sixteen positions are set so that each index maps to itself.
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
			cTimeSectionToChange = 60;
			ModesJob = 162;
			SectionsModeWork1 = default(SectionsModeWork);
			ValvuleRegModeWork1 = default(ValvuleRegModeWork);
			CorteGeneralModeWork1 = default(CorteGeneralModeWork);
			CaudalimetroModeWork1 = default(CaudalimetroModeWork);
			cPitUmbralIntegral = 15;
			cMasterAddrValvule = 8;
			LevelTank = 3200;
			iChangeModeSpeed = 0;
			InvertSect = 0;
			CountSections = 4;
			ModesJobEx = 2;
			MasterGateTimer = 40;
			TimeForFlowZero = 5;
			NewPositionSections0 = 0;
			NewPositionSections1 = 1;
			NewPositionSections2 = 2;
			NewPositionSections3 = 3;
			NewPositionSections4 = 4;
			NewPositionSections5 = 5;
			NewPositionSections6 = 6;
			NewPositionSections7 = 7;
			NewPositionSections8 = 8;
			NewPositionSections9 = 9;
			NewPositionSections10 = 10;
			NewPositionSections11 = 11;
			NewPositionSections12 = 12;
			NewPositionSections13 = 13;
			NewPositionSections14 = 14;
			NewPositionSections15 = 15;
		}

		/// <summary>
		/// Applies the base defaults, then replaces a subset of them for versions 600 and above.
		/// For example, version 599 keeps PitKPropor at 5000, while 600 sets it to 1000. Fields not
		/// listed here, such as AnchoLabor at 1000, keep their base value.
		/// </summary>
		public void ValoresFabrica(ushort Version)
		{
			ValoresFabrica();
			if (Version >= 600)
			{
				FlowPulsesInterLow = 3;
				FlowPulsesInterHight = 35;
				FlowResolution = 600;
				Tolerancia = 35;
				FlowAverage = 3;
				PitKPropor = 1000;
				PitKIntegral = 20;
				PitTiempo = 3;
				PitMaxError = 35;
				cTimeSectionToChange = 20;
				cPitUmbralIntegral = 15;
				cMasterAddrValvule = 11;
				MasterGateTimer = 20;
			}
		}
	}
}
