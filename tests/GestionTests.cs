/*
 * Tests the job and map manager form. Each test builds fresh Gui* folders from the sample data and
 * resets the static settings, then opens the form on those folders. Private handlers are called by
 * reflection with a null sender. Any modal forms they open are answered in order through
 * Modal.Run, whose seen messages come back as one text. Tests then check list items, tile texts,
 * the form's result fields and the files left in the job, map and USB folders. Pump runs the
 * message loop while timers or background work finish.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using _GestionWorksSectEx;
using Xunit;

/// <summary>
/// The job and map manager, opened on copies of tests/data (jobs, maps) beside the test assembly,
/// with the USB folder (BackInfoSect.DriveUSB) in a temp folder there too.
/// </summary>
public class GestionTests : IDisposable
{
    static readonly string Bin = Path.GetDirectoryName(typeof(GestionTests).Assembly.Location);
    /// <summary>
    /// The folders sit beside the test assembly. The form gets only the names GuiJobs and GuiMaps,
    /// while DriveUSB gets the full Usb path.
    /// </summary>
    readonly string Jobs = Path.Combine(Bin, "GuiJobs"), Maps = Path.Combine(Bin, "GuiMaps"), Usb = Path.Combine(Bin, "GuiUsb");
    readonly GestionWorksSectEx F;

    public GestionTests()
    {
        // Each folder is deleted and recreated empty, so files written by an earlier test never
        // carry over.
        foreach (string d in new[] { Jobs, Maps, Usb })
        {
            if (Directory.Exists(d)) Directory.Delete(d, true);
            Directory.CreateDirectory(d);
        }
        // The sample data lies three folders above the assembly. Files from jobs go to Jobs and
        // files from maps go to Maps.
        foreach (string d in new[] { "jobs", "maps" })
            foreach (string f in Directory.GetFiles(Path.Combine(Bin, "../../../data", d)))
                File.Copy(f, Path.Combine(d == "jobs" ? Jobs : Maps, Path.GetFileName(f)));
        _BackInfoSect.BackInfoSect.GetInfoFromRegistry();
        // The temporary USB folder is set in memory and also saved to the registry.
        _BackInfoSect.BackInfoSect.DriveUSB = Usb;
        _BackInfoSect.BackInfoSect.SaveToRegistry();
        // ValoresFabrica then SaveToRegistry gives every test the same map settings.
        _BackInfoShpApp.BackInfoShpApp.ValoresFabrica();
        _BackInfoShpApp.BackInfoShpApp.SaveToRegistry();
        F = new GestionWorksSectEx("GuiJobs", "GuiMaps", false);
        F.Show();
        // Runs the messages queued by Show before the test reads the form.
        Application.DoEvents();
    }

    public void Dispose() { F.Dispose(); }

    /// <summary>
    /// Reads a private field by name. A wrong name makes GetField return null and the call throw
    /// NullReferenceException.
    /// </summary>
    T Get<T>(string name) { return (T)typeof(GestionWorksSectEx).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F); }

    string Dato(string tile) { return Get<_TeclaFP_B_V1.TeclaFPB>(tile).UDato; }

    /// <summary>Runs a key's handler (Click or MouseDown) and answers the modal forms it opens.</summary>
    string Press(string handler, params Action<Form>[] answers)
    {
        MethodInfo m = typeof(GestionWorksSectEx).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
        // Handlers take (sender, e). For a MouseEventArgs parameter a left click at (5, 5) is
        // made; otherwise EventArgs.Empty is passed.
        object e = m.GetParameters()[1].ParameterType == typeof(MouseEventArgs) ? new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) : EventArgs.Empty;
        // The seen messages are joined with newlines so one Assert.Contains can search them all.
        return string.Join("\n", Modal.Run(() => m.Invoke(F, new object[] { null, e }), answers).Seen);
    }

    static Action<Form> Typed(string text, DialogResult result = DialogResult.OK)
    {
        // Setting DialogResult on a modal form closes it, so no OK or Cancel button needs to be
        // pressed.
        return f => { ((CMensajesFP.CCargarText)f).TextIn.Text = text; f.DialogResult = result; };
    }

    void Select(ListView list, string name)
    {
        // Only the named item ends up selected and all others are cleared. The message loop then
        // runs before the test reads what the selection drew.
        foreach (ListViewItem item in list.Items) item.Selected = item.Text == name;
        Application.DoEvents();
    }

    /// <summary>
    /// Names are sorted ordinally, so array comparisons do not depend on the file system's order.
    /// </summary>
    static string[] Names(string dir) { return Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray(); }

    void Tab(int index) { Get<TabControl>("tabControlScreen").SelectedIndex = index; Application.DoEvents(); }

    /// <summary>
    /// Returns on done or on timeout, without failing. The caller asserts afterwards.
    /// </summary>
    static void Pump(int ms, Func<bool> done)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end && !done()) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
    }

    /// <summary>
    /// Samples every third pixel in both directions and ignores alpha. It returns true at the first
    /// pixel whose RGB differs from the background, e.g. 0xFFFFFF for jobs and 0xD3D3D3 for maps.
    /// </summary>
    static bool Drawn(PictureBox box, int background)
    {
        Bitmap bmp = (Bitmap)box.Image;
        for (int x = 0; x < bmp.Width; x += 3)
            for (int y = 0; y < bmp.Height; y += 3)
                if ((bmp.GetPixel(x, y).ToArgb() & 0xFFFFFF) != background) return true;
        return false;
    }

    [Fact]
    public void SelectingAJobDrawsItAndFillsItsStatisticsAndAClickEnlargesIt()
    {
        // The sample data holds one job, Lote1.
        Assert.Equal("Lote1", Assert.Single(F.listViewJob.Items.Cast<ListViewItem>()).Text);
        Select(F.listViewJob, "Lote1");
        Assert.True(Drawn(Get<PictureBox>("pictureBoxJob"), 0xFFFFFF));
        Assert.Equal("0.240", Dato("TFPB_Std1"));
        Assert.Equal("2:45", Dato("TFPB_Std2"));
        Assert.Equal("12.500", Dato("TFPB_Std3"));
        Assert.Equal("0.087", Dato("TFPB_Std4"));
        Assert.Equal("0350", Dato("TFPB_StdApp7"));
        Assert.Equal("2.000", Dato("TFPB_StdJob6"));
        Assert.Equal("12.000", Dato("TFPB_StdApp5"));
        Assert.Equal("0.000", Dato("TFPB_StdApp6"));
        Assert.True(Get<RadioButton>("radioButtonCurvaLinea").Checked);
        // A click on the picture enlarges it to 522×413 and hides the list. A click on the form
        // restores 210×210 and shows the list.
        Press("pictureBoxJob_Click");
        Assert.Equal(new System.Drawing.Size(522, 413), Get<PictureBox>("pictureBoxJob").Size);
        Assert.False(F.listViewJob.Visible);
        Press("GestionWorksSectEx_Click");
        Assert.Equal(new System.Drawing.Size(210, 210), Get<PictureBox>("pictureBoxJob").Size);
        Assert.True(F.listViewJob.Visible);
    }

    [Fact]
    public void RepaintDisposesTheJobBitmapItReplaces()
    {
        Image old = Get<PictureBox>("pictureBoxJob").Image;
        F.Refresh();
        Assert.NotSame(old, Get<PictureBox>("pictureBoxJob").Image);
        // A disposed Bitmap throws ArgumentException on Width, which shows that the repaint
        // disposed the image it replaced.
        Assert.Throws<ArgumentException>(() => old.Width);
    }

    [Fact]
    public void NewJobReturnsNewUnlessTheNameIsTakenEmptyOrCancelled()
    {
        // Answers in order: the first message, the name entry with the taken name Lote1, then the
        // message that says the name exists.
        Assert.Contains("El nombre ya existe", Press("KIT_Cancel_Click", Modal.Yes, Typed("Lote1"), Modal.Yes));
        Press("KIT_Cancel_Click", Modal.Yes, Typed(""));
        Press("KIT_Cancel_Click", Modal.Yes, Typed("Lote8", DialogResult.Cancel));
        // Neither the empty name nor Cancel moves the job state off Inerte.
        Assert.Equal(GestionMapStates.Inerte, F.ResuKeyGestionJob);
        Press("KIT_Cancel_Click", Modal.Yes, Typed("Lote7"));
        Assert.Equal(GestionMapStates.New, F.ResuKeyGestionJob);
        Assert.Equal("Lote7", F.ResuItemSelectedJob);
        Assert.StartsWith("Labor nueva: Lote7", F.Text);
    }

    [Fact]
    public void LoadReturnsOpenAndTheErasedKeyResetsIt()
    {
        // With nothing selected, the load key shows only the selection message.
        Assert.Contains("Seleccione un elemento", Press("KIT_Store_Click", Modal.Yes));
        Select(F.listViewJob, "Lote1");
        Press("KIT_Store_Click", Modal.Yes, Modal.Yes);
        Assert.Equal(GestionMapStates.Open, F.ResuKeyGestionJob);
        Assert.Equal("Lote1", F.ResuItemSelectedJob);
        Press("TFPS_OptionsJob_Erased_Click");
        Assert.Equal(GestionMapStates.Inerte, F.ResuKeyGestionJob);
    }

    [Fact]
    public void CopyRenamesEveryFileOfTheJobUnlessCancelled()
    {
        // An extra file named after the job shows that every file of the job is renamed, not only
        // the usual extensions.
        File.WriteAllText(Path.Combine(Jobs, "Lote1.bmp20cm"), "x");
        Select(F.listViewJob, "Lote1");
        Press("TFPS_OptionsJob_Copy_Click", Modal.Yes, Typed("Lote8", DialogResult.Cancel));
        // Cancel leaves the list with the old name.
        Assert.Equal("Lote1", F.listViewJob.Items[0].Text);
        Select(F.listViewJob, "Lote1");
        Press("TFPS_OptionsJob_Copy_Click", Modal.Yes, Typed("Lote9"));
        Assert.Equal(new[] { "Lote9.bmp20cm", "Lote9.eCurves2", "Lote9.eHead2", "Lote9.eLine2", "Lote9.rinfo", "Lote9.rmap" },
                     Names(Jobs));
        Assert.Equal(GestionMapStates.Open, F.ResuKeyGestionJob);
        Assert.Equal("Lote9", F.listViewJob.Items[0].Text);
    }

    [Fact]
    public void EraseSelectedErasesTheJobsFilesAndEraseAllEmptiesTheFolder()
    {
        File.WriteAllText(Path.Combine(Jobs, "Lote1.bmp20cm"), "x");
        File.WriteAllText(Path.Combine(Jobs, "Otro.txt"), "x");
        // This press shows the options panel whose two keys erase the selected job or all jobs.
        Press("TFPS_OptionsApp_DelSelect_MouseDown");
        Assert.True(Get<Panel>("panelOptionsJobApp").Visible);
        Assert.Contains("Seleccione una labor", Press("TFPS_OptionsJobApp_Reduccion_MouseDown", Modal.Yes));
        Select(F.listViewJob, "Lote1");
        Press("TFPS_OptionsJobApp_Reduccion_MouseDown", Modal.Yes);
        // Otro.txt does not belong to Lote1, so erasing the selected job keeps it, while erasing
        // all jobs removes it too.
        Assert.Equal(new[] { "Otro.txt" }, Names(Jobs));
        Assert.Empty(F.listViewJob.Items);
        Press("TFPS_OptionsJobApp_Ampliacion_MouseDown", Modal.Yes);
        Assert.Empty(Directory.GetFiles(Jobs));
    }

    [Fact]
    public void ResetClearsTheJobAndItsStatisticsAfterTwoMessages()
    {
        Select(F.listViewJob, "Lote1");
        // Both messages are answered Yes. The statistics are then zeroed and the job's map and
        // info files are rewritten.
        string seen = Press("TFPS_OptionsJob_New_Click", Modal.Yes, Modal.Yes);
        Assert.Contains("Se borrarán los datos", seen);
        Assert.Contains("¿Borrar los datos de la labor?", seen);
        Assert.Equal("0.000", Dato("TFPB_Std1"));
        Assert.Equal("0:00", Dato("TFPB_Std2"));
        Assert.DoesNotContain("Polygon", File.ReadAllText(Path.Combine(Jobs, "Lote1.rmap")));
        Assert.StartsWith("Hectareas 0", File.ReadAllText(Path.Combine(Jobs, "Lote1.rinfo")));
    }

    [Fact]
    public void GuideRadiosStoreTheTypeInTheJob()
    {
        Select(F.listViewJob, "Lote1");
        // Each radio change writes its TypeGuie value into the job's rmap file at once, with no
        // other key pressed.
        Get<RadioButton>("radioButtonCurvaPorcentaje").Checked = true;
        Assert.Contains("TypeGuie " + (int)TypesPoint.TypeCuves.Percent, File.ReadAllText(Path.Combine(Jobs, "Lote1.rmap")));
        Get<RadioButton>("radioButtonCurvaEntera").Checked = true;
        Assert.Contains("TypeGuie " + (int)TypesPoint.TypeCuves.All, File.ReadAllText(Path.Combine(Jobs, "Lote1.rmap")));
        Get<RadioButton>("radioButtonGuiaNada").Checked = true;
        Assert.Contains("TypeGuie " + (int)TypesPoint.TypeCuves.Nada, File.ReadAllText(Path.Combine(Jobs, "Lote1.rmap")));
        Get<RadioButton>("radioButtonCurvaLinea").Checked = true;
        Assert.Contains("TypeGuie " + (int)TypesPoint.TypeCuves.Line, File.ReadAllText(Path.Combine(Jobs, "Lote1.rmap")));
    }

    [Fact]
    public void AJobWithoutHeadLineShowsNoWorkedPercent()
    {
        // Without the eHead2 file, both percent tiles show 0.000.
        File.Delete(Path.Combine(Jobs, "Lote1.eHead2"));
        Select(F.listViewJob, "Lote1");
        Assert.Equal("0.000", Dato("TFPB_StdJob6"));
        Assert.Equal("0.000", Dato("TFPB_StdApp5"));
    }

    [Fact]
    public void UsbCopySavesTheScreenAndTheBmp20cm()
    {
        Pump(1500, () => false);
        Assert.Contains("Seleccione una labor", Press("TFPS_OptionsJob_UpdateToUSB_Click", Modal.Yes));
        File.WriteAllText(Path.Combine(Jobs, "Lote1.bmp20cm"), "x");
        Select(F.listViewJob, "Lote1");
        // With a job selected and the folder present, the press hides the list and opens no modal
        // form.
        Press("TFPS_OptionsJob_UpdateToUSB_Click");
        Assert.False(F.listViewJob.Visible);
        // A folder that does not exist makes the key show the missing USB message.
        _BackInfoSect.BackInfoSect.DriveUSB = Usb + "-no";
        Assert.Contains("No se encuentra la memoria USB", Press("TFPS_OptionsJob_UpdateToUSB_Click", Modal.Yes));
        _BackInfoSect.BackInfoSect.DriveUSB = Usb;
        string jpeg = Path.Combine(Usb, "Lote1.jpeg");
        string seen = Press("TFPS_OptionsJob_UpdateToUSB_Click");
        // The JPEG is written after the press returns. Waiting up to 5 s inside Modal.Run answers
        // the "Pantalla copiada" message that appears meanwhile.
        seen += string.Join("\n", Modal.Run(() => Pump(5000, () => File.Exists(jpeg)), Modal.Yes).Seen);
        Assert.True(File.Exists(Path.Combine(Usb, "Lote1.bmp20cm")));
        Assert.True(File.Exists(jpeg));
        Assert.Contains("Pantalla copiada", seen);
    }

    [Fact]
    public void SelectingAMapDrawsItAndShowsItsInformation()
    {
        Tab(1);
        Select(F.listViewApp, "Dosis1");
        Assert.True(Drawn(Get<PictureBox>("pictureBoxApp"), 0xD3D3D3));
        Assert.Equal("4", Dato("TFPB_StdApp8"));
        Assert.Equal("8.280", Dato("TFPB_StdApp1"));
        Assert.Equal("115.000", Dato("TFPB_StdApp9"));
        Assert.Equal("Y: -33.20", Get<Label>("labelCoordY").Text);
        Assert.Equal("X: -60.50", Get<Label>("labelCoordX").Text);
        Press("KIT_Store_Click", Modal.Yes);
        Assert.Equal(GestionMapStates.Open, F.ResuKeyGestionApp);
        Assert.Contains("Aplicación: Dosis1", F.Text);
        Press("TFPS_OptionsApp_Calc_Click");
        Assert.Equal(GestionMapStates.Inerte, F.ResuKeyGestionApp);
    }

    [Fact]
    public void ImportFromUsbCopiesTheChosenMapAndAsksBeforeOverwriting()
    {
        Tab(1);
        _BackInfoSect.BackInfoSect.DriveUSB = Usb + "-no";
        Assert.Contains("No se encuentra la memoria USB", Press("TFPS_OptionsJob_CopyFromUSB_Click", Modal.Yes));
        _BackInfoSect.BackInfoSect.DriveUSB = Usb;
        Assert.Contains("No hay mapas", Press("TFPS_OptionsJob_CopyFromUSB_Click", Modal.Yes));
        // Dosis1's four files are copied to the USB folder as a map named Nuevo.
        foreach (string ext in new[] { ".rmap", ".rinfo", ".sshp", ".rrinf" })
            File.Copy(Path.Combine(Maps, "Dosis1" + ext), Path.Combine(Usb, "Nuevo" + ext));
        // Picks the first file in the selection form's list and closes it with OK.
        Action<Form> choose = f => { ((_SelectFile.SelectFile)f).listViewFiles.Items[0].Selected = true; f.DialogResult = DialogResult.OK; };
        Press("TFPS_OptionsJob_CopyFromUSB_Click", choose);
        Assert.Equal(new[] { "Dosis1", "Nuevo" }, F.listViewApp.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
        Assert.True(File.Exists(Path.Combine(Maps, "Nuevo.rrinf")));
        // One file is removed so the test can see whether the second import copies anything. The
        // map still exists, so the import asks before overwriting, and No leaves the deleted file
        // absent.
        File.Delete(Path.Combine(Maps, "Nuevo.sshp"));
        Assert.Contains("El archivo ya existe", Press("TFPS_OptionsJob_CopyFromUSB_Click", choose, Modal.No));
        Assert.False(File.Exists(Path.Combine(Maps, "Nuevo.sshp")));
    }

    [Fact]
    public void DoseColumnEntryIsSavedAndDropsTheTotals()
    {
        Tab(1);
        Select(F.listViewApp, "Dosis1");
        // Entering 1 saves ColDosis 1 into the rmap and deletes the rrinf totals file.
        Press("TFPS_OptionsApp_Dosis_Click", Typed("1"));
        Assert.Contains("ColDosis 1", File.ReadAllText(Path.Combine(Maps, "Dosis1.rmap")));
        Assert.False(File.Exists(Path.Combine(Maps, "Dosis1.rrinf")));
        // Cancel keeps the stored column at 1, although the text was changed to 0.
        Press("TFPS_OptionsApp_Dosis_Click", f => { ((CMensajesFP.CCargarText)f).TextIn.Text = "0"; f.DialogResult = DialogResult.Cancel; });
        Assert.Contains("ColDosis 1", File.ReadAllText(Path.Combine(Maps, "Dosis1.rmap")));
    }

    [Fact]
    public void TotalsKeyComputesAndSavesAreaFertiliserAndAverageDose()
    {
        Tab(1);
        Select(F.listViewApp, "Dosis1");
        Press("TFPS_OptionsApp_InfoTot_Click");
        _ShpApp.CInfoMapSave saved = new _ShpApp.CInfoMapSave();
        Assert.True(saved.GetFromFile("Dosis1"));
        Assert.InRange(saved.Info.AreaTotal, 7f, 9.5f);
        Assert.InRange(saved.Info.DosisPromedio, 100f, 140f);
        // The saved average dose must equal the total fertiliser divided by the area, to 3 decimal
        // places.
        Assert.Equal(saved.Info.FertilizanteTotal / saved.Info.AreaTotal, saved.Info.DosisPromedio, 3);
        Assert.Equal(saved.Info.AreaTotal.ToString("0.000"), Dato("TFPB_StdApp1"));
    }

    [Fact]
    public void ConfigureSavesTheDoseColumn()
    {
        Tab(1);
        // Sets the column to 2 and presses OK. The static setting and ShpApp.DosisCol both change,
        // and the reload below reads 2 back.
        Press("TFPS_OptionsApp_Configure_Click", f => { ((_ConfShpApp.ConfShpApp)f).NumColumnaDosis.Value = 2; ((_ConfShpApp.ConfShpApp)f).ButtonOK.PerformClick(); });
        Assert.Equal(2, _BackInfoShpApp.BackInfoShpApp.ColumnaDosis);
        Assert.Equal(2, _ShpApp.ShpApp.DosisCol);
        _BackInfoShpApp.BackInfoShpApp.GetInfoFromRegistry();
        Assert.Equal(2, _BackInfoShpApp.BackInfoShpApp.ColumnaDosis);
    }

    [Fact]
    public void EraseSelectedMapAndEraseAllMaps()
    {
        Tab(1);
        // An empty rinfo and a second map B.rmap are written. Switching tabs away and back makes
        // the list show them.
        File.WriteAllText(Path.Combine(Maps, "Dosis1.rinfo"), "");
        File.WriteAllText(Path.Combine(Maps, "B.rmap"), "ShpApp");
        Tab(0);
        Tab(1);
        Select(F.listViewApp, "Dosis1");
        // Erasing the selected map removes every Dosis1 file and leaves B.rmap. Erasing all maps
        // then empties the folder and the list.
        Press("TFPS_OptionsJobApp_Reduccion_MouseDown", Modal.Yes);
        Assert.Equal(new[] { "B.rmap" }, Names(Maps));
        Press("TFPS_OptionsJobApp_Ampliacion_MouseDown", Modal.Yes);
        Assert.Empty(Directory.GetFiles(Maps));
        Assert.Empty(F.listViewApp.Items);
    }

    [Fact]
    public void ExitClosesAfterItsTimer()
    {
        // The exit key does not dispose the form at once. A timer closes it, so the test waits up
        // to 3 s.
        Press("TFPS_OptionsJob_Exit_Click");
        Assert.False(F.IsDisposed);
        Pump(3000, () => F.IsDisposed);
        Assert.True(F.IsDisposed);
    }
}
