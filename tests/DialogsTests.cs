/*
 * Drives the settings dialogs as a touch would. Each test opens a form, reads its private key
 * controls by reflection and raises their Click through the protected OnClick. Any modal forms a
 * press opens are answered in turn by the Action<Form> delegates given to Modal.Run, and the
 * returned Seen list is then checked. The settings are static fields of BackInfoSect that every
 * dialog reads, so the constructor reloads them for each test. Open keeps only one dialog alive at
 * a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using _BackInfoSect;
using _GetStringIdiomaLight;
using _Max10SectConfMain;
using _SectConfMain;
using _TeclaConfIbTdLight;
using Microsoft.Win32;
using Xunit;

/// <summary>
/// The settings dialogs OffsetAntenna, PantallaTool, PlayStop and MarchaR, driven through their keys;
/// each test starts from factory settings (registry key removed).
/// </summary>
public class DialogsTests : IDisposable
{
    /// <summary>
    /// The dialog now open. Open replaces it and Dispose frees the last one.
    /// </summary>
    Form form;

    public DialogsTests()
    {
        // Invariant culture makes numbers format and parse with a dot, as the expected texts
        // "1.50" and "2.5" need.
        Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        // With false, the delete passes quietly when the key is absent. The reload that follows
        // then fills the static settings from an empty key.
        Registry.CurrentUser.DeleteSubKeyTree("Software\\SectConf\\BackInfoSect", false);
        BackInfoSect.GetInfoFromRegistry();
    }

    public void Dispose()
    {
        if (form != null) form.Dispose();
    }

    T Open<T>(T dialog) where T : Form
    {
        // The previous dialog is disposed before the next one is shown, so its handlers cannot act
        // on the shared settings.
        if (form != null) form.Dispose();
        form = dialog;
        // The form is shown so that the exit keys can be checked through form.Visible.
        form.Show();
        return dialog;
    }

    Control Key(string name)
    {
        // Keys are private instance fields found by name. A wrong name makes GetField return null,
        // and the call then throws NullReferenceException.
        return (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// Dato is the value text a key shows, e.g. "1.50" for an offset of 1.5.
    /// </summary>
    string Dato(string name) { return ((TeclaConfIbTdLight)Key(name)).Dato; }

    /// <summary>Clicks the key as a touch would (raises its Click); answers the modal forms it opens.</summary>
    Modal Press(string name, params Action<Form>[] answers)
    {
        Control key = Key(name);
        // OnClick is protected on Control, so it is called by reflection. This works for any key
        // control, whereas PerformClick exists only on buttons.
        MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
        return Modal.Run(() => onClick.Invoke(key, new object[] { EventArgs.Empty }), answers);
    }

    /// <summary>Answer for the numeric entry form: presses the keys with these texts.</summary>
    static Action<Form> Type(params string[] keys)
    {
        return f =>
        {
            // Every text is matched against every Button on the form, in the order given. A text
            // that names no button is skipped without error.
            foreach (string k in keys)
                foreach (Control c in f.Controls)
                    if (c is Button && c.Text == k) ((Button)c).PerformClick();
        };
    }

    /// <summary>Answer for the numeric entry form: types the text key by key, then OK.</summary>
    static Action<Form> Enter(string text)
    {
        // One slot more than the text holds the final OK. For example, "2.5" gives {"2", ".", "5",
        // "OK"}.
        string[] keys = new string[text.Length + 1];
        for (int i = 0; i < text.Length; i++) keys[i] = text[i].ToString();
        keys[text.Length] = "OK";
        return Type(keys);
    }

    [Fact]
    public void OffsetAntennaShowsEditsAndSavesOnExit()
    {
        BackInfoSect.OffsetAntenaX = 1.5;
        BackInfoSect.OffsetAntenaY = -5;
        BackInfoSect.SaveToRegistry();
        Open(new OffsetAntenna(0));
        Assert.Equal("1.50", Dato("Tecla_6"));
        Assert.Equal("-5.00", Dato("Tecla_7"));

        // The keys type 25, DEL removes the 5, then .75 follows, so the entry reads 2.75 and OK
        // stores it. Seen[0] shows the keypad with its prompt and the old value.
        Modal m = Press("Tecla_6", Type("2", "5", "DEL", ".", "7", "5", "OK"));
        Assert.Equal("TecladoNumerico|Traslacion X:|1.50", m.Seen[0]);
        Assert.Equal(2.75, BackInfoSect.OffsetAntenaX);

        // ESC after a digit leaves both the stored Y and the text shown on the key unchanged.
        Press("Tecla_7", Type("3", "ESC"));
        Assert.Equal(-5, BackInfoSect.OffsetAntenaY);
        Assert.Equal("-5.00", Dato("Tecla_7"));

        // Edits reach the registry only through the exit key.
        Open(new OffsetAntenna(0));
        Assert.Equal("1.50", Dato("Tecla_6"));
        Press("Tecla_6", Enter("2"));
        Press("teclaSalir");
        Assert.False(form.Visible);
        // The value in memory is cleared, so the reopened dialog can only show 2.00 if the exit
        // key wrote it to the registry.
        BackInfoSect.OffsetAntenaX = 0;
        Open(new OffsetAntenna(0));
        Assert.Equal("2.00", Dato("Tecla_6"));
    }

    [Fact]
    public void OffsetAntennaYSnapsAndClampsWithMessage()
    {
        Open(new OffsetAntenna(0));
        // Each case holds the typed text, the Y expected afterwards and the number of forms seen.
        // -1 snaps to -2.5 and -12 clamps to -10, each adding the range message as a second form.
        // -5 and 0.05 stand as typed, with only the keypad seen.
        foreach (Tuple<string, double, int> c in new[] { Tuple.Create("-1", -2.5, 2), Tuple.Create("-12", -10.0, 2), Tuple.Create("-5", -5.0, 1), Tuple.Create("0.05", 0.05, 1) })
        {
            // Modal.Yes answers the message form in the cases where one follows the keypad.
            Modal m = Press("Tecla_7", Enter(c.Item1), Modal.Yes);
            Assert.Equal(c.Item2, BackInfoSect.OffsetAntenaY, 5);
            Assert.Equal(c.Item2.ToString("0.00"), Dato("Tecla_7"));
            Assert.Equal(c.Item3, m.Seen.Count);
            if (c.Item3 == 2) Assert.Equal("CMensajeOK|Offset antena|Valor fuera de rango, se ajusta", m.Seen[1]);
        }
    }

    string ToolFolder()
    {
        return Path.GetDirectoryName(typeof(PantallaTool).Assembly.Location);
    }

    void PutTool(string name)
    {
        string standin = Path.Combine(ToolFolder(), "../../../../stubs/tools/tool-standin");
        string tool = Path.Combine(ToolFolder(), name);
        File.Copy(standin, tool, true);
        // chmod marks the copy executable so the dialog can start it as a process.
        Process.Start("chmod", "+x \"" + tool + "\"").WaitForExit();
    }

    [Fact]
    public void PantallaToolKeysStartTheirTools()
    {
        // TOOLS_LOG is passed through the environment to the started tools. The test expects each
        // of them to leave its name in this file.
        string log = Path.Combine(ToolFolder(), "tools-test.log");
        File.Delete(log);
        Environment.SetEnvironmentVariable("TOOLS_LOG", log);
        PutTool("PantallaTool11.exe");
        PutTool("ConfIbTDToolConectCE-253.exe");
        Open(new PantallaTool(0));
        Assert.Equal("Calibrar giroscopo", ((TeclaConfIbTdLight)Key("TeclaCalibraGiroscopo")).Title0Text);
        // Starting a tool opens no modal form.
        Assert.Empty(Press("TeclaCalibraGiroscopo").Seen);
        Assert.Empty(Press("TeclaConfEquipoCampo").Seen);
        // The tools run as separate processes, so this polls up to 100 × 50 ms = 5 s until the log
        // has two lines.
        for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++) Thread.Sleep(50);
        string text = File.ReadAllText(log);
        Assert.Contains("PantallaTool11.exe", text);
        Assert.Contains("ConfIbTDToolConectCE-253.exe", text);
        Environment.SetEnvironmentVariable("TOOLS_LOG", null);
        Press("teclaSalir");
        Assert.False(form.Visible);
    }

    [Fact]
    public void PantallaToolMissingToolShowsMessage()
    {
        // Both tools are removed, so each key must fail to start its tool and show the install
        // message instead.
        File.Delete(Path.Combine(ToolFolder(), "PantallaTool11.exe"));
        File.Delete(Path.Combine(ToolFolder(), "ConfIbTDToolConectCE-253.exe"));
        Open(new PantallaTool(0));
        Assert.Equal("CMensajeOK|No se puede abrir: PantallaTool11.exe|Compruebe la instalacion", Press("TeclaCalibraGiroscopo", Modal.Yes).Seen[0]);
        Assert.Equal("CMensajeOK|No se puede abrir: ConfIbTDToolConectCE-253.exe|Compruebe la instalacion", Press("TeclaConfEquipoCampo", Modal.Yes).Seen[0]);
    }

    [Fact]
    public void PlayStopTogglesStepsAndSavesOnExit()
    {
        Open(new PlayStop());
        Assert.Equal("NO", Dato("TeclaStopInPlayOff"));
        Assert.Equal("NO", Dato("TeclaPlayCuandoApagaSecciones"));
        Press("TeclaStopInPlayOff");
        Assert.True(BackInfoSect.PlayStop.SectionsToOffWithPlayInOff);
        Assert.Equal("SI", Dato("TeclaStopInPlayOff"));
        Press("TeclaPlayCuandoApagaSecciones");
        // A second press returns the toggle to false, shown as "NO".
        Press("TeclaPlayCuandoApagaSecciones");
        Assert.False(BackInfoSect.PlayStop.PlayToOffWithSections);
        Assert.Equal("NO", Dato("TeclaPlayCuandoApagaSecciones"));

        Assert.Equal("Como está", Dato("TeclaVelocidadCero"));
        string[] texts = { "Pasa a OFF", "OFF y reanuda", "Como está" };
        // Each press steps WithSpeedZero by one modulo 3 from its factory value 0, shown as "Como
        // está": 1, 2, then 0 again.
        for (int i = 0; i < 3; i++)
        {
            Press("TeclaVelocidadCero");
            Assert.Equal((i + 1) % 3, (int)BackInfoSect.PlayStop.WithSpeedZero);
            Assert.Equal(texts[i], Dato("TeclaVelocidadCero"));
        }
        // A fourth press leaves the value at 1. After exit and reload it is checked as BackToOff.
        Press("TeclaVelocidadCero");
        Press("BotonSalir");
        Assert.False(form.Visible);
        BackInfoSect.GetInfoFromRegistry();
        Assert.True(BackInfoSect.PlayStop.SectionsToOffWithPlayInOff);
        Assert.Equal(BackInfoSect.ModesPlayStopSpeedZero.BackToOff, BackInfoSect.PlayStop.WithSpeedZero);

        // The key titles come from the language table in the language chosen.
        Assert.Equal("Stop pasa a off", ((TeclaConfIbTdLight)Key("TeclaStopInPlayOff")).Title0Text);
        // Language 1 is saved, and the title must then equal entry 695 of the language table for
        // that language.
        BackInfoSect.Idioma = 1;
        BackInfoSect.SaveToRegistry();
        Open(new PlayStop());
        Assert.Equal(GetStringIdiomaLight.GetString(695, 1), ((TeclaConfIbTdLight)Key("TeclaStopInPlayOff")).Title0Text);
        Assert.Equal("Con velocidad", ((TeclaConfIbTdLight)Key("TeclaVelocidadCero")).Title0Text);
        // Language 0 is restored and saved so later tests see the factory language.
        BackInfoSect.Idioma = 0;
        BackInfoSect.SaveToRegistry();
    }

    [Fact]
    public void MarchaRNumericKeysStoreWhatWasTyped()
    {
        Open(new MarchaR());
        // 5 is the factory value of the manual time.
        Assert.Equal("5", Dato("timeManualKey"));
        Press("timeManualKey", Enter("7"));
        Press("distanceInvertKey", Enter("12"));
        Press("filterLockKey", Enter("4"));
        Press("directionDistanceKey", Enter("2.5"));
        Assert.Equal(7, BackInfoSect.MarchaR.TimeModeManual);
        Assert.Equal(12, BackInfoSect.MarchaR.DistanceMaxInvertToMarchaF);
        Assert.Equal(4, BackInfoSect.MarchaR.FilterLockAlgorithm);
        Assert.Equal(2.5f, BackInfoSect.MarchaR.DistanceToGetDirection);

        // Text that is not a whole number: message 75/7, the stored value stays.
        Modal m = Press("timeManualKey", Enter("1.5"), Modal.Yes);
        // Seen[0] is the keypad and Seen[1] the error message that follows it.
        Assert.Equal("CMensajeOK|Error de dato|Valor no valido", m.Seen[1]);
        Assert.Equal(7, BackInfoSect.MarchaR.TimeModeManual);
        // "1-" is not a number either, so the stored distance stays 2.5.
        m = Press("directionDistanceKey", Enter("1-"), Modal.Yes);
        Assert.Equal("CMensajeOK|Error de dato|Valor no valido", m.Seen[1]);
        Assert.Equal(2.5f, BackInfoSect.MarchaR.DistanceToGetDirection);
    }

    [Fact]
    public void MarchaRModeKeysFlipAndExitSaves()
    {
        Open(new MarchaR());
        // The text of the factory mode is kept so the test can see a key change away from it and
        // back.
        string manual = Dato("headlandModeKey");
        Press("headlandModeKey");
        Assert.Equal(BackInfoSect.MarchaRModeHeadland.Auto, BackInfoSect.MarchaR.MarchaRModeHeadland1);
        Assert.NotEqual(manual, Dato("headlandModeKey"));
        // Two presses return the normal mode to Manual, shown with the same text as the headland
        // key had at the start.
        Press("normalModeKey");
        Press("normalModeKey");
        Assert.Equal(BackInfoSect.MarchaRModeNormal.Manual, BackInfoSect.MarchaR.MarchaRModeNormal1);
        Assert.Equal(manual, Dato("normalModeKey"));
        string off = Dato("invertHeadingKey");
        Press("invertHeadingKey");
        Assert.True(BackInfoSect.MarchaR.EnableInvertHeading);
        Assert.NotEqual(off, Dato("invertHeadingKey"));

        Press("filterLockKey", Enter("9"));
        // The exit key saves to the registry, which the reload below checks.
        Press("exitKey");
        Assert.False(form.Visible);
        BackInfoSect.GetInfoFromRegistry();
        Assert.Equal(BackInfoSect.MarchaRModeHeadland.Auto, BackInfoSect.MarchaR.MarchaRModeHeadland1);
        Assert.True(BackInfoSect.MarchaR.EnableInvertHeading);
        Assert.Equal(9, BackInfoSect.MarchaR.FilterLockAlgorithm);
    }
}
