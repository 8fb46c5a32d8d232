/*
 * Runs a full-screen settings form whose tiles, spread over three stacked panels, show and edit
 * settings held in two places: the static BackInfoSect store and the uCSyncroLight copy of the
 * module settings. The constructor loads both from the registry, localizes the tile captions,
 * brings page one forward and fills every tile through RefreshData. Handlers then change the
 * stores. Most BackInfoSect edits stay in memory until bCancel saves both stores and closes, while
 * uCSyncroLight edits and port choices are saved as they are made. Other tiles open dialogs, start
 * external programs, restore factory values, or turn the module settings into bytes with
 * GetArrayOfStruct for the export-and-sync flow. The public flags ResuSyncro and ResuGetVersion
 * stay set on the form after it closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using _TeclaFPSimple;
using _TeclaConfIbTdLight;
using _TeclaConfIbTdCoLight;
using _MensajesPro;
using _BackInfoSect;
using _BackInfoShpApp;
using _GetStringIdiomaLight;
using _SyncDeviceToModuloEE;
using _CPorts;
using _LoaderFirmware;

using _SelectAntenna;
using _SelectItemFromList;
using _UbloxConfGnss;
using _SectConfModule;
using _SectClassAux;
using _BackInfoSectSyncro100Fi;
using _BackInfoSectSyncro260Fi;
using _BackInfoSectSyncro400Fi;

namespace _SectConfMain
{
	/// <summary>
	/// Fixed-size form with no control box, maximize or minimize button. bCancel saves and closes
	/// it, and the three page buttons choose which panel is in front.
	/// </summary>
	public class Reventa : System.Windows.Forms.Form
	{
        /// <summary>
        /// Set true after the export/sync flow or the firmware loader finishes, whatever their
        /// outcome. Nothing in this form sets it back to false.
        /// </summary>
        public bool ResuGetVersion;
        /// <summary>
        /// Message helper. MostrarSiNo returns the user's yes/no answer as a bool and MostrarOK
        /// shows a notice; both take the language and two text numbers.
        /// </summary>
        private _MensajesPro.Mensaje Mensaje1;
        /// <summary>
        /// Set true by the sections, flow-control, cut and flow-meter mode tiles each time they
        /// change and save uCSyncroLight. Nothing here clears it.
        /// </summary>
        public bool ResuSyncro;
        /// <summary>
        /// License flag from the constructor. Without it, RefreshData puts the sections and cut
        /// test modes back to their defaults and the sections tile refuses to cycle; either this
        /// flag or bMapFlow enables export/sync.
        /// </summary>
        private bool bMapSections;
        /// <summary>
        /// License flag for flow. Without it, RefreshData puts the flow-control test modes back to
        /// Invert, and both the flow-control and flow-meter tiles refuse to cycle.
        /// </summary>
        private bool bMapFlow;
        /// <summary>
        /// Firmware family passed in. It chooses which settings type the factory reset and
        /// GetArrayOfStruct work on, and it is handed to the module configuration dialog.
        /// </summary>
        private _BackInfoSect.BackInfoSect.FirmwareModulePulve uFirmMod;
        private System.ComponentModel.IContainer components = null;
        private _TeclaFPSimple.TeclaFPSimple bCancel;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclTypeAntena;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclUdateSyserF;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclGetLogsSistem;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclDefaultValues;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclICmLedOn;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclCoefFactorZoom;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclCoefExtendABLine;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclConfigRadioMac;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclGNSSConfiguration;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclExportImportConfigSyncrolight;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclSkippingtime;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclUnSkippingtime;
        /// <summary>
        /// First page. It holds the antenna, update, logs, defaults, GNSS, LED, zoom, AB-line,
        /// radio, export and both anticipation-timer tiles.
        /// </summary>
        private System.Windows.Forms.Panel pnl1;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclPortAntena;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclPortModule;
        /// <summary>
        /// Added to pnl3 in InitializeComponent, not to the page whose fields surround it here.
        /// </summary>
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclFilterSpeedZero;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclSectionsOperationMode;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclModeControlFlow;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclCorteMacro;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclModeFlowMeter;
        /// <summary>
        /// Also placed on pnl3, together with tclSpeedFailDz and tclFilterSpeedZero.
        /// </summary>
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclNumIluminacionCorresLight;
        /// <summary>
        /// Second page. It holds the port tiles, the four mode tiles, the MFR and Swichera tiles
        /// and the flow-resolution tile.
        /// </summary>
        private System.Windows.Forms.Panel pnl2;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclModuleMFR;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight btnModuleMFR;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclSpeedFailDz;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclPortModuleSwichera;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclModuleSwichera;
        /// <summary>
        /// Third page. It holds the three on/off toggles, the tank-capacity number, the lightbar
        /// toggle and the firmware loader.
        /// </summary>
        private System.Windows.Forms.Panel pnl3;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclLoaderFirmware;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclFlowResolution;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclLiquidTankCounter;
        private _TeclaFPSimple.TeclaFPSimple btnMonitorExtra;
        private _TeclaFPSimple.TeclaFPSimple btnMonitorFase2;
        private _TeclaFPSimple.TeclaFPSimple btnMonitorInstal;
        private _TeclaConfIbTdLight.TeclaConfIbTdLight tclDiscriminatedMapJobs;

        /// <summary>
        /// Localized labels, filled in the constructor before RefreshData reads them. TextGeneral
        /// labels every default or automatic mode state, and TextON/TextOFF label the cut tile's
        /// two test states.
        /// </summary>
        private string TextGeneral = "";
        private string TextOFF = "";
        private string TextON = "";
        private string TextAutomaticos = "";
        /// <summary>
        /// sCapaInvNo and sCapaInvOn label the MFR tile's Power and FlowAndPower states.
        /// </summary>
        private string sCapaInvNo = "";
        private string sCapaInvOn = "";
        /// <summary>
        /// Shown on the Swichera tile when ModuleSwichera1 is Remote485.
        /// </summary>
        private string sUseBackup = "";
        /// <summary>
        /// The pair sEnableRPS/sDisableRPS labels all three on/off toggles on page three.
        /// </summary>
        private string sEnableRPS = "";
        private string sDisableRPS = "";

        /// <summary>
        /// Filled from the registry in the constructor. This is the copy that the mode tiles, the
        /// flow-resolution tile and the Pulve400/600 factory reset read, change and save. The
        /// export handler saves it before its dialog and reloads it after, so it then holds what
        /// the dialog stored.
        /// </summary>
        private _BackInfoSectSyncro400Fi.BackInfoSectSyncro400Fi uCSyncroLight = default(_BackInfoSectSyncro400Fi.BackInfoSectSyncro400Fi);

        /// <summary>
        /// The order of these steps matters. Controls must exist before any tile is touched. Both
        /// registry loads and every label string must be in place before RefreshData reads them.
        /// ResizeMenu needs MenuConfReventa set, and it uses GetString for the form title.
        /// </summary>
        public Reventa(string Version,
            bool licenseMapSections, 
            bool licenseMapFlow,
            _BackInfoSect.BackInfoSect.FirmwareModulePulve firmwareModuleSect)
        {
            uFirmMod = firmwareModuleSect;

			//Required for Windows Form Designer support
            InitializeComponent();

            bMapSections = licenseMapSections;
            bMapFlow = licenseMapFlow;

            Mensaje1 = new _MensajesPro.Mensaje();

            // Loads the static store and this form's module settings copy from the registry, so
            // the tiles show the saved values.
            _BackInfoSect.BackInfoSect.GetInfoFromRegistry();
            uCSyncroLight.GetInfoFromRegistry();

            // Each GetString number picks one localized label. RefreshData and the handlers only
            // use these cached strings, so a language change needs a new form.
            TextGeneral = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(416);
            TextON = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(699);
            TextOFF = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(700);
            TextAutomaticos = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(357);
            sCapaInvNo = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(703);
            sCapaInvOn = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(704);
            sUseBackup = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(705);
            sEnableRPS = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(701);
            sDisableRPS = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(702);

            // Forces page one every time the form opens. The static would otherwise keep the last
            // page chosen.
            _BackInfoSect.BackInfoSect.MenuConfReventa = 0;

            // Page selection first, then the localized captions, then the values, so a refresh
            // never writes into a tile before its panel is laid out.
            ResizeMenu();

            ResizeLanguage();
            RefreshData();
		}

        /// <summary>
        /// Walks the direct children of each page panel. For either tile type, a Title0Num,
        /// Title1Num or UnitNum other than -1 replaces that text with the localized string of that
        /// number, and -1 keeps the text set in InitializeComponent. Controls placed straight on
        /// the form, such as bCancel and the page buttons, are not visited. Example: tclTypeAntena
        /// has Title0Num 87 and UnitNum -1, so its first title is localized and its empty unit text
        /// stays.
        /// </summary>
        private void ResizeLanguage()
        {
            foreach (Control ControlForm in pnl1.Controls)
            {
                if (ControlForm is _TeclaConfIbTdLight.TeclaConfIbTdLight)
                {
                    _TeclaConfIbTdLight.TeclaConfIbTdLight Tecla = (_TeclaConfIbTdLight.TeclaConfIbTdLight)ControlForm;

                    if (Tecla.Title0Num != -1)
                        Tecla.Title0Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title0Num);
                    if (Tecla.Title1Num != -1)
                        Tecla.Title1Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title1Num);
                    if (Tecla.UnitNum != -1)
                        Tecla.UnitText = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.UnitNum);
                }

                // InitializeComponent adds no tile of this second type, so with the current layout
                // this branch matches nothing on any panel.
                if (ControlForm is _TeclaConfIbTdCoLight.TeclaConfIbTdCoLight)
                {
                    _TeclaConfIbTdCoLight.TeclaConfIbTdCoLight Tecla = (_TeclaConfIbTdCoLight.TeclaConfIbTdCoLight)ControlForm;

                    if (Tecla.Title0Num != -1)
                        Tecla.Title0Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title0Num);
                    if (Tecla.Title1Num != -1)
                        Tecla.Title1Text= _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title1Num);
                    if (Tecla.UnitNum != -1)
                        Tecla.UnitText = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.UnitNum);
                }
            }

            // Same localization pass for the second page.
            foreach (Control ControlForm in pnl2.Controls)
            {
                if (ControlForm is _TeclaConfIbTdLight.TeclaConfIbTdLight)
                {
                    _TeclaConfIbTdLight.TeclaConfIbTdLight Tecla = (_TeclaConfIbTdLight.TeclaConfIbTdLight)ControlForm;

                    if (Tecla.Title0Num != -1)
                        Tecla.Title0Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title0Num);
                    if (Tecla.Title1Num != -1)
                        Tecla.Title1Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title1Num);
                    if (Tecla.UnitNum != -1)
                        Tecla.UnitText = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.UnitNum);
                }

                if (ControlForm is _TeclaConfIbTdCoLight.TeclaConfIbTdCoLight)
                {
                    _TeclaConfIbTdCoLight.TeclaConfIbTdCoLight Tecla = (_TeclaConfIbTdCoLight.TeclaConfIbTdCoLight)ControlForm;

                    if (Tecla.Title0Num != -1)
                        Tecla.Title0Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title0Num);
                    if (Tecla.Title1Num != -1)
                        Tecla.Title1Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title1Num);
                    if (Tecla.UnitNum != -1)
                        Tecla.UnitText = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.UnitNum);
                }
            }

            // Same localization pass for the third page.
            foreach (Control ControlForm in pnl3.Controls)
            {
                if (ControlForm is _TeclaConfIbTdLight.TeclaConfIbTdLight)
                {
                    _TeclaConfIbTdLight.TeclaConfIbTdLight Tecla = (_TeclaConfIbTdLight.TeclaConfIbTdLight)ControlForm;

                    if (Tecla.Title0Num != -1)
                        Tecla.Title0Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title0Num);
                    if (Tecla.Title1Num != -1)
                        Tecla.Title1Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title1Num);
                    if (Tecla.UnitNum != -1)
                        Tecla.UnitText = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.UnitNum);
                }

                if (ControlForm is _TeclaConfIbTdCoLight.TeclaConfIbTdCoLight)
                {
                    _TeclaConfIbTdCoLight.TeclaConfIbTdCoLight Tecla = (_TeclaConfIbTdCoLight.TeclaConfIbTdCoLight)ControlForm;

                    if (Tecla.Title0Num != -1)
                        Tecla.Title0Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title0Num);
                    if (Tecla.Title1Num != -1)
                        Tecla.Title1Text = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.Title1Num);
                    if (Tecla.UnitNum != -1)
                        Tecla.UnitText = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(Tecla.UnitNum);
                }
            }
        }

        /// <summary>
        /// Writes every shown setting into its tile text. Along the way, test modes that the
        /// licenses do not allow are put back to the default mode. bRefreshUCSynclight records
        /// that, and uCSyncroLight is then saved once, after all mode switches, only if something
        /// changed.
        /// </summary>
        private void RefreshData()
        {
            bool bRefreshUCSynclight = false;

            // ZoomBandera uses the "0.0" format, so 2 shows "2.0". The others use "0", so an
            // anticipation timer of 250.6 ms shows "251".
            tclICmLedOn.Dato = _BackInfoSect.BackInfoSect.iCmPorLedF.ToString("0");
            tclCoefFactorZoom.Dato = _BackInfoSect.BackInfoSect.ZoomBandera.ToString("0.0");
            tclCoefExtendABLine.Dato = _BackInfoSect.BackInfoSect.ExtendRectaAB.ToString("0");

            tclSkippingtime.Dato = _BackInfoSect.BackInfoSect.SectAnticipoOnTimerMs.ToString("0");
            tclUnSkippingtime.Dato = _BackInfoSect.BackInfoSect.SectAnticipoOffTimerMs.ToString("0");

            // Each of the three on/off toggles uses the same pair of labels, sEnableRPS and
            // sDisableRPS.
            if (_BackInfoSect.BackInfoSect.FilterSpeedZeroEnable)
                tclFilterSpeedZero.Dato = sEnableRPS;
            else
                tclFilterSpeedZero.Dato = sDisableRPS;

            // Automatic and ForceInvertAct are shown without any license check. The other four
            // test modes survive only with bMapSections. Example: a registry value of ForcePWMAct
            // with bMapSections false becomes Automatic, the tile shows TextGeneral and the change
            // is saved further down. A value that matches no case leaves the tile's previous text.
            switch (uCSyncroLight.SectionsModeWork1)
            {
                case _SectClassAux.SectionsModeWork.Automatic:
                    tclSectionsOperationMode.Dato = TextGeneral;
                    break;
                case _SectClassAux.SectionsModeWork.ForceInvertAct:
                    tclSectionsOperationMode.Dato = "Force Invert";
                    break;
                case _SectClassAux.SectionsModeWork.ForceMandoManAct:
                    if (bMapSections == false)
                    {
                        uCSyncroLight.SectionsModeWork1 = _SectClassAux.SectionsModeWork.Automatic;
                        tclSectionsOperationMode.Dato = TextGeneral;
                        bRefreshUCSynclight = true;
                    }
                    else
                        tclSectionsOperationMode.Dato = "TEST I/O";
                    break;
                case _SectClassAux.SectionsModeWork.ForcePWMAct:
                    if (bMapSections == false)
                    {

                        uCSyncroLight.SectionsModeWork1 = _SectClassAux.SectionsModeWork.Automatic;
                        tclSectionsOperationMode.Dato = TextGeneral;
                        bRefreshUCSynclight = true;
                    }
                    else
                        tclSectionsOperationMode.Dato = "TEST PWM";
                    break;
                case _SectClassAux.SectionsModeWork.ModoToquePulseAct:
                    if (bMapSections == false)
                    {
                        uCSyncroLight.SectionsModeWork1 = _SectClassAux.SectionsModeWork.Automatic;
                        tclSectionsOperationMode.Dato = TextGeneral;
                        bRefreshUCSynclight = true;
                    }
                    else
                        tclSectionsOperationMode.Dato = "TEST PULSE";
                    break;
                case _SectClassAux.SectionsModeWork.ForceLockAllActuatorAct:
                    if (bMapSections == false)
                    {
                        uCSyncroLight.SectionsModeWork1 = _SectClassAux.SectionsModeWork.Automatic;
                        tclSectionsOperationMode.Dato = TextGeneral;
                        bRefreshUCSynclight = true;
                    }
                    else
                        tclSectionsOperationMode.Dato = "TEST LOCK ALL";
                    break;
            }

            // Same pattern, gated by bMapFlow. Invert is the default state here and is labeled
            // TextGeneral. Each of the four other states is put back to Invert when the license is
            // missing.
            switch (uCSyncroLight.ValvuleRegModeWork1)
            {
                case _SectClassAux.ValvuleRegModeWork.Invert:
                    tclModeControlFlow.Dato = TextGeneral;
                    break;
                case _SectClassAux.ValvuleRegModeWork.ForceMandoManVal:
                    if (bMapFlow == false)
                    {
                        uCSyncroLight.ValvuleRegModeWork1 = _SectClassAux.ValvuleRegModeWork.Invert;
                        tclModeControlFlow.Dato = TextGeneral;
                        bRefreshUCSynclight = true;
                    }
                    else
                        tclModeControlFlow.Dato = "TEST I/O";
                    break;
                case _SectClassAux.ValvuleRegModeWork.ForcePWMVal:
                    if (bMapFlow == false)
                    {
                        uCSyncroLight.ValvuleRegModeWork1 = _SectClassAux.ValvuleRegModeWork.Invert;
                        tclModeControlFlow.Dato = TextGeneral;
                        bRefreshUCSynclight = true;
                    }
                    else
                        tclModeControlFlow.Dato = "TEST PWM";
                    break;
                case _SectClassAux.ValvuleRegModeWork.NoInvert:
                    if (bMapFlow == false)
                    {
                        uCSyncroLight.ValvuleRegModeWork1 = _SectClassAux.ValvuleRegModeWork.Invert;
                        tclModeControlFlow.Dato = TextGeneral;
                        bRefreshUCSynclight = true;
                    }
                    else
                        tclModeControlFlow.Dato = ResourceStringCache.cc(1069465694);
                    break;
                case _SectClassAux.ValvuleRegModeWork.NoInvertTest:
                    if (bMapFlow == false)
                    {
                        uCSyncroLight.ValvuleRegModeWork1 = _SectClassAux.ValvuleRegModeWork.Invert;
                        tclModeControlFlow.Dato = TextGeneral;
                        bRefreshUCSynclight = true;
                    }
                    else
                        tclModeControlFlow.Dato = "TEST I/O Invert";
                    break;
            }

            // Cut mode. CorteTest shows TextON and FullOff shows TextOFF, each only with
            // bMapSections; without it, both return to Automatic.
            switch (uCSyncroLight.CorteGeneralModeWork1)
            {
                case _SectClassAux.CorteGeneralModeWork.Automatic:
                    tclCorteMacro.Dato = TextGeneral;
                    break;
                case _SectClassAux.CorteGeneralModeWork.CorteTest:
                    if (bMapSections == false)
                    {
                        tclCorteMacro.Dato = TextGeneral;
                        uCSyncroLight.CorteGeneralModeWork1 = _SectClassAux.CorteGeneralModeWork.Automatic;
                        bRefreshUCSynclight = true;
                    }
                    else
                        tclCorteMacro.Dato = TextON;
                    break;
                case _SectClassAux.CorteGeneralModeWork.FullOff:
                    if (bMapSections == false)
                    {
                        tclCorteMacro.Dato = TextGeneral;
                        uCSyncroLight.CorteGeneralModeWork1 = _SectClassAux.CorteGeneralModeWork.Automatic;
                        bRefreshUCSynclight = true;
                    }
                    else
                        tclCorteMacro.Dato = TextOFF;
                    break;
            }

            // The flow-meter mode has no license check in this method, so GraphsBar is shown as
            // stored.
            switch (uCSyncroLight.CaudalimetroModeWork1)
            {
                case _SectClassAux.CaudalimetroModeWork.Automatic:
                    tclModeFlowMeter.Dato = TextGeneral;
                    break;
                case _SectClassAux.CaudalimetroModeWork.GraphsBar:
                    tclModeFlowMeter.Dato = "Test Bar";
                    break;
            }

            // BarLightWithAntReal selects which of two labels the lightbar tile shows.
            if (_BackInfoSect.BackInfoSect.BarLightWithAntReal)
                tclNumIluminacionCorresLight.Dato = ResourceStringCache.cc(1069465996);
            else
                tclNumIluminacionCorresLight.Dato = "Force Invert";

            // Shares its value-to-label mapping with the MFR tile's MouseDown handler.
            RefreshModuleMFR();

            // RegCapacityTank is shown unformatted on the tile named tclSpeedFailDz.
            tclSpeedFailDz.Dato = _BackInfoSect.BackInfoSect.RegCapacityTank.ToString();

            // Two-state Swichera tile. Any other value leaves the tile text unchanged.
            switch (_BackInfoSect.BackInfoSect.ModuleSwichera1)
            {
                case _BackInfoSect.ModuleSwichera.No:
                    tclModuleSwichera.Dato = TextGeneral;
                    break;
                case _BackInfoSect.ModuleSwichera.Remote485:
                    tclModuleSwichera.Dato = sUseBackup;
                    break;
            }

            // Saved only when a license check changed uCSyncroLight, so opening the form with
            // allowed modes writes nothing.
            if (bRefreshUCSynclight)
                uCSyncroLight.SaveToRegistry();

            // FlowResolution is read after the possible save; the save doesn't change it.
            tclFlowResolution.Dato = uCSyncroLight.FlowResolution.ToString();
            
            // The tile named tclLiquidTankCounter shows BackInfoSect.CommDisableMsnFail.
            if (_BackInfoSect.BackInfoSect.CommDisableMsnFail)
                tclLiquidTankCounter.Dato = sEnableRPS;
            else
                tclLiquidTankCounter.Dato = sDisableRPS;

            // Same pair of labels for the map-jobs discrimination flag.
            if (_BackInfoSect.BackInfoSect.MapJobEnableDiscriminate)
                tclDiscriminatedMapJobs.Dato = sEnableRPS;
            else
                tclDiscriminatedMapJobs.Dato = sDisableRPS;
        }

        /// <summary>
        /// Writes both stores to the registry and closes. The toggle, number, antenna-type, MFR and
        /// Swichera edits to BackInfoSect reach the registry here, unless another handler in this
        /// form has already called BackInfoSect.SaveToRegistry.
        /// </summary>
        private void bCancel_Click(object sender, System.EventArgs e)
        {
            _BackInfoSect.BackInfoSect.SaveToRegistry();
            uCSyncroLight.SaveToRegistry();
            this.Close();
        }

        /// <summary>
        /// Asks for confirmation. If setup.exe exists under PathRunApplication, it starts it, marks
        /// ToUpdateApplication, saves BackInfoSect and closes the form without saving
        /// uCSyncroLight. A missing file shows one message, and any exception in the sequence shows
        /// the generic failure message instead.
        /// </summary>
        private void tclInformationTerminal_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Mensaje1.MostrarSiNo(_BackInfoSect.BackInfoSect.Idioma, 50, 52))
                {
                    if (System.IO.File.Exists(_BackInfoSect.BackInfoSect.PathRunApplication + "setup.exe") == true)
                    {
                        System.Diagnostics.Process Proceso1 = new System.Diagnostics.Process();
                        Proceso1.StartInfo.FileName = _BackInfoSect.BackInfoSect.PathRunApplication + "setup.exe";
                        Proceso1.Start();

                        // Saved before Close so the flag is in the registry before the form goes
                        // away.
                        _BackInfoSect.BackInfoSect.ToUpdateApplication = true;
                        _BackInfoSect.BackInfoSect.SaveToRegistry();

                        this.Close();
                    }
                    else
                        Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 53, 54);
                }
            }
            catch
            {
                Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 13, 46);
            }
        }

        /// <summary>
        /// Opens the antenna selector with the current type, language and antenna port, then copies
        /// back its TypeAntena as an int however the dialog ended. The new type stays only in the
        /// in-memory static until a BackInfoSect save.
        /// </summary>
        private void tclTypeAntena_Click(object sender, System.EventArgs e)
        {
            _SelectAntenna.SelectAntenna SelectAntenna1 = new _SelectAntenna.SelectAntenna(_BackInfoSect.BackInfoSect.TypeAntena, _BackInfoSect.BackInfoSect.Idioma,
                _BackInfoSect.BackInfoSect.PortAntenaNumber, _BackInfoSect.BackInfoSect.PortAntenaSpeed);

            SelectAntenna1.ShowDialog();
            _BackInfoSect.BackInfoSect.TypeAntena = (int)SelectAntenna1.TypeAntena;
            SelectAntenna1.Close();
        }

        /// <summary>
        /// Starts an external program by bare file name, with no directory, and does not wait for
        /// it. Failures to start, such as a missing file, are caught and reported with the generic
        /// failure message.
        /// </summary>
        private void tclUdateSyserF_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process Proceso1 = new System.Diagnostics.Process();
                Proceso1.StartInfo.FileName = "UpdateSysFileDat7.exe";
                Proceso1.Start();
            }
            catch
            {
                Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 13, 46);
            }
        }

        /// <summary>
        /// Same launch-and-report pattern for the log collection program.
        /// </summary>
        private void tclGetLogsSistem_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process Proceso1 = new System.Diagnostics.Process();
                Proceso1.StartInfo.FileName = "GetLogsSistem.exe";
                Proceso1.Start();
            }
            catch
            {
                Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 13, 46);
            }
        }

        /// <summary>
        /// Sets Visible on each direct child of the form: the three panels, the page buttons and
        /// bCancel. Hiding them leaves only the form background behind a dialog. Showing them again
        /// makes all three panels visible without changing their stacking order, so the page in
        /// front stays in front.
        /// </summary>
        private void OtherPanelVisible(bool bVisible1)
        {
            foreach (Control ControlForm in this.Controls)
            {
                ControlForm.Visible = bVisible1;
            }
        }

        /// <summary>
        /// Factory reset. The user picks a target from a five-item list, where index 4 cancels,
        /// then confirms. The form's contents are hidden during both prompts and shown again on
        /// every exit path. Display restores BackInfoSect, Module restores the settings type
        /// matching uFirmMod, Shapeflow restores BackInfoShpApp, and the Swichera entry restores
        /// all three. Each reset is written to the registry right away.
        /// </summary>
        private void tclDefaultValues_Click(object sender, System.EventArgs e)
        {
            OtherPanelVisible(false);

            _SelectItemFromList.SelectItemFromList SelectItemFromList1;

            // The array index is the result that ResuSelected returns, which is what the switch
            // below tests.
            string[] sItems = new string[5];
            sItems[0] = "Sect-Flow Display";
            sItems[1] = "Sect-Flow Module Sect";
            sItems[2] = "Sect-Flow Module Shapeflow";
            sItems[3] = "Sect-Flow Module Swichera";
            sItems[4] = ResourceStringCache.cc(1069466254);//Cancelar

            SelectItemFromList1 = new _SelectItemFromList.SelectItemFromList(_GetStringIdiomaLight.GetStringIdiomaLight.GetString(456), sItems, 4, 700, 55, 20f);

            SelectItemFromList1.ShowDialog();
            int iResu = SelectItemFromList1.ResuSelected;
            SelectItemFromList1.Close();

            // Cancel returns before the confirmation prompt.
            if (iResu == 4) //Cancelar
            {
                OtherPanelVisible(true);
                return;
            }

            // Declining the confirmation leaves every store untouched.
            if (Mensaje1.MostrarSiNo(_BackInfoSect.BackInfoSect.Idioma, 25, 770) == false) //Desea volver a los valores de fabrica
            {
                OtherPanelVisible(true);
                return;
            }

            switch (iResu)
            {
                // Cases 0 and 3 redraw the tiles with RefreshData; cases 1 and 2 do not.
                case 0: //Sect-Flow Display
                    _BackInfoSect.BackInfoSect.ValoresFabrica();
                    _BackInfoSect.BackInfoSect.SaveToRegistry();
						RefreshData();
						break;
				case 1: //Sect-Flow Module Sect/Generic
						// Pulve100 and Pulve260 reset a fresh object of their own type and save
						// it, without touching uCSyncroLight. Pulve400 and Pulve600 reset the
						// form's uCSyncroLight, passing the firmware value as a ushort, so both
						// the in-memory copy and the registry change. Any other firmware value
						// resets no module settings.
						switch (uFirmMod)
						{
							case BackInfoSect.FirmwareModulePulve.Pulve100:
								_BackInfoSectSyncro100Fi.BackInfoSectSyncro100Fi BackInfoSectSyncro100Fi1 = new _BackInfoSectSyncro100Fi.BackInfoSectSyncro100Fi();
								BackInfoSectSyncro100Fi1.ValoresFabrica();
								BackInfoSectSyncro100Fi1.SaveToRegistry();
								break;
							case BackInfoSect.FirmwareModulePulve.Pulve260:
								_BackInfoSectSyncro260Fi.BackInfoSectSyncro260Fi BackInfoSectSyncro260Fi1 = new _BackInfoSectSyncro260Fi.BackInfoSectSyncro260Fi();
								BackInfoSectSyncro260Fi1.ValoresFabrica();
								BackInfoSectSyncro260Fi1.SaveToRegistry();
								break;
							case BackInfoSect.FirmwareModulePulve.Pulve400:
							case BackInfoSect.FirmwareModulePulve.Pulve600:
								uCSyncroLight.ValoresFabrica((ushort)uFirmMod);
								uCSyncroLight.SaveToRegistry();
								break;
						}
						
						break;
                case 2: //Sect-Flow Module Shapeflow
                    _BackInfoShpApp.BackInfoShpApp.ValoresFabrica();
                    _BackInfoShpApp.BackInfoShpApp.SaveToRegistry();
                    break;
                case 3://Sect-Flow Module Swichera
                    // Order: display store, then module settings, then Shapeflow, each saved as it
                    // goes, then one redraw at the end.
                    _BackInfoSect.BackInfoSect.ValoresFabrica();
                    _BackInfoSect.BackInfoSect.SaveToRegistry();

						switch (uFirmMod)
						{
							case BackInfoSect.FirmwareModulePulve.Pulve100:
								_BackInfoSectSyncro100Fi.BackInfoSectSyncro100Fi BackInfoSectSyncro100Fi1 = new _BackInfoSectSyncro100Fi.BackInfoSectSyncro100Fi();

								BackInfoSectSyncro100Fi1.ValoresFabrica();
								BackInfoSectSyncro100Fi1.SaveToRegistry();
								break;
							case BackInfoSect.FirmwareModulePulve.Pulve260:
								_BackInfoSectSyncro260Fi.BackInfoSectSyncro260Fi BackInfoSectSyncro260Fi1 = new _BackInfoSectSyncro260Fi.BackInfoSectSyncro260Fi();

								BackInfoSectSyncro260Fi1.ValoresFabrica();
								BackInfoSectSyncro260Fi1.SaveToRegistry();
								break;
							case BackInfoSect.FirmwareModulePulve.Pulve400:
							case BackInfoSect.FirmwareModulePulve.Pulve600:
								uCSyncroLight.ValoresFabrica((ushort)uFirmMod);
								uCSyncroLight.SaveToRegistry();
								break;
						}
						
						_BackInfoShpApp.BackInfoShpApp.ValoresFabrica();
                    _BackInfoShpApp.BackInfoShpApp.SaveToRegistry();
						RefreshData();
						break;
                case 4: //Cancelar
                    break;
            }

            // Shown again only after every reset and save in the chosen case has finished.
            OtherPanelVisible(true);
        }

        /// <summary>
        /// EditNumber opens the number editor on the tile's current text and returns true when a
        /// value is accepted; the new text is then in Dato. Convert.ToInt32 parses with the current
        /// culture, so "12.5" or "abc" throws. The error message then shows, and iCmPorLedF keeps
        /// its old value while the tile keeps the typed text.
        /// </summary>
        private void tclICmLedOn_Click(object sender, System.EventArgs e)
        {

            if (tclICmLedOn.EditNumber(ResourceStringCache.cc(1069472954), tclICmLedOn.Dato))
            {
                try
                {
                    _BackInfoSect.BackInfoSect.iCmPorLedF = System.Convert.ToInt32(tclICmLedOn.Dato);
                }
                catch (System.Exception e1)
                {
                    Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 75, 7);
                }
            }
        }

        /// <summary>
        /// ZoomBandera is parsed as a double, so "1.5" is accepted where the culture uses a dot as
        /// decimal separator.
        /// </summary>
        private void tclCoefFactorZoom_Click(object sender, System.EventArgs e)
        {
            if (tclCoefFactorZoom.EditNumber(ResourceStringCache.cc(1069472954), tclCoefFactorZoom.Dato))
            {
                _BackInfoSect.BackInfoSect.ZoomBandera = System.Convert.ToDouble(tclCoefFactorZoom.Dato);
            }
        }

        /// <summary>
        /// Same edit-parse-report pattern as the LED tile, for ExtendRectaAB as an Int32.
        /// </summary>
        private void tclCoefExtendABLine_Click(object sender, System.EventArgs e)
        {
            if (tclCoefExtendABLine.EditNumber(ResourceStringCache.cc(1069472954), tclCoefExtendABLine.Dato))
            {
                try
                {
                    _BackInfoSect.BackInfoSect.ExtendRectaAB = System.Convert.ToInt32(tclCoefExtendABLine.Dato);
                }
                catch (System.Exception e1)
                {
                    Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 75, 7);
                }
            }
        }

        /// <summary>
        /// Moves the form back to the screen origin on every paint, so it does not stay anywhere
        /// else.
        /// </summary>
        private void Reventa_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            this.Location = new Point(0, 0);
        }

        /// <summary>
        /// Same launch-and-report pattern for the radio configuration program.
        /// </summary>
        private void tclConfigRadioMac_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process Proceso1 = new System.Diagnostics.Process();
                Proceso1.StartInfo.FileName = "NexzRTBase_V1.exe";
                Proceso1.Start();
            }
            catch
            {
                Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 13, 46);
            }
        }

        /// <summary>
        /// Saves BackInfoSect first and reloads it after the dialog, so pending in-memory edits are
        /// kept and any registry change made while the dialog was open becomes the in-memory value.
        /// The dialog gets the language and the antenna port number and speed.
        /// </summary>
        private void tclGNSSConfiguration_Click(object sender, EventArgs e)
        {
            _BackInfoSect.BackInfoSect.SaveToRegistry();

            _UbloxConfGnss.UbloxConfGnss UbloxConfGnss1 = new _UbloxConfGnss.UbloxConfGnss(_BackInfoSect.BackInfoSect.Idioma,
                _BackInfoSect.BackInfoSect.PortAntenaNumber, _BackInfoSect.BackInfoSect.PortAntenaSpeed);

            UbloxConfGnss1.ShowDialog();
            UbloxConfGnss1.Close();

            _BackInfoSect.BackInfoSect.GetInfoFromRegistry();
        }

        /// <summary>
        /// Runs only when at least one license flag is set; otherwise a tap does nothing and shows
        /// nothing. Sequence: save both stores, run the module dialog for uFirmMod, reload
        /// uCSyncroLight from the registry, turn the module settings into bytes and send them
        /// through the sync dialog on the module port, report a failed sync, reload BackInfoSect,
        /// redraw, and raise ResuGetVersion.
        /// </summary>
        private void tclExportImportConfigSyncrolight_Click(object sender, EventArgs e)
        {
            if ((bMapSections == true) || (bMapFlow == true))
            {
                uCSyncroLight.SaveToRegistry();
                _BackInfoSect.BackInfoSect.SaveToRegistry();

                _SectConfModule.SectConfModule SectConfModule1 = new _SectConfModule.SectConfModule(uFirmMod);
                SectConfModule1.ShowDialog();
                SectConfModule1.Close();

                // Reloaded so the mode tiles and later saves work from what the module dialog
                // stored, not from the copy saved before it.
                uCSyncroLight.GetInfoFromRegistry();

                // GetArrayOfStruct loads its own copy from the registry rather than using
                // uCSyncroLight in memory, so the bytes come from whatever the registry holds at
                // this point.
                _SyncDeviceToModuloEE.SyncDeviceToModuleEE SyncDeviceToModuleEE1 = new _SyncDeviceToModuloEE.SyncDeviceToModuleEE(_BackInfoSect.BackInfoSect.PortModuleNumber,
                    _BackInfoSect.BackInfoSect.PortModuleSpeed, _BackInfoSect.BackInfoSect.Idioma, GetArrayOfStruct());

                SyncDeviceToModuleEE1.ShowDialog();
                bool bResuOk = SyncDeviceToModuleEE1.ResuOk;
                SyncDeviceToModuleEE1.Close();

                // Only a failed sync is reported; a successful one shows nothing here.
                if (bResuOk == false)
                    Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 149, 197); //Error al Actualizar el modulo SECT-FLOW

                // BackInfoSect is reloaded because it was saved before the dialogs, so the
                // registry copy is the current one.
                _BackInfoSect.BackInfoSect.GetInfoFromRegistry();
                RefreshData();

                // Set after every sync attempt, successful or not.
                ResuGetVersion = true;
            }
        }
        /// <summary>
        /// Returns the registry copy of the module settings as raw bytes in their marshaled layout.
        /// For Pulve100, Pulve260 and Pulve400 it loads a fresh object of the matching type and
        /// asks Marshal.SizeOf for its unmanaged size. It copies the object into an unmanaged
        /// buffer of that size, copies the buffer into a byte array of the same length, and frees
        /// the buffer in finally even if a copy throws. Example: a type whose marshaled size is 512
        /// gives a 512-byte array.
        /// </summary>
        public byte[] GetArrayOfStruct()
        {
            int size = 0;
            IntPtr buffer = IntPtr.Zero;

            // Result for the default case: a single zero byte. Any firmware value not listed
            // below, Pulve600 included, gets this array.
            byte[] RetBytes = new byte[1];

            switch (uFirmMod)
            {
                case BackInfoSect.FirmwareModulePulve.Pulve100:
                    _BackInfoSectSyncro100Fi.BackInfoSectSyncro100Fi uBackInfoSectSyncro100Fi1 = new _BackInfoSectSyncro100Fi.BackInfoSectSyncro100Fi();

                    uBackInfoSectSyncro100Fi1.GetInfoFromRegistry();

                    size = Marshal.SizeOf(uBackInfoSectSyncro100Fi1);

                    RetBytes = new byte[size];
                    buffer = Marshal.AllocHGlobal(size);
                    try
                    {
                        // fDeleteOld is false because the buffer is freshly allocated and holds no
                        // earlier structure to release.
                        Marshal.StructureToPtr(uBackInfoSectSyncro100Fi1, buffer, false);
                        Marshal.Copy(buffer, RetBytes, 0, size);
                        // Returning inside try still runs finally, so the unmanaged buffer is
                        // freed before the caller receives the array.
                        return RetBytes;
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(buffer);
                    }
                    
                case BackInfoSect.FirmwareModulePulve.Pulve260:
                    _BackInfoSectSyncro260Fi.BackInfoSectSyncro260Fi uBackInfoSectSyncro260Fi1 = new _BackInfoSectSyncro260Fi.BackInfoSectSyncro260Fi();

                    uBackInfoSectSyncro260Fi1.GetInfoFromRegistry();

                    size = Marshal.SizeOf(uBackInfoSectSyncro260Fi1);

                    RetBytes = new byte[size];
                    buffer = Marshal.AllocHGlobal(size);
                    try
                    {
                        Marshal.StructureToPtr(uBackInfoSectSyncro260Fi1, buffer, false);
                        Marshal.Copy(buffer, RetBytes, 0, size);
                        return RetBytes;
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(buffer);
                    }

                case BackInfoSect.FirmwareModulePulve.Pulve400:
                    _BackInfoSectSyncro400Fi.BackInfoSectSyncro400Fi uBackInfoSectSyncro400Fi1 = new _BackInfoSectSyncro400Fi.BackInfoSectSyncro400Fi();

                    uBackInfoSectSyncro400Fi1.GetInfoFromRegistry();

                    size = Marshal.SizeOf(uBackInfoSectSyncro400Fi1);

                    RetBytes = new byte[size];
                    buffer = Marshal.AllocHGlobal(size);
                    try
                    {
                        Marshal.StructureToPtr(uBackInfoSectSyncro400Fi1, buffer, false);
                        Marshal.Copy(buffer, RetBytes, 0, size);
                        return RetBytes;
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(buffer);
                    }
                default:
                    return (RetBytes);
            }
           
        }

        /// <summary>
        /// SectAnticipoOnTimerMs is parsed as a float, so "250.5" is kept with its fraction,
        /// although RefreshData later shows it rounded to "251".
        /// </summary>
        private void tclSkippingtime_Click(object sender, EventArgs e)
        {
            if (tclSkippingtime.EditNumber(ResourceStringCache.cc(1069472954), tclSkippingtime.Dato))
            {
                try
                {
                    _BackInfoSect.BackInfoSect.SectAnticipoOnTimerMs = System.Convert.ToSingle(tclSkippingtime.Dato);
                }
                catch (System.Exception e1)
                {
                    Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 75, 7);
                }
            }
        }

        /// <summary>
        /// Wired to tclUnSkippingtime's Click in InitializeComponent. It edits
        /// SectAnticipoOffTimerMs with the same parse-and-report pattern.
        /// </summary>
        private void tclSkippingOff_Click(object sender, EventArgs e)
        {
            if (tclUnSkippingtime.EditNumber(ResourceStringCache.cc(1069472954), tclUnSkippingtime.Dato))
            {
                try
                {
                    _BackInfoSect.BackInfoSect.SectAnticipoOffTimerMs = System.Convert.ToSingle(tclUnSkippingtime.Dato);
                }
                catch (System.Exception e1)
                {
                    Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 75, 7);
                }
            }
        }

        /// <summary>
        /// Resets the three page buttons to their plain images. Then, for page 0, 1 or 2 in
        /// MenuConfReventa, it brings that panel to the front, titles the form with string 445 plus
        /// " 1/3", " 2/3" or " 3/3", and swaps in the selected image for that page's button. Any
        /// other value leaves all buttons plain and the panel order and title as they were.
        /// Example: page 1 brings pnl2 forward with a title ending in "2/3".
        /// </summary>
        private void ResizeMenu()
        {
            string sTitle1 = _GetStringIdiomaLight.GetStringIdiomaLight.GetString(445);

            btnMonitorInstal.ImageBack0 = ImageResources.GetPage1Bitmap();
            btnMonitorFase2.ImageBack0 = ImageResources.GetPage2Bitmap();
            btnMonitorExtra.ImageBack0 = ImageResources.GetPage3Bitmap();

            switch (_BackInfoSect.BackInfoSect.MenuConfReventa)
            {
                case 0:
                    pnl1.BringToFront();
                    this.Text = sTitle1 + " 1/3";
                    btnMonitorInstal.ImageBack0 = ImageResources.GetPage1SelectedBitmap();
                    break;
                case 1:
                    pnl2.BringToFront();
                    this.Text = sTitle1 + " 2/3";
                    btnMonitorFase2.ImageBack0 = ImageResources.GetPage2SelectedBitmap();
                    break;
                case 2:
                    pnl3.BringToFront();
                    this.Text = sTitle1 + " 3/3";
                    btnMonitorExtra.ImageBack0 = ImageResources.GetPage3SelectedBitmap();
                    break;
            }
        }

        /// <summary>
        /// Each page button only records its page number in the static and lets ResizeMenu redraw.
        /// </summary>
        private void btnMonitorInstal_Click(object sender, EventArgs e)
        {
            _BackInfoSect.BackInfoSect.MenuConfReventa = 0;
            ResizeMenu();
        }

        private void btnMonitorFase2_Click(object sender, EventArgs e)
        {
            _BackInfoSect.BackInfoSect.MenuConfReventa = 1;
            ResizeMenu();
        }

        private void btnMonitorExtra_Click(object sender, EventArgs e)
        {
            _BackInfoSect.BackInfoSect.MenuConfReventa = 2;
            ResizeMenu();
        }

        /// <summary>
        /// Opens the port dialog with the antenna port number and speed, copies back whatever
        /// ResuPort and ResuSpeed it reports, and saves BackInfoSect at once.
        /// </summary>
        private void tclPortAntena_Click(object sender, EventArgs e)
        {
            _CPorts.PortFP PortFP1 = new _CPorts.PortFP(_BackInfoSect.BackInfoSect.PortAntenaNumber,
                _BackInfoSect.BackInfoSect.PortAntenaSpeed);

            PortFP1.ShowDialog();
            _BackInfoSect.BackInfoSect.PortAntenaNumber = PortFP1.ResuPort;
            _BackInfoSect.BackInfoSect.PortAntenaSpeed = PortFP1.ResuSpeed;
            PortFP1.Close();

            _BackInfoSect.BackInfoSect.SaveToRegistry();
        }

        /// <summary>
        /// Same pattern for the module port, which the export/sync flow and the firmware loader
        /// later use.
        /// </summary>
        private void tclPortModule_Click(object sender, EventArgs e)
        {
            _CPorts.PortFP PortFP1 = new _CPorts.PortFP(_BackInfoSect.BackInfoSect.PortModuleNumber,
                _BackInfoSect.BackInfoSect.PortModuleSpeed);

            PortFP1.ShowDialog();
            _BackInfoSect.BackInfoSect.PortModuleNumber = PortFP1.ResuPort;
            _BackInfoSect.BackInfoSect.PortModuleSpeed = PortFP1.ResuSpeed;
            PortFP1.Close();

            _BackInfoSect.BackInfoSect.SaveToRegistry();
        }

        /// <summary>
        /// Flips the static and relabels the tile. The new value reaches the registry on the next
        /// BackInfoSect save, such as bCancel.
        /// </summary>
        private void tclDiscriminatedMapJobs_Click(object sender, EventArgs e)
        {
            _BackInfoSect.BackInfoSect.MapJobEnableDiscriminate = !_BackInfoSect.BackInfoSect.MapJobEnableDiscriminate;

            if (_BackInfoSect.BackInfoSect.MapJobEnableDiscriminate)
                tclDiscriminatedMapJobs.Dato = sEnableRPS;
            else
                tclDiscriminatedMapJobs.Dato = sDisableRPS;
        }

        /// <summary>
        /// Same flip-and-relabel pattern for FilterSpeedZeroEnable.
        /// </summary>
        private void tclFilterSpeedZero_Click(object sender, EventArgs e)
        {
            _BackInfoSect.BackInfoSect.FilterSpeedZeroEnable = !_BackInfoSect.BackInfoSect.FilterSpeedZeroEnable;

            if (_BackInfoSect.BackInfoSect.FilterSpeedZeroEnable)
                tclFilterSpeedZero.Dato = sEnableRPS;
            else
                tclFilterSpeedZero.Dato = sDisableRPS;
        }

        /// <summary>
        /// Steps Automatic to CorteTest to FullOff and back to Automatic; any other value becomes
        /// Automatic. There is no license check in this handler, but RefreshData puts the test
        /// states back to Automatic the next time it runs without bMapSections. Each tap sets
        /// ResuSyncro and saves uCSyncroLight.
        /// </summary>
        private void tclCorteMacro_MouseDown(object sender, MouseEventArgs e)
        {
            switch (uCSyncroLight.CorteGeneralModeWork1)
            {
                case _SectClassAux.CorteGeneralModeWork.Automatic:
					 uCSyncroLight.CorteGeneralModeWork1 = _SectClassAux.CorteGeneralModeWork.CorteTest;
					 tclCorteMacro.Dato = TextON;
					 break;
                case _SectClassAux.CorteGeneralModeWork.CorteTest:
					 uCSyncroLight.CorteGeneralModeWork1 = _SectClassAux.CorteGeneralModeWork.FullOff;
					 tclCorteMacro.Dato = TextOFF;
					 break;
                case _SectClassAux.CorteGeneralModeWork.FullOff:
					 uCSyncroLight.CorteGeneralModeWork1 = _SectClassAux.CorteGeneralModeWork.Automatic;
					 tclCorteMacro.Dato = TextGeneral;
					 break;
				default:
					 uCSyncroLight.CorteGeneralModeWork1 = _SectClassAux.CorteGeneralModeWork.Automatic;
					 tclCorteMacro.Dato = TextGeneral;
					 break;
            }

            ResuSyncro = true;
            uCSyncroLight.SaveToRegistry();
        }

        /// <summary>
        /// With bMapSections, taps step Automatic to ForceInvertAct to ForceMandoManAct to
        /// ForcePWMAct and back to Automatic. ModoToquePulseAct, ForceLockAllActuatorAct and any
        /// other value go to the default branch and become Automatic, so this tile never selects
        /// those two. Without the license it only shows a message and changes nothing.
        /// </summary>
        private void tclSectionsOperationMode_MouseDown(object sender, MouseEventArgs e)
        {
            if (bMapSections == true)
            {
                switch (uCSyncroLight.SectionsModeWork1)
                {
                    case _SectClassAux.SectionsModeWork.Automatic:
                        uCSyncroLight.SectionsModeWork1 = _SectClassAux.SectionsModeWork.ForceInvertAct;
                        tclSectionsOperationMode.Dato = "Force Invert";
                        break;


                    case _SectClassAux.SectionsModeWork.ForceInvertAct:
                        uCSyncroLight.SectionsModeWork1 = _SectClassAux.SectionsModeWork.ForceMandoManAct;
                        tclSectionsOperationMode.Dato = "TEST I/O";
                        break;
                    case _SectClassAux.SectionsModeWork.ForceMandoManAct:
                        uCSyncroLight.SectionsModeWork1 = _SectClassAux.SectionsModeWork.ForcePWMAct;
                        tclSectionsOperationMode.Dato = "TEST PWM";
                        break;
                    case _SectClassAux.SectionsModeWork.ForcePWMAct:
                        uCSyncroLight.SectionsModeWork1 = _SectClassAux.SectionsModeWork.Automatic;
                        tclSectionsOperationMode.Dato = TextGeneral;
                        break;
					default:
						uCSyncroLight.SectionsModeWork1 = _SectClassAux.SectionsModeWork.Automatic;
						tclSectionsOperationMode.Dato = TextGeneral;
						break;
				}
				ResuSyncro = true;
				uCSyncroLight.SaveToRegistry();
            }
            else
                Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 389, 383);
        }

        /// <summary>
        /// With bMapFlow, taps step Invert to ForceMandoManVal to ForcePWMVal and back to Invert.
        /// NoInvert, NoInvertTest and any other value become Invert, so this tile never selects
        /// those two. Without the license it only shows a message.
        /// </summary>
        private void tclModeControlFlow_MouseDown(object sender, MouseEventArgs e)
        {
            if (bMapFlow == true)
            {
                switch (uCSyncroLight.ValvuleRegModeWork1)
                {
                    case _SectClassAux.ValvuleRegModeWork.Invert:
                        uCSyncroLight.ValvuleRegModeWork1 = _SectClassAux.ValvuleRegModeWork.ForceMandoManVal;
                        tclModeControlFlow.Dato = "TEST I/O";
                        break;
                    case _SectClassAux.ValvuleRegModeWork.ForceMandoManVal:
                        uCSyncroLight.ValvuleRegModeWork1 = _SectClassAux.ValvuleRegModeWork.ForcePWMVal;
                        tclModeControlFlow.Dato = "TEST PWM";
                        break;
                    case _SectClassAux.ValvuleRegModeWork.ForcePWMVal:
                        uCSyncroLight.ValvuleRegModeWork1 = _SectClassAux.ValvuleRegModeWork.Invert;
                        tclModeControlFlow.Dato = TextGeneral;
                        break;
					default:
						uCSyncroLight.ValvuleRegModeWork1 = _SectClassAux.ValvuleRegModeWork.Invert;
						tclModeControlFlow.Dato = TextGeneral;
						break;
				}
				ResuSyncro = true;
				uCSyncroLight.SaveToRegistry();
			}
            else
                Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 389, 384);
        }

        /// <summary>
        /// With bMapFlow, a two-state toggle between Automatic and GraphsBar, saved on each tap;
        /// without it, the same message as the flow-control tile.
        /// </summary>
        private void tclModeFlowMeter_MouseDown(object sender, MouseEventArgs e)
        {
            if (bMapFlow == true)
            {
                switch (uCSyncroLight.CaudalimetroModeWork1)
                {
                    case _SectClassAux.CaudalimetroModeWork.Automatic:
                        uCSyncroLight.CaudalimetroModeWork1 = _SectClassAux.CaudalimetroModeWork.GraphsBar;
                        tclModeFlowMeter.Dato = "Test Bar";
                        break;
                    case _SectClassAux.CaudalimetroModeWork.GraphsBar:
                        uCSyncroLight.CaudalimetroModeWork1 = _SectClassAux.CaudalimetroModeWork.Automatic;
                        tclModeFlowMeter.Dato = TextGeneral;
                        break;
					default:
						uCSyncroLight.CaudalimetroModeWork1 = _SectClassAux.CaudalimetroModeWork.Automatic;
						tclModeFlowMeter.Dato = TextGeneral;
						break;
				}
				ResuSyncro = true;
				uCSyncroLight.SaveToRegistry();
			}
            else
                Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 389, 384);
        }

        /// <summary>
        /// Flips BarLightWithAntReal and relabels the tile with the same two labels RefreshData
        /// uses. It is not saved here.
        /// </summary>
        private void tclNumIluminacionCorresLight_MouseDown(object sender, MouseEventArgs e)
        {
            _BackInfoSect.BackInfoSect.BarLightWithAntReal = !_BackInfoSect.BackInfoSect.BarLightWithAntReal;

            if (_BackInfoSect.BackInfoSect.BarLightWithAntReal)
                tclNumIluminacionCorresLight.Dato = ResourceStringCache.cc(1069465996);
            else
                tclNumIluminacionCorresLight.Dato = "Force Invert";
        }

        /// <summary>
        /// No shows TextGeneral, PowerAndFlow shows TextAutomaticos, Power shows sCapaInvNo and
        /// FlowAndPower shows sCapaInvOn. Any other value takes the default branch.
        /// </summary>
        private void RefreshModuleMFR()
        {
            switch (_BackInfoSect.BackInfoSect.ModuleMFRMode1)
            {
                case _BackInfoSect.ModuleMFRMode.No:
                    tclModuleMFR.Dato = TextGeneral;
                    break;
                case _BackInfoSect.ModuleMFRMode.PowerAndFlow:
                    tclModuleMFR.Dato = TextAutomaticos;
                    break;
                case _BackInfoSect.ModuleMFRMode.Power:
                    tclModuleMFR.Dato = sCapaInvNo;
                    break;
                case _BackInfoSect.ModuleMFRMode.FlowAndPower:
                    tclModuleMFR.Dato = sCapaInvOn;
                    break;
                default:
                    tclModuleMFR.Dato = ResourceStringCache.cc(1069466317);
                    break;
            }
        }

        /// <summary>
        /// Cycles No to PowerAndFlow to Power to FlowAndPower and back to No; an unknown value
        /// restarts at No. The mode stays in memory until a BackInfoSect save, and the tile is
        /// redrawn through RefreshModuleMFR.
        /// </summary>
        private void tclModuleMFR_MouseDown(object sender, MouseEventArgs e)
        {
            switch (_BackInfoSect.BackInfoSect.ModuleMFRMode1)
            {
                case _BackInfoSect.ModuleMFRMode.No:
                    _BackInfoSect.BackInfoSect.ModuleMFRMode1 = _BackInfoSect.ModuleMFRMode.PowerAndFlow;
                    break;
                case _BackInfoSect.ModuleMFRMode.PowerAndFlow:
                    _BackInfoSect.BackInfoSect.ModuleMFRMode1 = _BackInfoSect.ModuleMFRMode.Power;
                    break;
                case _BackInfoSect.ModuleMFRMode.Power:
                    _BackInfoSect.BackInfoSect.ModuleMFRMode1 = _BackInfoSect.ModuleMFRMode.FlowAndPower;
                    break;
                case _BackInfoSect.ModuleMFRMode.FlowAndPower:
                    _BackInfoSect.BackInfoSect.ModuleMFRMode1 = _BackInfoSect.ModuleMFRMode.No;
                    break;
                default:
                    _BackInfoSect.BackInfoSect.ModuleMFRMode1 = _BackInfoSect.ModuleMFRMode.No;
                    break;
            }

            RefreshModuleMFR();
        }

        /// <summary>
        /// Same port dialog pattern for the MFR module port, saved at once.
        /// </summary>
        private void btnModuleMFR_MouseDown(object sender, MouseEventArgs e)
        {
            _CPorts.PortFP PortFP1 = new _CPorts.PortFP(_BackInfoSect.BackInfoSect.PortModuleMFRNumber,
                _BackInfoSect.BackInfoSect.PortModuleMFRSpeed);

            PortFP1.ShowDialog();
            _BackInfoSect.BackInfoSect.PortModuleMFRNumber = PortFP1.ResuPort;
            _BackInfoSect.BackInfoSect.PortModuleMFRSpeed = PortFP1.ResuSpeed;
            PortFP1.Close();

            _BackInfoSect.BackInfoSect.SaveToRegistry();
        }

        /// <summary>
        /// RegCapacityTank is parsed as Int16, so a value outside -32768 to 32767, for example
        /// "40000", throws OverflowException and shows the error message, leaving the stored value
        /// unchanged.
        /// </summary>
        private void tclSpeedFailDz_MouseDown(object sender, MouseEventArgs e)
        {
            if (tclSpeedFailDz.EditNumber(ResourceStringCache.cc(1069472954), tclSpeedFailDz.Dato))
            {
                try
                {
                    _BackInfoSect.BackInfoSect.RegCapacityTank = System.Convert.ToInt16(tclSpeedFailDz.Dato);
                }
                catch (System.Exception e1)
                {
                    Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 75, 7);
                }
            }
        }

        /// <summary>
        /// Edits the Swichera port.
        /// </summary>
        private void tclPortModuleSwichera_MouseDown(object sender, MouseEventArgs e)
        {
            _CPorts.PortFP PortFP1 = new _CPorts.PortFP(_BackInfoSect.BackInfoSect.PortModuleSwicheraNumber,
                _BackInfoSect.BackInfoSect.PortModuleSwicheraSpeed);

            PortFP1.ShowDialog();
            _BackInfoSect.BackInfoSect.PortModuleSwicheraNumber = PortFP1.ResuPort;
            _BackInfoSect.BackInfoSect.PortModuleSwicheraSpeed = PortFP1.ResuSpeed;
            PortFP1.Close();

            _BackInfoSect.BackInfoSect.SaveToRegistry();
        }

        /// <summary>
        /// Two-state toggle between No and Remote485. Any other stored value is left as it is and
        /// the tap does nothing. It is not saved here.
        /// </summary>
        private void tclModuleSwichera_MouseDown(object sender, MouseEventArgs e)
        {
            switch (_BackInfoSect.BackInfoSect.ModuleSwichera1)
            {
                case _BackInfoSect.ModuleSwichera.No:
                    _BackInfoSect.BackInfoSect.ModuleSwichera1 = _BackInfoSect.ModuleSwichera.Remote485;
                    tclModuleSwichera.Dato = sUseBackup;
                    break;
                case _BackInfoSect.ModuleSwichera.Remote485:
                    _BackInfoSect.BackInfoSect.ModuleSwichera1 = _BackInfoSect.ModuleSwichera.No;
                    tclModuleSwichera.Dato = TextGeneral;
                    break;
            }
        }

        /// <summary>
        /// Parsed as UInt16 and saved at once. "-1" or "65536" is out of range and shows the error
        /// message without changing or saving FlowResolution.
        /// </summary>
        private void tclFlowResolution_Click(object sender, EventArgs e)
        {
            if (tclFlowResolution.EditNumber(ResourceStringCache.cc(1069472954), tclFlowResolution.Dato))
            {
                try
                {
                    uCSyncroLight.FlowResolution = System.Convert.ToUInt16(tclFlowResolution.Dato);
                    uCSyncroLight.SaveToRegistry();
                }
                catch (System.Exception e1)
                {
                    Mensaje1.MostrarOK(_BackInfoSect.BackInfoSect.Idioma, 75, 7);
                }
            }
        }

        /// <summary>
        /// Flips BackInfoSect.CommDisableMsnFail, the value RefreshData shows on this tile, and
        /// relabels it. It is not saved here.
        /// </summary>
        private void tclLiquidTankCounter_Click(object sender, EventArgs e)
        {
            _BackInfoSect.BackInfoSect.CommDisableMsnFail = !_BackInfoSect.BackInfoSect.CommDisableMsnFail;

            if (_BackInfoSect.BackInfoSect.CommDisableMsnFail)
                tclLiquidTankCounter.Dato = sEnableRPS;
            else
                tclLiquidTankCounter.Dato = sDisableRPS;
        }

        /// <summary>
        /// Opens the firmware loader with the language and the module port number and speed.
        /// ResuGetVersion is then set whatever the loader did.
        /// </summary>
        private void tclLoaderFirmware_Click(object sender, EventArgs e)
        {
            _LoaderFirmware.LoaderFirmware Loader1 = new _LoaderFirmware.LoaderFirmware(_BackInfoSect.BackInfoSect.Idioma,
                _BackInfoSect.BackInfoSect.PortModuleNumber,
                _BackInfoSect.BackInfoSect.PortModuleSpeed,
                0);

            Loader1.ShowDialog();
            Loader1.Close();

            ResuGetVersion = true;
        }

        /// <summary>
        /// Nothing in this form assigns components, so with the current code only base.Dispose does
        /// any work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds three 800x370 navy panels at the same origin. Each holds 190x116 tiles on a grid
        /// of up to four columns and three rows, and the three page buttons and bCancel sit below
        /// them at y 379. RefreshData overwrites the Dato texts set here, and ResizeLanguage
        /// overwrites the titles whose number is not -1. Some tiles are wired to MouseDown and
        /// others to Click, so a handler's signature follows the event it is attached to.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reventa));
            this.pnl1 = new System.Windows.Forms.Panel();
            this.tclTypeAntena = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclUnSkippingtime = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclUdateSyserF = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclSkippingtime = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclGetLogsSistem = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclExportImportConfigSyncrolight = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclDefaultValues = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclGNSSConfiguration = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclICmLedOn = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclConfigRadioMac = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclCoefFactorZoom = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclCoefExtendABLine = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.bCancel = new _TeclaFPSimple.TeclaFPSimple();
            this.tclPortAntena = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclPortModule = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclFilterSpeedZero = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclSectionsOperationMode = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclModeControlFlow = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclCorteMacro = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclModeFlowMeter = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclNumIluminacionCorresLight = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.pnl2 = new System.Windows.Forms.Panel();
            this.tclFlowResolution = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclPortModuleSwichera = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.btnModuleMFR = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclModuleSwichera = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclModuleMFR = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclSpeedFailDz = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.pnl3 = new System.Windows.Forms.Panel();
            this.tclLiquidTankCounter = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.tclLoaderFirmware = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.btnMonitorExtra = new _TeclaFPSimple.TeclaFPSimple();
            this.btnMonitorFase2 = new _TeclaFPSimple.TeclaFPSimple();
            this.btnMonitorInstal = new _TeclaFPSimple.TeclaFPSimple();
            this.tclDiscriminatedMapJobs = new _TeclaConfIbTdLight.TeclaConfIbTdLight();
            this.pnl1.SuspendLayout();
            this.pnl2.SuspendLayout();
            this.pnl3.SuspendLayout();
            this.SuspendLayout();
            // pnl1
            this.pnl1.BackColor = System.Drawing.Color.Navy;
            this.pnl1.Controls.Add(this.tclTypeAntena);
            this.pnl1.Controls.Add(this.tclUnSkippingtime);
            this.pnl1.Controls.Add(this.tclUdateSyserF);
            this.pnl1.Controls.Add(this.tclSkippingtime);
            this.pnl1.Controls.Add(this.tclGetLogsSistem);
            this.pnl1.Controls.Add(this.tclExportImportConfigSyncrolight);
            this.pnl1.Controls.Add(this.tclDefaultValues);
            this.pnl1.Controls.Add(this.tclGNSSConfiguration);
            this.pnl1.Controls.Add(this.tclICmLedOn);
            this.pnl1.Controls.Add(this.tclConfigRadioMac);
            this.pnl1.Controls.Add(this.tclCoefFactorZoom);
            this.pnl1.Controls.Add(this.tclCoefExtendABLine);
            this.pnl1.Location = new System.Drawing.Point(0, 0);
            this.pnl1.Name = ResourceStringCache.cc(1069466329);
            this.pnl1.Size = new System.Drawing.Size(800, 370);
            // tclTypeAntena
            this.tclTypeAntena.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclTypeAntena.Dato = "";
            this.tclTypeAntena.DatoColor = System.Drawing.Color.Black;
            this.tclTypeAntena.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclTypeAntena.DatoY = 55;
            this.tclTypeAntena.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069472555))));
            this.tclTypeAntena.Location = new System.Drawing.Point(9, 5);
            this.tclTypeAntena.MargenDatoUnit = 1;
            this.tclTypeAntena.ModeEdit = false;
            this.tclTypeAntena.Name = ResourceStringCache.cc(1069472581);
            this.tclTypeAntena.Size = new System.Drawing.Size(190, 116);
            this.tclTypeAntena.TabIndex = 42;
            this.tclTypeAntena.Title0Color = System.Drawing.Color.White;
            this.tclTypeAntena.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclTypeAntena.Title0Num = 87;
            this.tclTypeAntena.Title0Text = ResourceStringCache.cc(1069466344);
            this.tclTypeAntena.Title0Y = 5;
            this.tclTypeAntena.Title1Color = System.Drawing.Color.White;
            this.tclTypeAntena.Title1Enabled = true;
            this.tclTypeAntena.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclTypeAntena.Title1Num = 88;
            this.tclTypeAntena.Title1Text = ResourceStringCache.cc(1069472629);
            this.tclTypeAntena.Title1Y = 25;
            this.tclTypeAntena.UnitColor = System.Drawing.Color.Black;
            this.tclTypeAntena.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclTypeAntena.UnitNum = -1;
            this.tclTypeAntena.UnitText = "";
            this.tclTypeAntena.UnitY = 72;
            this.tclTypeAntena.Click += new System.EventHandler(this.tclTypeAntena_Click);
            // tclUnSkippingtime
            this.tclUnSkippingtime.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclUnSkippingtime.Dato = ResourceStringCache.cc(1069466361);
            this.tclUnSkippingtime.DatoColor = System.Drawing.Color.Black;
            this.tclUnSkippingtime.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclUnSkippingtime.DatoY = 55;
            this.tclUnSkippingtime.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069466359))));
            this.tclUnSkippingtime.Location = new System.Drawing.Point(403, 249);
            this.tclUnSkippingtime.MargenDatoUnit = 5;
            this.tclUnSkippingtime.ModeEdit = false;
            this.tclUnSkippingtime.Name = ResourceStringCache.cc(1069466170);
            this.tclUnSkippingtime.Size = new System.Drawing.Size(190, 116);
            this.tclUnSkippingtime.TabIndex = 58;
            this.tclUnSkippingtime.Title0Color = System.Drawing.Color.White;
            this.tclUnSkippingtime.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclUnSkippingtime.Title0Num = 70;
            this.tclUnSkippingtime.Title0Text = ResourceStringCache.cc(1069472261);
            this.tclUnSkippingtime.Title0Y = 5;
            this.tclUnSkippingtime.Title1Color = System.Drawing.Color.White;
            this.tclUnSkippingtime.Title1Enabled = true;
            this.tclUnSkippingtime.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclUnSkippingtime.Title1Num = 348;
            this.tclUnSkippingtime.Title1Text = ResourceStringCache.cc(1069466192);
            this.tclUnSkippingtime.Title1Y = 25;
            this.tclUnSkippingtime.UnitColor = System.Drawing.Color.Black;
            this.tclUnSkippingtime.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclUnSkippingtime.UnitNum = -1;
            this.tclUnSkippingtime.UnitText = ResourceStringCache.cc(1069466213);
            this.tclUnSkippingtime.UnitY = 72;
            this.tclUnSkippingtime.Click += new System.EventHandler(this.tclSkippingOff_Click);
            // tclUdateSyserF
            this.tclUdateSyserF.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclUdateSyserF.Dato = "";
            this.tclUdateSyserF.DatoColor = System.Drawing.Color.Black;
            this.tclUdateSyserF.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclUdateSyserF.DatoY = 55;
            this.tclUdateSyserF.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069466236))));
            this.tclUdateSyserF.Location = new System.Drawing.Point(9, 127);
            this.tclUdateSyserF.MargenDatoUnit = 1;
            this.tclUdateSyserF.ModeEdit = false;
            this.tclUdateSyserF.Name = ResourceStringCache.cc(1069466539);
            this.tclUdateSyserF.Size = new System.Drawing.Size(190, 116);
            this.tclUdateSyserF.TabIndex = 43;
            this.tclUdateSyserF.Title0Color = System.Drawing.Color.White;
            this.tclUdateSyserF.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclUdateSyserF.Title0Num = 105;
            this.tclUdateSyserF.Title0Text = ResourceStringCache.cc(1069466549);
            this.tclUdateSyserF.Title0Y = 5;
            this.tclUdateSyserF.Title1Color = System.Drawing.Color.White;
            this.tclUdateSyserF.Title1Enabled = true;
            this.tclUdateSyserF.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclUdateSyserF.Title1Num = 106;
            this.tclUdateSyserF.Title1Text = ResourceStringCache.cc(1069466564);
            this.tclUdateSyserF.Title1Y = 25;
            this.tclUdateSyserF.UnitColor = System.Drawing.Color.Black;
            this.tclUdateSyserF.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclUdateSyserF.UnitNum = -1;
            this.tclUdateSyserF.UnitText = "";
            this.tclUdateSyserF.UnitY = 72;
            this.tclUdateSyserF.Click += new System.EventHandler(this.tclUdateSyserF_Click);
            // tclSkippingtime
            this.tclSkippingtime.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclSkippingtime.Dato = ResourceStringCache.cc(1069466361);
            this.tclSkippingtime.DatoColor = System.Drawing.Color.Black;
            this.tclSkippingtime.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclSkippingtime.DatoY = 55;
            this.tclSkippingtime.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069466582))));
            this.tclSkippingtime.Location = new System.Drawing.Point(206, 249);
            this.tclSkippingtime.MargenDatoUnit = 5;
            this.tclSkippingtime.ModeEdit = false;
            this.tclSkippingtime.Name = ResourceStringCache.cc(1069466394);
            this.tclSkippingtime.Size = new System.Drawing.Size(190, 116);
            this.tclSkippingtime.TabIndex = 57;
            this.tclSkippingtime.Title0Color = System.Drawing.Color.White;
            this.tclSkippingtime.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclSkippingtime.Title0Num = 70;
            this.tclSkippingtime.Title0Text = ResourceStringCache.cc(1069472261);
            this.tclSkippingtime.Title0Y = 5;
            this.tclSkippingtime.Title1Color = System.Drawing.Color.White;
            this.tclSkippingtime.Title1Enabled = true;
            this.tclSkippingtime.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclSkippingtime.Title1Num = 347;
            this.tclSkippingtime.Title1Text = ResourceStringCache.cc(1069466417);
            this.tclSkippingtime.Title1Y = 25;
            this.tclSkippingtime.UnitColor = System.Drawing.Color.Black;
            this.tclSkippingtime.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclSkippingtime.UnitNum = -1;
            this.tclSkippingtime.UnitText = ResourceStringCache.cc(1069466213);
            this.tclSkippingtime.UnitY = 72;
            this.tclSkippingtime.Click += new System.EventHandler(this.tclSkippingtime_Click);
            // tclGetLogsSistem
            this.tclGetLogsSistem.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclGetLogsSistem.Dato = "";
            this.tclGetLogsSistem.DatoColor = System.Drawing.Color.Black;
            this.tclGetLogsSistem.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclGetLogsSistem.DatoY = 55;
            this.tclGetLogsSistem.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069466439))));
            this.tclGetLogsSistem.Location = new System.Drawing.Point(403, 127);
            this.tclGetLogsSistem.MargenDatoUnit = 1;
            this.tclGetLogsSistem.ModeEdit = false;
            this.tclGetLogsSistem.Name = ResourceStringCache.cc(1069466492);
            this.tclGetLogsSistem.Size = new System.Drawing.Size(190, 116);
            this.tclGetLogsSistem.TabIndex = 44;
            this.tclGetLogsSistem.Title0Color = System.Drawing.Color.White;
            this.tclGetLogsSistem.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclGetLogsSistem.Title0Num = 103;
            this.tclGetLogsSistem.Title0Text = ResourceStringCache.cc(1069481116);
            this.tclGetLogsSistem.Title0Y = 5;
            this.tclGetLogsSistem.Title1Color = System.Drawing.Color.White;
            this.tclGetLogsSistem.Title1Enabled = true;
            this.tclGetLogsSistem.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclGetLogsSistem.Title1Num = 104;
            this.tclGetLogsSistem.Title1Text = ResourceStringCache.cc(1069481133);
            this.tclGetLogsSistem.Title1Y = 25;
            this.tclGetLogsSistem.UnitColor = System.Drawing.Color.Black;
            this.tclGetLogsSistem.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclGetLogsSistem.UnitNum = -1;
            this.tclGetLogsSistem.UnitText = "";
            this.tclGetLogsSistem.UnitY = 72;
            this.tclGetLogsSistem.Click += new System.EventHandler(this.tclGetLogsSistem_Click);
            // tclExportImportConfigSyncrolight
            this.tclExportImportConfigSyncrolight.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclExportImportConfigSyncrolight.Dato = "";
            this.tclExportImportConfigSyncrolight.DatoColor = System.Drawing.Color.Black;
            this.tclExportImportConfigSyncrolight.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclExportImportConfigSyncrolight.DatoY = 55;
            this.tclExportImportConfigSyncrolight.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069481151))));
            this.tclExportImportConfigSyncrolight.Location = new System.Drawing.Point(600, 249);
            this.tclExportImportConfigSyncrolight.MargenDatoUnit = 1;
            this.tclExportImportConfigSyncrolight.ModeEdit = false;
            this.tclExportImportConfigSyncrolight.Name = ResourceStringCache.cc(1069481171);
            this.tclExportImportConfigSyncrolight.Size = new System.Drawing.Size(190, 116);
            this.tclExportImportConfigSyncrolight.TabIndex = 56;
            this.tclExportImportConfigSyncrolight.Title0Color = System.Drawing.Color.White;
            this.tclExportImportConfigSyncrolight.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclExportImportConfigSyncrolight.Title0Num = 155;
            this.tclExportImportConfigSyncrolight.Title0Text = ResourceStringCache.cc(1069468682);
            this.tclExportImportConfigSyncrolight.Title0Y = 5;
            this.tclExportImportConfigSyncrolight.Title1Color = System.Drawing.Color.White;
            this.tclExportImportConfigSyncrolight.Title1Enabled = true;
            this.tclExportImportConfigSyncrolight.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclExportImportConfigSyncrolight.Title1Num = 289;
            this.tclExportImportConfigSyncrolight.Title1Text = ResourceStringCache.cc(1069481210);
            this.tclExportImportConfigSyncrolight.Title1Y = 25;
            this.tclExportImportConfigSyncrolight.UnitColor = System.Drawing.Color.Black;
            this.tclExportImportConfigSyncrolight.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclExportImportConfigSyncrolight.UnitNum = -1;
            this.tclExportImportConfigSyncrolight.UnitText = "";
            this.tclExportImportConfigSyncrolight.UnitY = 72;
            this.tclExportImportConfigSyncrolight.Click += new System.EventHandler(this.tclExportImportConfigSyncrolight_Click);
            // tclDefaultValues
            this.tclDefaultValues.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclDefaultValues.Dato = "";
            this.tclDefaultValues.DatoColor = System.Drawing.Color.Black;
            this.tclDefaultValues.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclDefaultValues.DatoY = 55;
            this.tclDefaultValues.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069481205))));
            this.tclDefaultValues.Location = new System.Drawing.Point(206, 127);
            this.tclDefaultValues.MargenDatoUnit = 1;
            this.tclDefaultValues.ModeEdit = false;
            this.tclDefaultValues.Name = ResourceStringCache.cc(1069480992);
            this.tclDefaultValues.Size = new System.Drawing.Size(190, 116);
            this.tclDefaultValues.TabIndex = 45;
            this.tclDefaultValues.Title0Color = System.Drawing.Color.White;
            this.tclDefaultValues.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclDefaultValues.Title0Num = 107;
            this.tclDefaultValues.Title0Text = ResourceStringCache.cc(1069481030);
            this.tclDefaultValues.Title0Y = 5;
            this.tclDefaultValues.Title1Color = System.Drawing.Color.White;
            this.tclDefaultValues.Title1Enabled = true;
            this.tclDefaultValues.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclDefaultValues.Title1Num = 108;
            this.tclDefaultValues.Title1Text = ResourceStringCache.cc(1069481045);
            this.tclDefaultValues.Title1Y = 25;
            this.tclDefaultValues.UnitColor = System.Drawing.Color.Black;
            this.tclDefaultValues.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclDefaultValues.UnitNum = -1;
            this.tclDefaultValues.UnitText = "";
            this.tclDefaultValues.UnitY = 72;
            this.tclDefaultValues.Click += new System.EventHandler(this.tclDefaultValues_Click);
            // tclGNSSConfiguration
            this.tclGNSSConfiguration.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclGNSSConfiguration.Dato = "";
            this.tclGNSSConfiguration.DatoColor = System.Drawing.Color.Black;
            this.tclGNSSConfiguration.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclGNSSConfiguration.DatoY = 55;
            this.tclGNSSConfiguration.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069481063))));
            this.tclGNSSConfiguration.Location = new System.Drawing.Point(9, 249);
            this.tclGNSSConfiguration.MargenDatoUnit = 1;
            this.tclGNSSConfiguration.ModeEdit = false;
            this.tclGNSSConfiguration.Name = ResourceStringCache.cc(1069481374);
            this.tclGNSSConfiguration.Size = new System.Drawing.Size(190, 116);
            this.tclGNSSConfiguration.TabIndex = 55;
            this.tclGNSSConfiguration.Title0Color = System.Drawing.Color.White;
            this.tclGNSSConfiguration.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclGNSSConfiguration.Title0Num = 155;
            this.tclGNSSConfiguration.Title0Text = ResourceStringCache.cc(1069468682);
            this.tclGNSSConfiguration.Title0Y = 5;
            this.tclGNSSConfiguration.Title1Color = System.Drawing.Color.White;
            this.tclGNSSConfiguration.Title1Enabled = true;
            this.tclGNSSConfiguration.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclGNSSConfiguration.Title1Num = 88;
            this.tclGNSSConfiguration.Title1Text = ResourceStringCache.cc(1069472629);
            this.tclGNSSConfiguration.Title1Y = 25;
            this.tclGNSSConfiguration.UnitColor = System.Drawing.Color.Black;
            this.tclGNSSConfiguration.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclGNSSConfiguration.UnitNum = -1;
            this.tclGNSSConfiguration.UnitText = "";
            this.tclGNSSConfiguration.UnitY = 72;
            this.tclGNSSConfiguration.Click += new System.EventHandler(this.tclGNSSConfiguration_Click);
            // tclICmLedOn
            this.tclICmLedOn.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclICmLedOn.Dato = ResourceStringCache.cc(1069470848);
            this.tclICmLedOn.DatoColor = System.Drawing.Color.Black;
            this.tclICmLedOn.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclICmLedOn.DatoY = 55;
            this.tclICmLedOn.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069481400))));
            this.tclICmLedOn.Location = new System.Drawing.Point(206, 5);
            this.tclICmLedOn.MargenDatoUnit = 1;
            this.tclICmLedOn.ModeEdit = false;
            this.tclICmLedOn.Name = ResourceStringCache.cc(1069481448);
            this.tclICmLedOn.Size = new System.Drawing.Size(190, 116);
            this.tclICmLedOn.TabIndex = 51;
            this.tclICmLedOn.Title0Color = System.Drawing.Color.White;
            this.tclICmLedOn.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclICmLedOn.Title0Num = 89;
            this.tclICmLedOn.Title0Text = ResourceStringCache.cc(1069481219);
            this.tclICmLedOn.Title0Y = 5;
            this.tclICmLedOn.Title1Color = System.Drawing.Color.White;
            this.tclICmLedOn.Title1Enabled = true;
            this.tclICmLedOn.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclICmLedOn.Title1Num = 90;
            this.tclICmLedOn.Title1Text = ResourceStringCache.cc(1069471657);
            this.tclICmLedOn.Title1Y = 25;
            this.tclICmLedOn.UnitColor = System.Drawing.Color.Black;
            this.tclICmLedOn.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclICmLedOn.UnitNum = 111;
            this.tclICmLedOn.UnitText = ResourceStringCache.cc(1069467134);
            this.tclICmLedOn.UnitY = 72;
            this.tclICmLedOn.Click += new System.EventHandler(this.tclICmLedOn_Click);
            // tclConfigRadioMac
            this.tclConfigRadioMac.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclConfigRadioMac.Dato = "";
            this.tclConfigRadioMac.DatoColor = System.Drawing.Color.Black;
            this.tclConfigRadioMac.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclConfigRadioMac.DatoY = 55;
            this.tclConfigRadioMac.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069467339))));
            this.tclConfigRadioMac.Location = new System.Drawing.Point(600, 127);
            this.tclConfigRadioMac.MargenDatoUnit = 1;
            this.tclConfigRadioMac.ModeEdit = false;
            this.tclConfigRadioMac.Name = ResourceStringCache.cc(1069467363);
            this.tclConfigRadioMac.Size = new System.Drawing.Size(190, 116);
            this.tclConfigRadioMac.TabIndex = 54;
            this.tclConfigRadioMac.Title0Color = System.Drawing.Color.White;
            this.tclConfigRadioMac.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclConfigRadioMac.Title0Num = 203;
            this.tclConfigRadioMac.Title0Text = ResourceStringCache.cc(1069467150);
            this.tclConfigRadioMac.Title0Y = 5;
            this.tclConfigRadioMac.Title1Color = System.Drawing.Color.White;
            this.tclConfigRadioMac.Title1Enabled = true;
            this.tclConfigRadioMac.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclConfigRadioMac.Title1Num = 80;
            this.tclConfigRadioMac.Title1Text = ResourceStringCache.cc(1069471153);
            this.tclConfigRadioMac.Title1Y = 25;
            this.tclConfigRadioMac.UnitColor = System.Drawing.Color.Black;
            this.tclConfigRadioMac.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclConfigRadioMac.UnitNum = -1;
            this.tclConfigRadioMac.UnitText = "";
            this.tclConfigRadioMac.UnitY = 72;
            this.tclConfigRadioMac.Click += new System.EventHandler(this.tclConfigRadioMac_Click);
            // tclCoefFactorZoom
            this.tclCoefFactorZoom.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclCoefFactorZoom.Dato = ResourceStringCache.cc(1069470848);
            this.tclCoefFactorZoom.DatoColor = System.Drawing.Color.Black;
            this.tclCoefFactorZoom.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclCoefFactorZoom.DatoY = 55;
            this.tclCoefFactorZoom.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069481232))));
            this.tclCoefFactorZoom.Location = new System.Drawing.Point(403, 5);
            this.tclCoefFactorZoom.MargenDatoUnit = 1;
            this.tclCoefFactorZoom.ModeEdit = false;
            this.tclCoefFactorZoom.Name = ResourceStringCache.cc(1069481294);
            this.tclCoefFactorZoom.Size = new System.Drawing.Size(190, 116);
            this.tclCoefFactorZoom.TabIndex = 52;
            this.tclCoefFactorZoom.Title0Color = System.Drawing.Color.White;
            this.tclCoefFactorZoom.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclCoefFactorZoom.Title0Num = 91;
            this.tclCoefFactorZoom.Title0Text = ResourceStringCache.cc(1069481327);
            this.tclCoefFactorZoom.Title0Y = 5;
            this.tclCoefFactorZoom.Title1Color = System.Drawing.Color.White;
            this.tclCoefFactorZoom.Title1Enabled = true;
            this.tclCoefFactorZoom.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclCoefFactorZoom.Title1Num = 92;
            this.tclCoefFactorZoom.Title1Text = ResourceStringCache.cc(1069481316);
            this.tclCoefFactorZoom.Title1Y = 25;
            this.tclCoefFactorZoom.UnitColor = System.Drawing.Color.Black;
            this.tclCoefFactorZoom.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclCoefFactorZoom.UnitNum = -1;
            this.tclCoefFactorZoom.UnitText = "";
            this.tclCoefFactorZoom.UnitY = 72;
            this.tclCoefFactorZoom.Click += new System.EventHandler(this.tclCoefFactorZoom_Click);
            // tclCoefExtendABLine
            this.tclCoefExtendABLine.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclCoefExtendABLine.Dato = ResourceStringCache.cc(1069470848);
            this.tclCoefExtendABLine.DatoColor = System.Drawing.Color.Black;
            this.tclCoefExtendABLine.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclCoefExtendABLine.DatoY = 55;
            this.tclCoefExtendABLine.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069481333))));
            this.tclCoefExtendABLine.Location = new System.Drawing.Point(600, 5);
            this.tclCoefExtendABLine.MargenDatoUnit = 1;
            this.tclCoefExtendABLine.ModeEdit = false;
            this.tclCoefExtendABLine.Name = ResourceStringCache.cc(1069481639);
            this.tclCoefExtendABLine.Size = new System.Drawing.Size(190, 116);
            this.tclCoefExtendABLine.TabIndex = 53;
            this.tclCoefExtendABLine.Title0Color = System.Drawing.Color.White;
            this.tclCoefExtendABLine.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclCoefExtendABLine.Title0Num = 99;
            this.tclCoefExtendABLine.Title0Text = ResourceStringCache.cc(1069481668);
            this.tclCoefExtendABLine.Title0Y = 5;
            this.tclCoefExtendABLine.Title1Color = System.Drawing.Color.White;
            this.tclCoefExtendABLine.Title1Enabled = true;
            this.tclCoefExtendABLine.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclCoefExtendABLine.Title1Num = 100;
            this.tclCoefExtendABLine.Title1Text = ResourceStringCache.cc(1069467767);
            this.tclCoefExtendABLine.Title1Y = 25;
            this.tclCoefExtendABLine.UnitColor = System.Drawing.Color.Black;
            this.tclCoefExtendABLine.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclCoefExtendABLine.UnitNum = 109;
            this.tclCoefExtendABLine.UnitText = ResourceStringCache.cc(1069470784);
            this.tclCoefExtendABLine.UnitY = 72;
            this.tclCoefExtendABLine.Click += new System.EventHandler(this.tclCoefExtendABLine_Click);
            // bCancel
            this.bCancel.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.bCancel.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069470470))));
            this.bCancel.ImageBack1 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069470502))));
            this.bCancel.Location = new System.Drawing.Point(720, 379);
            this.bCancel.Name = ResourceStringCache.cc(1069470534);
            this.bCancel.Size = new System.Drawing.Size(70, 70);
            this.bCancel.TabIndex = 36;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // tclPortAntena
            this.tclPortAntena.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclPortAntena.Dato = "";
            this.tclPortAntena.DatoColor = System.Drawing.Color.Black;
            this.tclPortAntena.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclPortAntena.DatoY = 55;
            this.tclPortAntena.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069481685))));
            this.tclPortAntena.Location = new System.Drawing.Point(8, 4);
            this.tclPortAntena.MargenDatoUnit = 2;
            this.tclPortAntena.ModeEdit = false;
            this.tclPortAntena.Name = ResourceStringCache.cc(1069481487);
            this.tclPortAntena.Size = new System.Drawing.Size(190, 116);
            this.tclPortAntena.TabIndex = 136;
            this.tclPortAntena.Title0Color = System.Drawing.Color.White;
            this.tclPortAntena.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclPortAntena.Title0Num = 155;
            this.tclPortAntena.Title0Text = ResourceStringCache.cc(1069468682);
            this.tclPortAntena.Title0Y = 5;
            this.tclPortAntena.Title1Color = System.Drawing.Color.White;
            this.tclPortAntena.Title1Enabled = true;
            this.tclPortAntena.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclPortAntena.Title1Num = 48;
            this.tclPortAntena.Title1Text = ResourceStringCache.cc(1069481492);
            this.tclPortAntena.Title1Y = 25;
            this.tclPortAntena.UnitColor = System.Drawing.Color.Black;
            this.tclPortAntena.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclPortAntena.UnitNum = -1;
            this.tclPortAntena.UnitText = "";
            this.tclPortAntena.UnitY = 72;
            this.tclPortAntena.Click += new System.EventHandler(this.tclPortAntena_Click);
            // tclPortModule
            this.tclPortModule.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclPortModule.Dato = "";
            this.tclPortModule.DatoColor = System.Drawing.Color.Black;
            this.tclPortModule.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclPortModule.DatoY = 55;
            this.tclPortModule.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069481531))));
            this.tclPortModule.Location = new System.Drawing.Point(205, 4);
            this.tclPortModule.MargenDatoUnit = 2;
            this.tclPortModule.ModeEdit = false;
            this.tclPortModule.Name = ResourceStringCache.cc(1069481554);
            this.tclPortModule.Size = new System.Drawing.Size(190, 116);
            this.tclPortModule.TabIndex = 137;
            this.tclPortModule.Title0Color = System.Drawing.Color.White;
            this.tclPortModule.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclPortModule.Title0Num = 155;
            this.tclPortModule.Title0Text = ResourceStringCache.cc(1069468682);
            this.tclPortModule.Title0Y = 5;
            this.tclPortModule.Title1Color = System.Drawing.Color.White;
            this.tclPortModule.Title1Enabled = true;
            this.tclPortModule.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclPortModule.Title1Num = 204;
            this.tclPortModule.Title1Text = ResourceStringCache.cc(1069481596);
            this.tclPortModule.Title1Y = 25;
            this.tclPortModule.UnitColor = System.Drawing.Color.Black;
            this.tclPortModule.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclPortModule.UnitNum = -1;
            this.tclPortModule.UnitText = "";
            this.tclPortModule.UnitY = 72;
            this.tclPortModule.Click += new System.EventHandler(this.tclPortModule_Click);
            // tclFilterSpeedZero
            this.tclFilterSpeedZero.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclFilterSpeedZero.Dato = ResourceStringCache.cc(1069472931);
            this.tclFilterSpeedZero.DatoColor = System.Drawing.Color.Black;
            this.tclFilterSpeedZero.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclFilterSpeedZero.DatoY = 55;
            this.tclFilterSpeedZero.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069481856))));
            this.tclFilterSpeedZero.Location = new System.Drawing.Point(9, 5);
            this.tclFilterSpeedZero.MargenDatoUnit = 10;
            this.tclFilterSpeedZero.ModeEdit = false;
            this.tclFilterSpeedZero.Name = ResourceStringCache.cc(1069481908);
            this.tclFilterSpeedZero.Size = new System.Drawing.Size(190, 116);
            this.tclFilterSpeedZero.TabIndex = 138;
            this.tclFilterSpeedZero.Title0Color = System.Drawing.Color.White;
            this.tclFilterSpeedZero.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclFilterSpeedZero.Title0Num = -1;
            this.tclFilterSpeedZero.Title0Text = ResourceStringCache.cc(1069481955);
            this.tclFilterSpeedZero.Title0Y = 5;
            this.tclFilterSpeedZero.Title1Color = System.Drawing.Color.White;
            this.tclFilterSpeedZero.Title1Enabled = true;
            this.tclFilterSpeedZero.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclFilterSpeedZero.Title1Num = 202;
            this.tclFilterSpeedZero.Title1Text = ResourceStringCache.cc(1069467794);
            this.tclFilterSpeedZero.Title1Y = 25;
            this.tclFilterSpeedZero.UnitColor = System.Drawing.Color.Black;
            this.tclFilterSpeedZero.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclFilterSpeedZero.UnitNum = -1;
            this.tclFilterSpeedZero.UnitText = "";
            this.tclFilterSpeedZero.UnitY = -1;
            this.tclFilterSpeedZero.Click += new System.EventHandler(this.tclFilterSpeedZero_Click);
            // tclSectionsOperationMode
            this.tclSectionsOperationMode.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclSectionsOperationMode.Dato = ResourceStringCache.cc(1069472911);
            this.tclSectionsOperationMode.DatoColor = System.Drawing.Color.Black;
            this.tclSectionsOperationMode.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 16F, System.Drawing.FontStyle.Bold);
            this.tclSectionsOperationMode.DatoY = 65;
            this.tclSectionsOperationMode.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069472434))));
            this.tclSectionsOperationMode.Location = new System.Drawing.Point(8, 127);
            this.tclSectionsOperationMode.MargenDatoUnit = 1;
            this.tclSectionsOperationMode.ModeEdit = false;
            this.tclSectionsOperationMode.Name = ResourceStringCache.cc(1069472482);
            this.tclSectionsOperationMode.Size = new System.Drawing.Size(190, 116);
            this.tclSectionsOperationMode.TabIndex = 139;
            this.tclSectionsOperationMode.Title0Color = System.Drawing.Color.White;
            this.tclSectionsOperationMode.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclSectionsOperationMode.Title0Num = 220;
            this.tclSectionsOperationMode.Title0Text = ResourceStringCache.cc(1069472801);
            this.tclSectionsOperationMode.Title0Y = 5;
            this.tclSectionsOperationMode.Title1Color = System.Drawing.Color.White;
            this.tclSectionsOperationMode.Title1Enabled = true;
            this.tclSectionsOperationMode.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclSectionsOperationMode.Title1Num = 70;
            this.tclSectionsOperationMode.Title1Text = ResourceStringCache.cc(1069472261);
            this.tclSectionsOperationMode.Title1Y = 25;
            this.tclSectionsOperationMode.UnitColor = System.Drawing.Color.Black;
            this.tclSectionsOperationMode.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclSectionsOperationMode.UnitNum = -1;
            this.tclSectionsOperationMode.UnitText = "";
            this.tclSectionsOperationMode.UnitY = 72;
            this.tclSectionsOperationMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tclSectionsOperationMode_MouseDown);
            // tclModeControlFlow
            this.tclModeControlFlow.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclModeControlFlow.Dato = ResourceStringCache.cc(1069472911);
            this.tclModeControlFlow.DatoColor = System.Drawing.Color.Black;
            this.tclModeControlFlow.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 16F, System.Drawing.FontStyle.Bold);
            this.tclModeControlFlow.DatoY = 65;
            this.tclModeControlFlow.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069481971))));
            this.tclModeControlFlow.Location = new System.Drawing.Point(205, 127);
            this.tclModeControlFlow.MargenDatoUnit = 1;
            this.tclModeControlFlow.ModeEdit = false;
            this.tclModeControlFlow.Name = ResourceStringCache.cc(1069481761);
            this.tclModeControlFlow.Size = new System.Drawing.Size(190, 116);
            this.tclModeControlFlow.TabIndex = 140;
            this.tclModeControlFlow.Title0Color = System.Drawing.Color.White;
            this.tclModeControlFlow.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclModeControlFlow.Title0Num = 220;
            this.tclModeControlFlow.Title0Text = ResourceStringCache.cc(1069472801);
            this.tclModeControlFlow.Title0Y = 5;
            this.tclModeControlFlow.Title1Color = System.Drawing.Color.White;
            this.tclModeControlFlow.Title1Enabled = true;
            this.tclModeControlFlow.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclModeControlFlow.Title1Num = 351;
            this.tclModeControlFlow.Title1Text = ResourceStringCache.cc(1069469906);
            this.tclModeControlFlow.Title1Y = 25;
            this.tclModeControlFlow.UnitColor = System.Drawing.Color.Black;
            this.tclModeControlFlow.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclModeControlFlow.UnitNum = -1;
            this.tclModeControlFlow.UnitText = "";
            this.tclModeControlFlow.UnitY = 72;
            this.tclModeControlFlow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tclModeControlFlow_MouseDown);
            // tclCorteMacro
            this.tclCorteMacro.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclCorteMacro.Dato = ResourceStringCache.cc(1069472911);
            this.tclCorteMacro.DatoColor = System.Drawing.Color.Black;
            this.tclCorteMacro.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 16F, System.Drawing.FontStyle.Bold);
            this.tclCorteMacro.DatoY = 65;
            this.tclCorteMacro.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069481818))));
            this.tclCorteMacro.Location = new System.Drawing.Point(599, 127);
            this.tclCorteMacro.MargenDatoUnit = 1;
            this.tclCorteMacro.ModeEdit = false;
            this.tclCorteMacro.Name = ResourceStringCache.cc(1069480078);
            this.tclCorteMacro.Size = new System.Drawing.Size(190, 116);
            this.tclCorteMacro.TabIndex = 141;
            this.tclCorteMacro.Title0Color = System.Drawing.Color.White;
            this.tclCorteMacro.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclCorteMacro.Title0Num = 220;
            this.tclCorteMacro.Title0Text = ResourceStringCache.cc(1069472801);
            this.tclCorteMacro.Title0Y = 5;
            this.tclCorteMacro.Title1Color = System.Drawing.Color.White;
            this.tclCorteMacro.Title1Enabled = true;
            this.tclCorteMacro.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclCorteMacro.Title1Num = 352;
            this.tclCorteMacro.Title1Text = ResourceStringCache.cc(1069480101);
            this.tclCorteMacro.Title1Y = 25;
            this.tclCorteMacro.UnitColor = System.Drawing.Color.Black;
            this.tclCorteMacro.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclCorteMacro.UnitNum = -1;
            this.tclCorteMacro.UnitText = "";
            this.tclCorteMacro.UnitY = 72;
            this.tclCorteMacro.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tclCorteMacro_MouseDown);
            // tclModeFlowMeter
            this.tclModeFlowMeter.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclModeFlowMeter.Dato = ResourceStringCache.cc(1069472911);
            this.tclModeFlowMeter.DatoColor = System.Drawing.Color.Black;
            this.tclModeFlowMeter.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 16F, System.Drawing.FontStyle.Bold);
            this.tclModeFlowMeter.DatoY = 65;
            this.tclModeFlowMeter.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069480137))));
            this.tclModeFlowMeter.Location = new System.Drawing.Point(402, 127);
            this.tclModeFlowMeter.MargenDatoUnit = 1;
            this.tclModeFlowMeter.ModeEdit = false;
            this.tclModeFlowMeter.Name = ResourceStringCache.cc(1069480189);
            this.tclModeFlowMeter.Size = new System.Drawing.Size(190, 116);
            this.tclModeFlowMeter.TabIndex = 142;
            this.tclModeFlowMeter.Title0Color = System.Drawing.Color.White;
            this.tclModeFlowMeter.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclModeFlowMeter.Title0Num = 220;
            this.tclModeFlowMeter.Title0Text = ResourceStringCache.cc(1069472801);
            this.tclModeFlowMeter.Title0Y = 5;
            this.tclModeFlowMeter.Title1Color = System.Drawing.Color.White;
            this.tclModeFlowMeter.Title1Enabled = true;
            this.tclModeFlowMeter.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclModeFlowMeter.Title1Num = 346;
            this.tclModeFlowMeter.Title1Text = ResourceStringCache.cc(1069479956);
            this.tclModeFlowMeter.Title1Y = 25;
            this.tclModeFlowMeter.UnitColor = System.Drawing.Color.Black;
            this.tclModeFlowMeter.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclModeFlowMeter.UnitNum = -1;
            this.tclModeFlowMeter.UnitText = "";
            this.tclModeFlowMeter.UnitY = 72;
            this.tclModeFlowMeter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tclModeFlowMeter_MouseDown);
            // tclNumIluminacionCorresLight
            this.tclNumIluminacionCorresLight.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclNumIluminacionCorresLight.Dato = "Force Invert";
            this.tclNumIluminacionCorresLight.DatoColor = System.Drawing.Color.Black;
            this.tclNumIluminacionCorresLight.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclNumIluminacionCorresLight.DatoY = 55;
            this.tclNumIluminacionCorresLight.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069479993))));
            this.tclNumIluminacionCorresLight.Location = new System.Drawing.Point(403, 5);
            this.tclNumIluminacionCorresLight.MargenDatoUnit = 10;
            this.tclNumIluminacionCorresLight.ModeEdit = false;
            this.tclNumIluminacionCorresLight.Name = ResourceStringCache.cc(1069480028);
            this.tclNumIluminacionCorresLight.Size = new System.Drawing.Size(190, 116);
            this.tclNumIluminacionCorresLight.TabIndex = 143;
            this.tclNumIluminacionCorresLight.Title0Color = System.Drawing.Color.White;
            this.tclNumIluminacionCorresLight.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclNumIluminacionCorresLight.Title0Num = 379;
            this.tclNumIluminacionCorresLight.Title0Text = ResourceStringCache.cc(1069471440);
            this.tclNumIluminacionCorresLight.Title0Y = 5;
            this.tclNumIluminacionCorresLight.Title1Color = System.Drawing.Color.White;
            this.tclNumIluminacionCorresLight.Title1Enabled = true;
            this.tclNumIluminacionCorresLight.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclNumIluminacionCorresLight.Title1Num = 380;
            this.tclNumIluminacionCorresLight.Title1Text = ResourceStringCache.cc(1069480058);
            this.tclNumIluminacionCorresLight.Title1Y = 25;
            this.tclNumIluminacionCorresLight.UnitColor = System.Drawing.Color.Black;
            this.tclNumIluminacionCorresLight.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclNumIluminacionCorresLight.UnitNum = -1;
            this.tclNumIluminacionCorresLight.UnitText = "";
            this.tclNumIluminacionCorresLight.UnitY = -1;
            this.tclNumIluminacionCorresLight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tclNumIluminacionCorresLight_MouseDown);
            // pnl2
            this.pnl2.BackColor = System.Drawing.Color.Navy;
            this.pnl2.Controls.Add(this.tclFlowResolution);
            this.pnl2.Controls.Add(this.tclModeFlowMeter);
            this.pnl2.Controls.Add(this.tclCorteMacro);
            this.pnl2.Controls.Add(this.tclModeControlFlow);
            this.pnl2.Controls.Add(this.tclPortModuleSwichera);
            this.pnl2.Controls.Add(this.btnModuleMFR);
            this.pnl2.Controls.Add(this.tclPortModule);
            this.pnl2.Controls.Add(this.tclPortAntena);
            this.pnl2.Controls.Add(this.tclModuleSwichera);
            this.pnl2.Controls.Add(this.tclModuleMFR);
            this.pnl2.Controls.Add(this.tclSectionsOperationMode);
            this.pnl2.Location = new System.Drawing.Point(0, 0);
            this.pnl2.Name = ResourceStringCache.cc(1069480328);
            this.pnl2.Size = new System.Drawing.Size(800, 370);
            // tclFlowResolution
            this.tclFlowResolution.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclFlowResolution.Dato = ResourceStringCache.cc(1069480351);
            this.tclFlowResolution.DatoColor = System.Drawing.Color.Black;
            this.tclFlowResolution.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclFlowResolution.DatoY = 55;
            this.tclFlowResolution.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069480341))));
            this.tclFlowResolution.Location = new System.Drawing.Point(205, 249);
            this.tclFlowResolution.MargenDatoUnit = 2;
            this.tclFlowResolution.ModeEdit = false;
            this.tclFlowResolution.Name = ResourceStringCache.cc(1069480373);
            this.tclFlowResolution.Size = new System.Drawing.Size(190, 116);
            this.tclFlowResolution.TabIndex = 143;
            this.tclFlowResolution.Title0Color = System.Drawing.Color.White;
            this.tclFlowResolution.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclFlowResolution.Title0Num = 346;
            this.tclFlowResolution.Title0Text = ResourceStringCache.cc(1069479956);
            this.tclFlowResolution.Title0Y = 5;
            this.tclFlowResolution.Title1Color = System.Drawing.Color.White;
            this.tclFlowResolution.Title1Enabled = true;
            this.tclFlowResolution.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclFlowResolution.Title1Num = 245;
            this.tclFlowResolution.Title1Text = ResourceStringCache.cc(1069480408);
            this.tclFlowResolution.Title1Y = 25;
            this.tclFlowResolution.UnitColor = System.Drawing.Color.Black;
            this.tclFlowResolution.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 16F, System.Drawing.FontStyle.Bold);
            this.tclFlowResolution.UnitNum = -1;
            this.tclFlowResolution.UnitText = ResourceStringCache.cc(1069480431);
            this.tclFlowResolution.UnitY = 80;
            this.tclFlowResolution.Click += new System.EventHandler(this.tclFlowResolution_Click);
            // tclPortModuleSwichera
            this.tclPortModuleSwichera.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclPortModuleSwichera.Dato = "";
            this.tclPortModuleSwichera.DatoColor = System.Drawing.Color.Black;
            this.tclPortModuleSwichera.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclPortModuleSwichera.DatoY = 55;
            this.tclPortModuleSwichera.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069480421))));
            this.tclPortModuleSwichera.Location = new System.Drawing.Point(598, 5);
            this.tclPortModuleSwichera.MargenDatoUnit = 2;
            this.tclPortModuleSwichera.ModeEdit = false;
            this.tclPortModuleSwichera.Name = ResourceStringCache.cc(1069480217);
            this.tclPortModuleSwichera.Size = new System.Drawing.Size(190, 116);
            this.tclPortModuleSwichera.TabIndex = 137;
            this.tclPortModuleSwichera.Title0Color = System.Drawing.Color.White;
            this.tclPortModuleSwichera.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclPortModuleSwichera.Title0Num = 155;
            this.tclPortModuleSwichera.Title0Text = ResourceStringCache.cc(1069468682);
            this.tclPortModuleSwichera.Title0Y = 5;
            this.tclPortModuleSwichera.Title1Color = System.Drawing.Color.White;
            this.tclPortModuleSwichera.Title1Enabled = true;
            this.tclPortModuleSwichera.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclPortModuleSwichera.Title1Num = 408;
            this.tclPortModuleSwichera.Title1Text = ResourceStringCache.cc(1069480224);
            this.tclPortModuleSwichera.Title1Y = 25;
            this.tclPortModuleSwichera.UnitColor = System.Drawing.Color.Black;
            this.tclPortModuleSwichera.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclPortModuleSwichera.UnitNum = -1;
            this.tclPortModuleSwichera.UnitText = "";
            this.tclPortModuleSwichera.UnitY = 72;
            this.tclPortModuleSwichera.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tclPortModuleSwichera_MouseDown);
            // btnModuleMFR
            this.btnModuleMFR.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnModuleMFR.Dato = "";
            this.btnModuleMFR.DatoColor = System.Drawing.Color.Black;
            this.btnModuleMFR.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.btnModuleMFR.DatoY = 55;
            this.btnModuleMFR.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069480266))));
            this.btnModuleMFR.Location = new System.Drawing.Point(402, 5);
            this.btnModuleMFR.MargenDatoUnit = 2;
            this.btnModuleMFR.ModeEdit = false;
            this.btnModuleMFR.Name = ResourceStringCache.cc(1069480299);
            this.btnModuleMFR.Size = new System.Drawing.Size(190, 116);
            this.btnModuleMFR.TabIndex = 137;
            this.btnModuleMFR.Title0Color = System.Drawing.Color.White;
            this.btnModuleMFR.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.btnModuleMFR.Title0Num = 155;
            this.btnModuleMFR.Title0Text = ResourceStringCache.cc(1069468682);
            this.btnModuleMFR.Title0Y = 5;
            this.btnModuleMFR.Title1Color = System.Drawing.Color.White;
            this.btnModuleMFR.Title1Enabled = true;
            this.btnModuleMFR.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.btnModuleMFR.Title1Num = 405;
            this.btnModuleMFR.Title1Text = ResourceStringCache.cc(1069480319);
            this.btnModuleMFR.Title1Y = 25;
            this.btnModuleMFR.UnitColor = System.Drawing.Color.Black;
            this.btnModuleMFR.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.btnModuleMFR.UnitNum = -1;
            this.btnModuleMFR.UnitText = "";
            this.btnModuleMFR.UnitY = 72;
            this.btnModuleMFR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnModuleMFR_MouseDown);
            // tclModuleSwichera
            this.tclModuleSwichera.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclModuleSwichera.Dato = ResourceStringCache.cc(1069472911);
            this.tclModuleSwichera.DatoColor = System.Drawing.Color.Black;
            this.tclModuleSwichera.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 16F, System.Drawing.FontStyle.Bold);
            this.tclModuleSwichera.DatoY = 65;
            this.tclModuleSwichera.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069480590))));
            this.tclModuleSwichera.Location = new System.Drawing.Point(402, 249);
            this.tclModuleSwichera.MargenDatoUnit = 1;
            this.tclModuleSwichera.ModeEdit = false;
            this.tclModuleSwichera.Name = ResourceStringCache.cc(1069480621);
            this.tclModuleSwichera.Size = new System.Drawing.Size(190, 116);
            this.tclModuleSwichera.TabIndex = 139;
            this.tclModuleSwichera.Title0Color = System.Drawing.Color.White;
            this.tclModuleSwichera.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclModuleSwichera.Title0Num = 220;
            this.tclModuleSwichera.Title0Text = ResourceStringCache.cc(1069472801);
            this.tclModuleSwichera.Title0Y = 5;
            this.tclModuleSwichera.Title1Color = System.Drawing.Color.White;
            this.tclModuleSwichera.Title1Enabled = true;
            this.tclModuleSwichera.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclModuleSwichera.Title1Num = -1;
            this.tclModuleSwichera.Title1Text = ResourceStringCache.cc(1069480631);
            this.tclModuleSwichera.Title1Y = 25;
            this.tclModuleSwichera.UnitColor = System.Drawing.Color.Black;
            this.tclModuleSwichera.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclModuleSwichera.UnitNum = -1;
            this.tclModuleSwichera.UnitText = "";
            this.tclModuleSwichera.UnitY = 72;
            this.tclModuleSwichera.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tclModuleSwichera_MouseDown);
            // tclModuleMFR
            this.tclModuleMFR.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclModuleMFR.Dato = ResourceStringCache.cc(1069472911);
            this.tclModuleMFR.DatoColor = System.Drawing.Color.Black;
            this.tclModuleMFR.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 16F, System.Drawing.FontStyle.Bold);
            this.tclModuleMFR.DatoY = 65;
            this.tclModuleMFR.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069480640))));
            this.tclModuleMFR.Location = new System.Drawing.Point(8, 249);
            this.tclModuleMFR.MargenDatoUnit = 1;
            this.tclModuleMFR.ModeEdit = false;
            this.tclModuleMFR.Name = ResourceStringCache.cc(1069480672);
            this.tclModuleMFR.Size = new System.Drawing.Size(190, 116);
            this.tclModuleMFR.TabIndex = 139;
            this.tclModuleMFR.Title0Color = System.Drawing.Color.White;
            this.tclModuleMFR.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclModuleMFR.Title0Num = 220;
            this.tclModuleMFR.Title0Text = ResourceStringCache.cc(1069472801);
            this.tclModuleMFR.Title0Y = 5;
            this.tclModuleMFR.Title1Color = System.Drawing.Color.White;
            this.tclModuleMFR.Title1Enabled = true;
            this.tclModuleMFR.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclModuleMFR.Title1Num = -1;
            this.tclModuleMFR.Title1Text = ResourceStringCache.cc(1069480459);
            this.tclModuleMFR.Title1Y = 25;
            this.tclModuleMFR.UnitColor = System.Drawing.Color.Black;
            this.tclModuleMFR.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclModuleMFR.UnitNum = -1;
            this.tclModuleMFR.UnitText = "";
            this.tclModuleMFR.UnitY = 72;
            this.tclModuleMFR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tclModuleMFR_MouseDown);
            // tclSpeedFailDz
            this.tclSpeedFailDz.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclSpeedFailDz.Dato = ResourceStringCache.cc(1069480477);
            this.tclSpeedFailDz.DatoColor = System.Drawing.Color.Black;
            this.tclSpeedFailDz.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclSpeedFailDz.DatoY = 55;
            this.tclSpeedFailDz.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069480490))));
            this.tclSpeedFailDz.Location = new System.Drawing.Point(206, 5);
            this.tclSpeedFailDz.MargenDatoUnit = 5;
            this.tclSpeedFailDz.ModeEdit = false;
            this.tclSpeedFailDz.Name = ResourceStringCache.cc(1069480521);
            this.tclSpeedFailDz.Size = new System.Drawing.Size(190, 116);
            this.tclSpeedFailDz.TabIndex = 144;
            this.tclSpeedFailDz.Title0Color = System.Drawing.Color.White;
            this.tclSpeedFailDz.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclSpeedFailDz.Title0Num = 694;
            this.tclSpeedFailDz.Title0Text = ResourceStringCache.cc(1069480531);
            this.tclSpeedFailDz.Title0Y = 5;
            this.tclSpeedFailDz.Title1Color = System.Drawing.Color.White;
            this.tclSpeedFailDz.Title1Enabled = true;
            this.tclSpeedFailDz.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclSpeedFailDz.Title1Num = -1;
            this.tclSpeedFailDz.Title1Text = ResourceStringCache.cc(1069480544);
            this.tclSpeedFailDz.Title1Y = 25;
            this.tclSpeedFailDz.UnitColor = System.Drawing.Color.Black;
            this.tclSpeedFailDz.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclSpeedFailDz.UnitNum = -1;
            this.tclSpeedFailDz.UnitText = ResourceStringCache.cc(1069480563);
            this.tclSpeedFailDz.UnitY = 72;
            this.tclSpeedFailDz.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tclSpeedFailDz_MouseDown);
            // pnl3
            this.pnl3.BackColor = System.Drawing.Color.Navy;
            this.pnl3.Controls.Add(this.tclDiscriminatedMapJobs);
            this.pnl3.Controls.Add(this.tclLiquidTankCounter);
            this.pnl3.Controls.Add(this.tclLoaderFirmware);
            this.pnl3.Controls.Add(this.tclNumIluminacionCorresLight);
            this.pnl3.Controls.Add(this.tclSpeedFailDz);
            this.pnl3.Controls.Add(this.tclFilterSpeedZero);
            this.pnl3.Location = new System.Drawing.Point(0, 0);
            this.pnl3.Name = ResourceStringCache.cc(1069480843);
            this.pnl3.Size = new System.Drawing.Size(800, 370);
            // tclLiquidTankCounter
            this.tclLiquidTankCounter.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclLiquidTankCounter.Dato = ResourceStringCache.cc(1069472931);
            this.tclLiquidTankCounter.DatoColor = System.Drawing.Color.Black;
            this.tclLiquidTankCounter.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclLiquidTankCounter.DatoY = 55;
            this.tclLiquidTankCounter.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069480858))));
            this.tclLiquidTankCounter.Location = new System.Drawing.Point(599, 5);
            this.tclLiquidTankCounter.MargenDatoUnit = 10;
            this.tclLiquidTankCounter.ModeEdit = false;
            this.tclLiquidTankCounter.Name = ResourceStringCache.cc(1069480894);
            this.tclLiquidTankCounter.Size = new System.Drawing.Size(190, 116);
            this.tclLiquidTankCounter.TabIndex = 151;
            this.tclLiquidTankCounter.Title0Color = System.Drawing.Color.White;
            this.tclLiquidTankCounter.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclLiquidTankCounter.Title0Num = -1;
            this.tclLiquidTankCounter.Title0Text = ResourceStringCache.cc(1069480901);
            this.tclLiquidTankCounter.Title0Y = 5;
            this.tclLiquidTankCounter.Title1Color = System.Drawing.Color.White;
            this.tclLiquidTankCounter.Title1Enabled = true;
            this.tclLiquidTankCounter.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclLiquidTankCounter.Title1Num = -1;
            this.tclLiquidTankCounter.Title1Text = ResourceStringCache.cc(1069480941);
            this.tclLiquidTankCounter.Title1Y = 25;
            this.tclLiquidTankCounter.UnitColor = System.Drawing.Color.Black;
            this.tclLiquidTankCounter.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclLiquidTankCounter.UnitNum = -1;
            this.tclLiquidTankCounter.UnitText = "";
            this.tclLiquidTankCounter.UnitY = -1;
            this.tclLiquidTankCounter.Click += new System.EventHandler(this.tclLiquidTankCounter_Click);
            // tclLoaderFirmware
            this.tclLoaderFirmware.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclLoaderFirmware.Dato = "";
            this.tclLoaderFirmware.DatoColor = System.Drawing.Color.Black;
            this.tclLoaderFirmware.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclLoaderFirmware.DatoY = 55;
            this.tclLoaderFirmware.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069480949))));
            this.tclLoaderFirmware.Location = new System.Drawing.Point(10, 127);
            this.tclLoaderFirmware.MargenDatoUnit = 1;
            this.tclLoaderFirmware.ModeEdit = false;
            this.tclLoaderFirmware.Name = ResourceStringCache.cc(1069480725);
            this.tclLoaderFirmware.Size = new System.Drawing.Size(190, 116);
            this.tclLoaderFirmware.TabIndex = 146;
            this.tclLoaderFirmware.Title0Color = System.Drawing.Color.White;
            this.tclLoaderFirmware.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclLoaderFirmware.Title0Num = 491;
            this.tclLoaderFirmware.Title0Text = ResourceStringCache.cc(1069480760);
            this.tclLoaderFirmware.Title0Y = 5;
            this.tclLoaderFirmware.Title1Color = System.Drawing.Color.White;
            this.tclLoaderFirmware.Title1Enabled = true;
            this.tclLoaderFirmware.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclLoaderFirmware.Title1Num = 289;
            this.tclLoaderFirmware.Title1Text = ResourceStringCache.cc(1069481210);
            this.tclLoaderFirmware.Title1Y = 25;
            this.tclLoaderFirmware.UnitColor = System.Drawing.Color.Black;
            this.tclLoaderFirmware.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclLoaderFirmware.UnitNum = -1;
            this.tclLoaderFirmware.UnitText = "";
            this.tclLoaderFirmware.UnitY = 72;
            this.tclLoaderFirmware.Click += new System.EventHandler(this.tclLoaderFirmware_Click);
            // btnMonitorExtra
            this.btnMonitorExtra.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnMonitorExtra.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069468992))));
            this.btnMonitorExtra.ImageBack1 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069469038))));
            this.btnMonitorExtra.Location = new System.Drawing.Point(440, 379);
            this.btnMonitorExtra.Name = ResourceStringCache.cc(1069469044);
            this.btnMonitorExtra.Size = new System.Drawing.Size(70, 70);
            this.btnMonitorExtra.TabIndex = 147;
            this.btnMonitorExtra.Click += new System.EventHandler(this.btnMonitorExtra_Click);
            // btnMonitorFase2
            this.btnMonitorFase2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnMonitorFase2.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069468931))));
            this.btnMonitorFase2.ImageBack1 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069468969))));
            this.btnMonitorFase2.Location = new System.Drawing.Point(364, 379);
            this.btnMonitorFase2.Name = ResourceStringCache.cc(1069468983);
            this.btnMonitorFase2.Size = new System.Drawing.Size(70, 70);
            this.btnMonitorFase2.TabIndex = 146;
            this.btnMonitorFase2.Click += new System.EventHandler(this.btnMonitorFase2_Click);
            // btnMonitorInstal
            this.btnMonitorInstal.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btnMonitorInstal.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069469134))));
            this.btnMonitorInstal.ImageBack1 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069469140))));
            this.btnMonitorInstal.Location = new System.Drawing.Point(288, 379);
            this.btnMonitorInstal.Name = ResourceStringCache.cc(1069469170);
            this.btnMonitorInstal.Size = new System.Drawing.Size(70, 70);
            this.btnMonitorInstal.TabIndex = 145;
            this.btnMonitorInstal.Click += new System.EventHandler(this.btnMonitorInstal_Click);
            // tclDiscriminatedMapJobs
            this.tclDiscriminatedMapJobs.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tclDiscriminatedMapJobs.Dato = ResourceStringCache.cc(1069472931);
            this.tclDiscriminatedMapJobs.DatoColor = System.Drawing.Color.Black;
            this.tclDiscriminatedMapJobs.DatoFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 28F, System.Drawing.FontStyle.Bold);
            this.tclDiscriminatedMapJobs.DatoY = 55;
            this.tclDiscriminatedMapJobs.ImageBack0 = ((System.Drawing.Image)(resources.GetObject(ResourceStringCache.cc(1069480777))));
            this.tclDiscriminatedMapJobs.Location = new System.Drawing.Point(207, 127);
            this.tclDiscriminatedMapJobs.MargenDatoUnit = 10;
            this.tclDiscriminatedMapJobs.ModeEdit = false;
            this.tclDiscriminatedMapJobs.Name = ResourceStringCache.cc(1069480804);
            this.tclDiscriminatedMapJobs.Size = new System.Drawing.Size(190, 116);
            this.tclDiscriminatedMapJobs.TabIndex = 151;
            this.tclDiscriminatedMapJobs.Title0Color = System.Drawing.Color.White;
            this.tclDiscriminatedMapJobs.Title0Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclDiscriminatedMapJobs.Title0Num = -1;
            this.tclDiscriminatedMapJobs.Title0Text = ResourceStringCache.cc(1069479066);
            this.tclDiscriminatedMapJobs.Title0Y = 5;
            this.tclDiscriminatedMapJobs.Title1Color = System.Drawing.Color.White;
            this.tclDiscriminatedMapJobs.Title1Enabled = true;
            this.tclDiscriminatedMapJobs.Title1Font = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 12F, System.Drawing.FontStyle.Bold);
            this.tclDiscriminatedMapJobs.Title1Num = -1;
            this.tclDiscriminatedMapJobs.Title1Text = ResourceStringCache.cc(1069479086);
            this.tclDiscriminatedMapJobs.Title1Y = 25;
            this.tclDiscriminatedMapJobs.UnitColor = System.Drawing.Color.Black;
            this.tclDiscriminatedMapJobs.UnitFont = new System.Drawing.Font(ResourceStringCache.cc(1069472972), 14F, System.Drawing.FontStyle.Bold);
            this.tclDiscriminatedMapJobs.UnitNum = -1;
            this.tclDiscriminatedMapJobs.UnitText = "";
            this.tclDiscriminatedMapJobs.UnitY = -1;
            this.tclDiscriminatedMapJobs.Click += new System.EventHandler(this.tclDiscriminatedMapJobs_Click);
            // Reventa
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Navy;
            this.ClientSize = new System.Drawing.Size(798, 455);
            this.ControlBox = false;
            this.Controls.Add(this.btnMonitorExtra);
            this.Controls.Add(this.btnMonitorFase2);
            this.Controls.Add(this.btnMonitorInstal);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.pnl3);
            this.Controls.Add(this.pnl1);
            this.Controls.Add(this.pnl2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceStringCache.cc(1069471001);
            this.Text = ResourceStringCache.cc(1069479093);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Reventa_Paint);
            this.pnl1.ResumeLayout(false);
            this.pnl2.ResumeLayout(false);
            this.pnl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
	}
}
