/*
 * Drives the serial dialogs end to end. Each test instance makes its own temp folder, runs
 * ports.sh there to bring up socat links and collect their process ids, and switches the working
 * folder to it, so the dialogs and the test read and write the same files. Dialogs open through
 * Modal.Run, whose callback reaches their private controls by reflection, clicks the send button
 * and reads the result label. Each test then checks that text and the bytes the serial scripts
 * wrote to the folder. Dispose restores the folder, kills the socat processes and deletes the
 * folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using _GetStringIdiomaLight;

/// <summary>
/// The serial dialogs against the stand-ins of stubs/serial behind socat pseudo-terminals, started by
/// ports.sh in a temp working folder (GNSS receiver on COM1, section module on COM2). The mono process
/// needs LD_PRELOAD of the ttyshim.so built from stubs/serial/ttyshim.c.
/// </summary>
public class SerialTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own folder and socat set.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "serial-" + Guid.NewGuid().ToString("N"));
    readonly string oldDir = Environment.CurrentDirectory;
    readonly int[] socats;

    public SerialTests()
    {
        Directory.CreateDirectory(dir);
        // Walks up from the test assembly's folder until stubs/serial/ports.sh exists; if it never
        // does, GetDirectoryName ends in null and Path.Combine throws.
        string root = Path.GetDirectoryName(new Uri(typeof(SerialTests).Assembly.CodeBase).LocalPath);
        while (!File.Exists(Path.Combine(root, "stubs/serial/ports.sh"))) root = Path.GetDirectoryName(root);
        // ports.sh is expected to print one process id per line; blank lines are dropped, and any
        // other text makes int.Parse throw.
        socats = Run("sh", Path.Combine(root, "stubs/serial/ports.sh") + " " + dir).Split('\n')
            .Where(s => s.Trim() != "").Select(int.Parse).ToArray();
        // From here on relative paths resolve inside dir, where the port links and the files the
        // tests read back are placed.
        Environment.CurrentDirectory = dir;
    }

    public void Dispose()
    {
        Environment.CurrentDirectory = oldDir;
        // A process that has already exited makes GetProcessById or Kill throw; the error is
        // ignored so cleanup goes on.
        foreach (int pid in socats) try { Process.GetProcessById(pid).Kill(); } catch { }
        try { Directory.Delete(dir, true); } catch { }
    }

    static string Run(string file, string args)
    {
        ProcessStartInfo info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
        // Output is read to the end before WaitForExit, so a full pipe cannot block the child
        // while the parent waits.
        using (Process p = Process.Start(info)) { string output = p.StandardOutput.ReadToEnd(); p.WaitForExit(); return output; }
    }

    static T Field<T>(object form, string name)
    {
        // Looks up a private instance field on the runtime type. A wrong name makes GetField
        // return null and gives a NullReferenceException; a wrong T gives an InvalidCastException.
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>Opens the dialog as Reventa does, presses its send key (after setting it up) and returns the result text.</summary>
    static string Press(Form dialog, string key, Action<Form> setUp)
    {
        string result = null;
        // The callback gets the shown form; setting DialogResult to Cancel closes the modal
        // dialog, so ShowDialog returns and Close follows.
        Modal.Run(() => { dialog.ShowDialog(); dialog.Close(); }, f =>
        {
            setUp(f);
            Field<Button>(f, key).PerformClick();
            result = Field<Label>(f, "lblResu").Text;
            f.DialogResult = DialogResult.Cancel;
        });
        return result;
    }

    [Fact]
    public void GnssConfigurationIsAckedAndReceiverGetsValidCfgGnss()
    {
        string text = Press(new _UbloxConfGnss.UbloxConfGnss(0, 1, 38400), "btnEnviar", f => Field<CheckBox[]>(f, "chkGnss")[5].Checked = false);

        Assert.Equal(GetStringIdiomaLight.GetString(849), text);
        byte[] got = File.ReadAllBytes(Path.Combine(dir, "gnss_received.ubx"));
        // Two sync bytes, class and id, a little-endian length of 52, then the first payload
        // bytes; the total is 6 header bytes + 52 payload + 2 checksum = 60.
        Assert.Equal(new byte[] { 0xB5, 0x62, 0x06, 0x3E, 52, 0, 0, 0, 0xFF, 6 }, got.Take(10).ToArray());
        Assert.Equal(8 + 52, got.Length);
        byte a = 0, b = 0;
        // Two running byte sums over class, id, length and payload (index 2 up to the last two
        // bytes), wrapping at 256, must equal the trailing two bytes.
        for (int i = 2; i < got.Length - 2; i++) { a += got[i]; b += a; }
        Assert.Equal(new byte[] { a, b }, got.Skip(got.Length - 2).ToArray());
        Assert.Equal(new byte[] { 0, 8, 16, 0, 1, 0, 1, 1 }, got.Skip(10).Take(8).ToArray());     // GPS on
        // Offset 50 = 10 + 5 × 8 is the sixth 8-byte block, matching chkGnss[5] unchecked above;
        // it differs from the first block in its fifth byte, 0 instead of 1.
        Assert.Equal(new byte[] { 6, 8, 14, 0, 0, 0, 1, 1 }, got.Skip(50).Take(8).ToArray());     // GLONASS off
    }

    [Fact]
    public void GnssWithoutAnswerOrWithoutPortShowsFailure()
    {
        // socat with EXEC:cat sends every written byte straight back on COM5; the loop waits for
        // the link before the dialog opens it.
        Process echo = Process.Start("socat", "pty,link=" + dir + "/COM5,raw,echo=0 EXEC:cat");
        try
        {
            while (!File.Exists(Path.Combine(dir, "COM5"))) System.Threading.Thread.Sleep(50);
            // The echo of our own CFG message is not an acknowledgement.
            Assert.Equal(GetStringIdiomaLight.GetString(851), Press(new _UbloxConfGnss.UbloxConfGnss(0, 5, 38400), "btnEnviar", f => { }));
        }
        finally { echo.Kill(); }
        // No COM7 link exists, and the failure text must carry the port name after a space.
        Assert.Equal(GetStringIdiomaLight.GetString(852) + " COM7", Press(new _UbloxConfGnss.UbloxConfGnss(0, 7, 38400), "btnEnviar", f => { }));
    }

    [Fact]
    public void EepromBytesReachModule()
    {
        // Values wrap modulo 256, e.g. i = 37 gives 259 → 3.
        byte[] bytes = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
        _SyncDeviceToModuloEE.SyncDeviceToModuleEE sync = new _SyncDeviceToModuloEE.SyncDeviceToModuleEE(2, 19200, 0, bytes);
        Modal.Run(() => { sync.ShowDialog(); sync.Close(); });

        Assert.True(sync.ResuOk);
        Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(dir, "module_eeprom.bin")));
    }

    [Fact]
    public void EepromWithoutDeviceIsNotOk()
    {
        // Port 9 has no link in dir, and ResuOk is expected false.
        _SyncDeviceToModuloEE.SyncDeviceToModuleEE sync = new _SyncDeviceToModuloEE.SyncDeviceToModuleEE(9, 19200, 0, new byte[] { 1, 2, 3 });
        Modal.Run(() => { sync.ShowDialog(); sync.Close(); });

        Assert.False(sync.ResuOk);
    }

    [Fact]
    public void FirmwareChosenFromUsbReachesModule()
    {
        // DriveUSB is static and keeps this value after the test.
        _BackInfoSect.BackInfoSect.DriveUSB = Path.Combine(dir, "usb");
        Directory.CreateDirectory(_BackInfoSect.BackInfoSect.DriveUSB);
        byte[] firmware = Enumerable.Range(0, 1000).Select(i => (byte)(i * 13)).ToArray();
        File.WriteAllBytes(Path.Combine(_BackInfoSect.BackInfoSect.DriveUSB, "sect.hex"), firmware);
        // A non-.hex file the list must leave out.
        File.WriteAllText(Path.Combine(_BackInfoSect.BackInfoSect.DriveUSB, "notes.txt"), "x");
        string[] listed = null;

        string text = Press(new _LoaderFirmware.LoaderFirmware(0, 2, 19200, 0), "btnCargar", f =>
        {
            ListBox list = Field<ListBox>(f, "lstArchivos");
            listed = list.Items.Cast<string>().ToArray();
            // Selects sect.hex before the load button is clicked.
            list.SelectedIndex = 0;
        });

        Assert.Equal(new[] { "sect.hex" }, listed);
        Assert.Equal(GetStringIdiomaLight.GetString(845), text);
        Assert.Equal(firmware, File.ReadAllBytes(Path.Combine(dir, "module_firmware.bin")));
    }
}
