/*
 * Tests the Reventa dealer settings form. Each test opens it over known registry settings, calls
 * its private handlers by reflection and answers the dialogs they open through Modal.Run. Most
 * checks read values back through GetInfoFromRegistry or Saved400, so they see what was stored,
 * not only the form's memory. Later tests also start outside programs: tool launchers in a
 * temporary working folder, and serial devices created by a shell script whose process ids are
 * killed at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _BackInfoSect;
using _BackInfoShpApp;
using _BackInfoSectSyncro100Fi;
using _BackInfoSectSyncro400Fi;
using _GetStringIdiomaLight;
using _SectClassAux;
using _SectConfMain;
using _TeclaConfIbTdLight;
using _TeclaFPSimple;

/// <summary>
/// The dealer settings dialog, driven as a user would: tile handlers called by reflection, every
/// modal answered with Modal.Run. Each test starts from factory settings saved in the registry,
/// with both licences off as the example opens it.
/// </summary>
public class ReventaTests
{
    /// <summary>
    /// Private instance members: handlers, fields and dialog buttons.
    /// </summary>
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// Saves factory display settings and a factory 400Fi block, optionally altered by change, then
    /// creates and shows the form so its controls exist. The caller disposes the form.
    /// </summary>
    static Reventa Open(BackInfoSect.FirmwareModulePulve firmware = BackInfoSect.FirmwareModulePulve.Pulve400, Func<BackInfoSectSyncro400Fi, BackInfoSectSyncro400Fi> change = null)
    {
        BackInfoSect.ValoresFabrica();
        BackInfoSect.SaveToRegistry();
        BackInfoSectSyncro400Fi block = new BackInfoSectSyncro400Fi();
        block.ValoresFabrica();
        // change returns the block to save, which lets a test store non-factory modes before the
        // form reads them.
        if (change != null) block = change(block);
        block.SaveToRegistry();
        Reventa form = new Reventa("1.0", false, false, firmware);
        form.Show();
        return form;
    }

    static void Call(Reventa form, string handler)
    {
        // Invokes the handler with a null sender and a left-click MouseEventArgs. MouseEventArgs
        // derives from EventArgs, so the same arguments fit both Click and MouseDown handlers. A
        // wrong name makes GetMethod return null and the call throw.
        typeof(Reventa).GetMethod(handler, Any).Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
    }

    static T Field<T>(Reventa form, string name) { return (T)typeof(Reventa).GetField(name, Any).GetValue(form); }

    /// <summary>
    /// The Dato text shown on the tile named tile.
    /// </summary>
    static string Dato(Reventa form, string tile) { return Field<TeclaConfIbTdLight>(form, tile).Dato; }

    /// <summary>
    /// Text number n from GetStringIdiomaLight, so expectations follow whatever language it
    /// returns.
    /// </summary>
    static string S(int n) { return GetStringIdiomaLight.GetString(n); }

    /// <summary>
    /// The Modal.Describe text expected for a CMensajeOK box whose labels show texts title and
    /// text.
    /// </summary>
    static string Msg(int title, int text) { return "CMensajeOK|" + S(title) + "|" + S(text); }

    /// <summary>
    /// A fresh block read from the registry, so assertions see what the form saved rather than its
    /// own field.
    /// </summary>
    static BackInfoSectSyncro400Fi Saved400()
    {
        BackInfoSectSyncro400Fi block = new BackInfoSectSyncro400Fi();
        block.GetInfoFromRegistry();
        return block;
    }

    /// <summary>
    /// Clicks the first button whose text equals text. First throws if there is none.
    /// </summary>
    static void Key(Control form, string text) { form.Controls.OfType<Button>().First(b => b.Text == text).PerformClick(); }

    /// <summary>Types the text on the numeric keypad and presses OK.</summary>
    static Action<Form> Type(string text)
    {
        // Each character is one key, so "1.5" presses 1, the point and 5, and then OK.
        return f => { foreach (char c in text) Key(f, c.ToString()); Key(f, "OK"); };
    }

    [Fact]
    public void PageKeysShowTheirPageAndMarkTheirKey()
    {
        // Key i shows page i. Pages are visited in the order 1, 2, 0, so page 0 is checked after
        // it has been left.
        string[] keys = { "btnMonitorInstal", "btnMonitorFase2", "btnMonitorExtra" };
        string[] pages = { "pnl1", "pnl2", "pnl3" };
        using (Reventa form = Open())
        {
            foreach (int page in new[] { 1, 2, 0 })
            {
                Call(form, keys[page] + "_Click");
                // The title is text 445 followed by the page number out of 3; page index 1 gives "
                // 2/3".
                Assert.Equal(S(445) + " " + (page + 1) + "/3", form.Text);
                // Child index 0 means the panel is at the front.
                Assert.Equal(0, form.Controls.GetChildIndex(Field<Panel>(form, pages[page])));
                // Only the active key's background is orange at pixel (1,1). The others read 0,
                // which is fully transparent black.
                for (int i = 0; i < 3; i++)
                    Assert.Equal(i == page ? Color.Orange.ToArgb() : 0, ((Bitmap)Field<TeclaFPSimple>(form, keys[i]).ImageBack0).GetPixel(1, 1).ToArgb());
            }
        }
    }

    [Fact]
    public void NumericTilesStoreWhatWasTyped()
    {
        using (Reventa form = Open())
        {
            // Answers go out in the order the dialogs appear, so the seven handlers and the seven
            // Type answers pair one to one.
            Modal.Run(() =>
            {
                foreach (string h in new[] { "tclICmLedOn_Click", "tclCoefFactorZoom_Click", "tclCoefExtendABLine_Click", "tclSkippingtime_Click", "tclSkippingOff_Click", "tclSpeedFailDz_MouseDown", "tclFlowResolution_Click" })
                    Call(form, h);
            }, Type("25"), Type("1.5"), Type("150"), Type("120"), Type("80"), Type("5000"), Type("700"));
            Assert.Equal(25, BackInfoSect.iCmPorLedF);
            Assert.Equal(1.5, BackInfoSect.ZoomBandera);
            Assert.Equal(150, BackInfoSect.ExtendRectaAB);
            Assert.Equal(120f, BackInfoSect.SectAnticipoOnTimerMs);
            Assert.Equal(80f, BackInfoSect.SectAnticipoOffTimerMs);
            Assert.Equal((short)5000, BackInfoSect.RegCapacityTank);
            // FlowResolution is stored in the 400Fi block, so it is checked in the registry.
            Assert.Equal(700, Saved400().FlowResolution);
        }
    }

    [Fact]
    public void BadNumbersShowMessage75_7AndKeepTheValue()
    {
        using (Reventa form = Open())
        {
            // Each bad entry opens message 75/7, which is answered Yes before the next handler
            // runs.
            Modal seen = Modal.Run(() =>
            {
                Call(form, "tclICmLedOn_Click");
                Call(form, "tclSpeedFailDz_MouseDown");
                Call(form, "tclFlowResolution_Click");
            }, Type("1-2"), Modal.Yes, Type("40000"), Modal.Yes, Type("-5"), Modal.Yes);
            Assert.Equal(3, seen.Seen.Count(s => s == Msg(75, 7)));
            // The factory values remain: 10, 3000 and 600. Note that 40000 does not fit
            // RegCapacityTank, a short whose maximum is 32767.
            Assert.Equal(10, BackInfoSect.iCmPorLedF);
            Assert.Equal((short)3000, BackInfoSect.RegCapacityTank);
            Assert.Equal(600, Saved400().FlowResolution);
        }
    }

    [Fact]
    public void ToggleAndCycleTiles()
    {
        using (Reventa form = Open())
        {
            // Starting from factory settings, one press each turns these four options on.
            Call(form, "tclFilterSpeedZero_Click");
            Call(form, "tclNumIluminacionCorresLight_MouseDown");
            Call(form, "tclLiquidTankCounter_Click");
            Call(form, "tclDiscriminatedMapJobs_Click");
            Assert.True(BackInfoSect.FilterSpeedZeroEnable && BackInfoSect.BarLightWithAntReal && BackInfoSect.CommDisableMsnFail && BackInfoSect.MapJobEnableDiscriminate);
            Assert.Equal(S(701), Dato(form, "tclFilterSpeedZero"));
            Assert.Equal(S(701), Dato(form, "tclLiquidTankCounter"));
            // A second press turns discriminated jobs off again, shown as text 702.
            Call(form, "tclDiscriminatedMapJobs_Click");
            Assert.Equal(S(702), Dato(form, "tclDiscriminatedMapJobs"));

            foreach (int text in new[] { 357, 703, 704, 416 })
            {
                // Four presses step the MFR tile through four texts in turn.
                Call(form, "tclModuleMFR_MouseDown");
                Assert.Equal(S(text), Dato(form, "tclModuleMFR"));
            }
            // One press from the factory value gives Remote485.
            Call(form, "tclModuleSwichera_MouseDown");
            Assert.Equal(ModuleSwichera.Remote485, BackInfoSect.ModuleSwichera1);
            Assert.Equal(S(705), Dato(form, "tclModuleSwichera"));

            // Corte macro cycles and is saved at once.
            Call(form, "tclCorteMacro_MouseDown");
            // Factory Automatic steps to CorteTest and then FullOff. Each step is read from the
            // registry, the second one shown as text 700.
            Assert.Equal(CorteGeneralModeWork.CorteTest, Saved400().CorteGeneralModeWork1);
            Call(form, "tclCorteMacro_MouseDown");
            Assert.Equal(CorteGeneralModeWork.FullOff, Saved400().CorteGeneralModeWork1);
            Assert.Equal(S(700), Dato(form, "tclCorteMacro"));
        }
    }

    [Fact]
    public void WithoutLicencesTestModesAreRefusedAndPutBack()
    {
        // The block is saved with the forced and off modes. Opening the form without licences puts
        // back Automatic, Invert and Automatic and saves them.
        using (Reventa form = Open(BackInfoSect.FirmwareModulePulve.Pulve400, b =>
        {
            b.SectionsModeWork1 = SectionsModeWork.ForcePWMAct;
            b.ValvuleRegModeWork1 = ValvuleRegModeWork.ForcePWMVal;
            b.CorteGeneralModeWork1 = CorteGeneralModeWork.FullOff;
            return b;
        }))
        {
            BackInfoSectSyncro400Fi saved = Saved400();
            Assert.Equal(SectionsModeWork.Automatic, saved.SectionsModeWork1);
            Assert.Equal(ValvuleRegModeWork.Invert, saved.ValvuleRegModeWork1);
            Assert.Equal(CorteGeneralModeWork.Automatic, saved.CorteGeneralModeWork1);
            Assert.Equal(S(416), Dato(form, "tclSectionsOperationMode"));

            // The sections, flow control and flow meter tiles each show message 389 with text 383
            // or 384. The export/import tile opens no dialog, so three answers cover four calls.
            Modal seen = Modal.Run(() =>
            {
                Call(form, "tclSectionsOperationMode_MouseDown");
                Call(form, "tclModeControlFlow_MouseDown");
                Call(form, "tclModeFlowMeter_MouseDown");
                Call(form, "tclExportImportConfigSyncrolight_Click");
            }, Modal.Yes, Modal.Yes, Modal.Yes);
            Assert.Equal(new[] { Msg(389, 383), Msg(389, 384), Msg(389, 384) }, seen.Seen);
            Assert.Equal(SectionsModeWork.Automatic, Saved400().SectionsModeWork1);
            // Neither the sync flag nor the version flag is set.
            Assert.False(form.ResuSyncro || form.ResuGetVersion);
        }
    }

    [Fact]
    public void PortTilesAndAntennaTypeStoreTheDialogsResult()
    {
        // Port dialog answer: choose COM5 and 57600, then OK. The same answer serves all four port
        // tiles.
        Action<Form> port = f => { Key(f, "COM5"); Key(f, "57600"); Key(f, "OK"); };
        using (Reventa form = Open())
        {
            Modal.Run(() =>
            {
                foreach (string h in new[] { "tclPortAntena_Click", "tclPortModule_Click", "btnModuleMFR_MouseDown", "tclPortModuleSwichera_MouseDown", "tclTypeAntena_Click" })
                    Call(form, h);
            }, port, port, port, port, f => Key(f, "Ublox"));
            // The Ublox key gives antenna type 1.
            Assert.Equal(1, BackInfoSect.TypeAntena);
            // Reloading before the port checks proves that every port pair was saved, not only
            // kept in memory.
            BackInfoSect.GetInfoFromRegistry();
            Assert.Equal(new[] { 5, 57600, 5, 57600, 5, 57600, 5, 57600 }, new[] { BackInfoSect.PortAntenaNumber, BackInfoSect.PortAntenaSpeed,
                BackInfoSect.PortModuleNumber, BackInfoSect.PortModuleSpeed, BackInfoSect.PortModuleMFRNumber, BackInfoSect.PortModuleMFRSpeed,
                BackInfoSect.PortModuleSwicheraNumber, BackInfoSect.PortModuleSwicheraSpeed });
        }
    }

    /// <summary>
    /// Changes every settings set, chooses the list item and answers the confirmation; gives which
    /// sets came back to factory values in the registry: display, 400Fi block, 100Fi block, Shapeflow.
    /// </summary>
    static bool[] Reset(BackInfoSect.FirmwareModulePulve firmware, int item, Action<Form> confirm)
    {
        // Every settings set gets a marker value: 400Fi 1 here; display 99, Shapeflow 9 and 100Fi
        // 1 below.
        using (Reventa form = Open(firmware, b => { b.FlowPulsesInterLow = 1; return b; }))
        {
            BackInfoSect.iCmPorLedF = 99;
            BackInfoSect.SaveToRegistry();
            BackInfoShpApp.ColumnaDosis = 9;
            BackInfoShpApp.SaveToRegistry();
            BackInfoSectSyncro100Fi block100 = new BackInfoSectSyncro100Fi();
            block100.FlowPulsesInterLow = 1;
            block100.SaveToRegistry();

            // The first answer presses button number item in the list dialog; the second answers
            // the confirmation.
            Modal.Run(() => Call(form, "tclDefaultValues_Click"), f => f.Controls.OfType<Button>().ElementAt(item).PerformClick(), confirm);
            // After the reset every control on the form is visible again.
            Assert.All(form.Controls.Cast<Control>(), c => Assert.True(c.Visible));

            BackInfoSect.GetInfoFromRegistry();
            BackInfoShpApp.GetInfoFromRegistry();
            block100.GetInfoFromRegistry();
            // Factory values: 10 for display, 5 for 100Fi and 0 for Shapeflow. The 400Fi check is
            // only "no longer 1" because its factory value depends on the firmware (3 for
            // Pulve600).
            return new[] { BackInfoSect.iCmPorLedF == 10, Saved400().FlowPulsesInterLow != 1, block100.FlowPulsesInterLow == 5, BackInfoShpApp.ColumnaDosis == 0 };
        }
    }

    [Fact]
    public void FactoryResetResetsTheChosenSets()
    {
        // Item 0 resets only the display. Item 1 resets the firmware's own block, 400Fi or 100Fi.
        // Item 2 resets Shapeflow. Item 3 with Pulve400 resets all but 100Fi. Item 4, or answering
        // No, changes nothing.
        const BackInfoSect.FirmwareModulePulve P400 = BackInfoSect.FirmwareModulePulve.Pulve400;
        Assert.Equal(new[] { true, false, false, false }, Reset(P400, 0, Modal.Yes));
        Assert.Equal(new[] { false, true, false, false }, Reset(P400, 1, Modal.Yes));
        Assert.Equal(new[] { false, false, true, false }, Reset(BackInfoSect.FirmwareModulePulve.Pulve100, 1, Modal.Yes));
        Assert.Equal(new[] { false, false, false, true }, Reset(P400, 2, Modal.Yes));
        Assert.Equal(new[] { true, true, false, true }, Reset(P400, 3, Modal.Yes));
        Assert.Equal(new[] { false, false, false, false }, Reset(P400, 4, Modal.Yes));
        Assert.Equal(new[] { false, false, false, false }, Reset(P400, 3, Modal.No));
    }

    [Fact]
    public void FactoryResetOfPulve600GivesThe600Values()
    {
        // A Pulve600 reset of item 1 writes the 600 values into the 400Fi registry block.
        Reset(BackInfoSect.FirmwareModulePulve.Pulve600, 1, Modal.Yes);
        Assert.Equal(3, Saved400().FlowPulsesInterLow);
        Assert.Equal(1000, Saved400().PitKPropor);
    }

    [Fact]
    public void GetArrayOfStructGivesTheBlockOfEachFirmware()
    {
        // Before each firmware, empty 100Fi and 260Fi blocks are saved, and the 400Fi block gets
        // FlowResolution 0x0102 (258).
        foreach (BackInfoSect.FirmwareModulePulve firmware in Enum.GetValues(typeof(BackInfoSect.FirmwareModulePulve)))
        {
            new BackInfoSectSyncro100Fi().SaveToRegistry();
            new _BackInfoSectSyncro260Fi.BackInfoSectSyncro260Fi().SaveToRegistry();
            using (Reventa form = Open(firmware, b => { b.FlowResolution = 0x0102; return b; }))
            {
                byte[] bytes = form.GetArrayOfStruct();
                // Expected length: 1 byte for Pulve600, the marshalled size of the 400Fi struct
                // for Pulve400, and 14 for every other firmware.
                int size = firmware == BackInfoSect.FirmwareModulePulve.Pulve600 ? 1 : firmware == BackInfoSect.FirmwareModulePulve.Pulve400 ? System.Runtime.InteropServices.Marshal.SizeOf(typeof(BackInfoSectSyncro400Fi)) : 14;
                Assert.Equal(size, bytes.Length);
                if (size == 1) continue;
                // FlowResolution, after two bytes: 0x0102 as saved for 400, 0 for the blocks saved empty.
                Assert.Equal(firmware == BackInfoSect.FirmwareModulePulve.Pulve400 ? 0x0102 : 0, BitConverter.ToUInt16(bytes, 2));
            }
        }
    }

    /// <summary>
    /// Walks up from the test assembly's folder to the first folder that contains stubs.
    /// </summary>
    static string Root()
    {
        string root = Path.GetDirectoryName(new Uri(typeof(ReventaTests).Assembly.CodeBase).LocalPath);
        while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
        return root;
    }

    /// <summary>Runs the test in a fresh working folder, where the tools are looked for by bare name.</summary>
    static void InTempFolder(Action<string> test)
    {
        string dir = Path.Combine(Path.GetTempPath(), "reventa-" + Guid.NewGuid().ToString("N"));
        string oldDir = Environment.CurrentDirectory;
        Directory.CreateDirectory(dir);
        // The current directory is process-wide; finally restores it even when the test throws.
        Environment.CurrentDirectory = dir;
        try { test(dir); }
        finally { Environment.CurrentDirectory = oldDir; }
    }

    /// <summary>
    /// Starts the program without the shell and returns all of its standard output. The output is
    /// read before WaitForExit so that a full pipe cannot block the child.
    /// </summary>
    static string Run(string file, string args)
    {
        System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
        using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(info)) { string output = p.StandardOutput.ReadToEnd(); p.WaitForExit(); return output; }
    }

    [Fact]
    public void ToolTilesStartTheirToolOrShowMessage13_46()
    {
        InTempFolder(dir =>
        {
            string[] handlers = { "tclUdateSyserF_Click", "tclGetLogsSistem_Click", "tclConfigRadioMac_Click" };
            using (Reventa form = Open())
            {
                // With no tools in the empty folder, each tile shows message 13/46.
                Modal missing = Modal.Run(() => { foreach (string h in handlers) Call(form, h); }, Modal.Yes, Modal.Yes, Modal.Yes);
                Assert.Equal(new[] { Msg(13, 46), Msg(13, 46), Msg(13, 46) }, missing.Seen);

                string[] tools = { "UpdateSysFileDat7.exe", "GetLogsSistem.exe", "NexzRTBase_V1.exe" };
                // ln -s links one program into the working folder under each tool's name.
                foreach (string tool in tools) Run("ln", "-s " + Path.Combine(Root(), "stubs/tools/tool-standin") + " " + tool);
                Modal started = Modal.Run(() => { foreach (string h in handlers) Call(form, h); });
                Assert.Empty(started.Seen);
                // The tools run on their own, so the test polls for up to 100 × 50 ms = 5 s until
                // tools.log has three lines.
                for (int i = 0; i < 100 && (!File.Exists("tools.log") || File.ReadAllLines("tools.log").Length < 3); i++) System.Threading.Thread.Sleep(50);
                // Sorting both sides makes the check ignore the order the tools started in.
                Assert.Equal(tools.OrderBy(t => t), File.ReadAllLines("tools.log").Select(l => l.Trim()).OrderBy(t => t));
            }
        });
    }

    /// <summary>
    /// Clicks the dialog's private button field with that name.
    /// </summary>
    static void Press(Form dialog, string key) { ((Button)dialog.GetType().GetField(key, Any).GetValue(dialog)).PerformClick(); }

    /// <summary>
    /// Needs the serial stand-ins (stubs/serial/ports.sh) and mono started with LD_PRELOAD of the
    /// ttyshim.so that ports.sh builds.
    /// </summary>
    [Fact]
    public void GnssConfigurationAndFirmwareLoaderReachTheirDevices()
    {
        InTempFolder(dir =>
        {
            // ports.sh prints one process id per line. They are killed in finally even when an
            // assertion fails.
            int[] socats = Run("sh", Path.Combine(Root(), "stubs/serial/ports.sh") + " " + dir).Split('\n').Where(l => l.Trim() != "").Select(int.Parse).ToArray();
            try
            {
                using (Reventa form = Open())
                {
                    // The loader's file list then holds sect.hex as its only entry, which the
                    // answer below selects at index 0.
                    BackInfoSect.DriveUSB = Path.Combine(dir, "usb");
                    Directory.CreateDirectory(BackInfoSect.DriveUSB);
                    // 600 bytes counting 0 to 255, then 0 to 255 again, then 0 to 87, because the
                    // cast to byte wraps.
                    byte[] firmware = Enumerable.Range(0, 600).Select(i => (byte)i).ToArray();
                    File.WriteAllBytes(Path.Combine(BackInfoSect.DriveUSB, "sect.hex"), firmware);
                    Modal.Run(() =>
                    {
                        Call(form, "tclGNSSConfiguration_Click");
                        Call(form, "tclLoaderFirmware_Click");
                    }, f => Press(f, "btnEnviar"), f => { ((ListBox)f.GetType().GetField("lstArchivos", Any).GetValue(f)).SelectedIndex = 0; Press(f, "btnCargar"); });
                    Assert.Equal(new byte[] { 0xB5, 0x62, 0x06, 0x3E }, File.ReadAllBytes("gnss_received.ubx").Take(4).ToArray());
                    // module_firmware.bin must hold exactly the bytes of sect.hex.
                    Assert.Equal(firmware, File.ReadAllBytes("module_firmware.bin"));
                    // A successful firmware load sets ResuGetVersion.
                    Assert.True(form.ResuGetVersion);
                }
            }
            finally { foreach (int pid in socats) System.Diagnostics.Process.GetProcessById(pid).Kill(); }
        });
    }

    [Fact]
    public void ExitKeySavesBothSets()
    {
        using (Reventa form = Open(BackInfoSect.FirmwareModulePulve.Pulve400))
        {
            // Turns FilterSpeedZero on in the form.
            Call(form, "tclFilterSpeedZero_Click");
            // The block is read, changed and written back into uCSyncroLight, which works whether
            // the field holds a value or a reference.
            BackInfoSectSyncro400Fi block = Field<BackInfoSectSyncro400Fi>(form, "uCSyncroLight");
            block.Tolerancia = 77;
            typeof(Reventa).GetField("uCSyncroLight", Any).SetValue(form, block);
            Call(form, "bCancel_Click");
            Assert.True(form.IsDisposed || !form.Visible);
            // The flag is cleared in memory first, so the true read back can only come from the
            // registry.
            BackInfoSect.FilterSpeedZeroEnable = false;
            BackInfoSect.GetInfoFromRegistry();
            Assert.True(BackInfoSect.FilterSpeedZeroEnable);
            Assert.Equal(77, Saved400().Tolerancia);
        }
    }
}
