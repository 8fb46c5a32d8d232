/*
 * Tests the job and map file code against fresh copies of the shipped test data. MapJob reads job
 * files, CurvaClass reads guide lines, SeriInfo reads per-job totals and ShpApp reads dose maps.
 * MapJob, CurvaClass and ShpApp are used through static members, so each test first points
 * PathWorks at its own copy, and the tests depend on running one at a time, which the
 * assembly-level CollectionBehavior attribute provides. Results are checked three ways: through
 * return codes, through save-and-reload round trips, and through the pixels of rendered bitmaps.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;
using _MapJob;
using _Curvas;
using _SeriInfoSect;
using _ShpApp;

public class MapDataTests
{
    /// <summary>
    /// Shared root for all copies. Each copy gets its own GUID subfolder beneath it.
    /// </summary>
    static readonly string Raiz = Path.Combine(Path.GetTempPath(), "MapDataTests");

    /// <summary>
    /// Runs once, before the class is first used. Leftovers from an earlier run are removed, while
    /// copies made during this run stay until the next run.
    /// </summary>
    static MapDataTests()
    {
        if (Directory.Exists(Raiz)) Directory.Delete(Raiz, true);
    }

    // A fresh copy of tests/data/<Sub> (jobs or maps), since the tests write into it. CodeBase: xunit shadow-copies.
    static string Copia(string Sub)
    {
        // Goes three folders up from the folder holding the test assembly, then into data/<Sub>. A
        // different build output depth would make Origen point somewhere else.
        string Origen = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MapDataTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "data", Sub);
        // The "N" format gives 32 hex digits without hyphens. Each call gets a new folder, so no
        // test sees another test's writes.
        string Destino = Path.Combine(Raiz, Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Destino);
        // Only top-level files are copied, not subfolders.
        foreach (string Archivo in Directory.GetFiles(Origen))
            File.Copy(Archivo, Path.Combine(Destino, Path.GetFileName(Archivo)));
        return Destino;
    }

    /// <summary>
    /// Points MapJob at a new copy of the job data, allows saving and loads job Lote1, failing the
    /// test unless the load returns OK. Returns the copy's folder for SeriInfo.
    /// </summary>
    static string LoadJob()
    {
        MapJob.PathWorks = Copia("jobs");
        // Set before the load so that tests which save really write the file.
        // JobAndInfoSaveLoadRoundTrip shows that a save with this flag false leaves the file
        // unchanged.
        MapJob.EnableSaveToFile = true;
        Assert.Equal(ErrorsMap.OK, MapJob.LoadListsFromFileV1("Lote1"));
        return MapJob.PathWorks;
    }

    /// <summary>
    /// Loads map Nombre from ShpApp.PathWorks and draws it into a new 210×210 bitmap, which the
    /// caller disposes. ShpApp's static drawing target, image size and centring are set before the
    /// load.
    /// </summary>
    static Bitmap LoadAndDrawMap(string Nombre)
    {
        Bitmap Imagen = new Bitmap(210, 210);
        ShpApp.Grf = Graphics.FromImage(Imagen);
        ShpApp.SizeImage = Imagen.Size;
        ShpApp.ToReferenceToCentro = true;
        ShpApp.LoadListsFromFile(Nombre, false, default(TypesPoint.CPointD));
        // Fails the test here, before anything is drawn, if the load reported an error.
        Assert.Equal(ErrorsShpApp.ErrorNone, ShpApp.InfoMap.ErrorsShp);
        ShpApp.DrawPolygonsGrfLight();
        return Imagen;
    }

    [Fact]
    public void ShippedJobLoadsWithGuidesAndInfo()
    {
        LoadJob();
        // Values from the shipped Lote1 job: guide type 1, 10 m working width, centre at UTM
        // 600024 E, 6320050 N. The last argument of Equal is the number of decimal places
        // compared.
        Assert.Equal(1, MapJob.MainFileHeader.TypeGuie);
        Assert.Equal(10f, MapJob.WidthWork);
        Assert.Equal(600024d, MapJob.PointCentralUtmShape.X, 6);
        Assert.Equal(6320050d, MapJob.PointCentralUtmShape.Y, 6);
        CurvaClass.LoadListsFromFile("Lote1");
        // 200 m × 100 m = 20,000 m² = 2 ha, compared to 4 decimal places.
        Assert.Equal(2f, CurvaClass.Hectareas, 4);   // head line: a 200 m x 100 m rectangle
        // Reads from the copy folder that LoadJob set.
        SeriInfo Info = new SeriInfo(MapJob.PathWorks);
        Assert.True(Info.GetFromFile("Lote1"));
        Assert.Equal(2.75f, Info.MainInfoCompu.LoteMap.Tiempo);
        Assert.Equal(0.35f, Info.MainInfoCompu.LoteMap.Fertilizante);
        // A missing job returns false and also clears the values loaded before, so Tiempo drops
        // from 2.75 to 0.
        Assert.False(Info.GetFromFile("NoJob"));
        Assert.Equal(0f, Info.MainInfoCompu.LoteMap.Tiempo);
    }

    [Fact]
    public void JobAndInfoSaveLoadRoundTrip()
    {
        string Carpeta = LoadJob();
        MapJob.MainFileHeader.TypeGuie = 2;
        MapJob.EnableSaveToFile = false;
        // With saving off, SaveListsToFileV1 still returns OK, yet the reload shows guide type 1
        // again. So OK here does not mean the file was written.
        Assert.Equal(ErrorsMap.OK, MapJob.SaveListsToFileV1(false));
        MapJob.LoadListsFromFileV1("Lote1");
        Assert.Equal(1, MapJob.MainFileHeader.TypeGuie);   // not written without EnableSaveToFile
        MapJob.EnableSaveToFile = true;
        // Second save with saving on: guide type 2 and width 12.5 survive the reload, and the
        // centre is unchanged.
        MapJob.MainFileHeader.TypeGuie = 2;
        MapJob.WidthWork = 12.5f;
        Assert.Equal(ErrorsMap.OK, MapJob.SaveListsToFileV1(false));
        MapJob.LoadListsFromFileV1("Lote1");
        Assert.Equal(2, MapJob.MainFileHeader.TypeGuie);
        Assert.Equal(12.5f, MapJob.WidthWork);
        Assert.Equal(600024d, MapJob.PointCentralUtmShape.X, 6);
        // Clearing and then saving writes a job with no polygons. The centre reads back as 0,
        // while the header's guide type 2 is kept.
        MapJob.ClearAllLists();
        MapJob.SaveListsToFileV1(false);
        MapJob.LoadListsFromFileV1("Lote1");
        Assert.Equal(0d, MapJob.PointCentralUtmShape.X);   // no polygons left
        Assert.Equal(2, MapJob.MainFileHeader.TypeGuie);

        // Round trip under the new name Lote2. A second instance reads it back, so the values
        // cannot come from the writer's memory.
        SeriInfo Info = new SeriInfo(Carpeta);
        Info.MainInfoCompu.LoteMap.Hectareas = 1.5f;
        Info.MainInfoCompu.LoteMap.SpeedMaxima = 9.25f;
        Info.MainInfoCompu.LoteMap.Fertilizante = 12f;
        Info.MainInfoCompu.LoteMap.Tiempo = 0.5f;
        Assert.True(Info.Save("Lote2"));
        SeriInfo Leido = new SeriInfo(Carpeta);
        Leido.GetFromFile("Lote2");
        // Comparing arrays checks all four fields in one assertion.
        Assert.Equal(new float[] { 1.5f, 9.25f, 12f, 0.5f }, new float[] { Leido.MainInfoCompu.LoteMap.Hectareas,
            Leido.MainInfoCompu.LoteMap.SpeedMaxima, Leido.MainInfoCompu.LoteMap.Fertilizante, Leido.MainInfoCompu.LoteMap.Tiempo });
    }

    /// <summary>
    /// Cases: no file at all, a first line other than MapJob, a non-numeric TypeGuie, and a polygon
    /// with only two points.
    /// </summary>
    [Theory]
    [InlineData(null, ErrorsMap.NoOpenFile)]
    [InlineData("ShpApp\nColDosis 0\n", ErrorsMap.NoEsFileTrabajo)]
    [InlineData("MapJob\nTypeGuie x\nWidthWork 10\n", ErrorsMap.ErrorProcessDato)]
    [InlineData("MapJob\nTypeGuie 0\nWidthWork 10\nPolygon\n1 2\n3 4\n", ErrorsMap.FalloCargaPoligonos)]
    public void JobLoadFailureKinds(string Texto, ErrorsMap Esperado)
    {
        // Lote1 is loaded first, so the checks below show that a failed load also clears the
        // earlier state.
        LoadJob();
        // A null case leaves no Malo.rmap in the copy.
        if (Texto != null)
            File.WriteAllText(Path.Combine(MapJob.PathWorks, "Malo.rmap"), Texto);
        Assert.Equal(Esperado, MapJob.LoadListsFromFileV1("Malo"));
        // Guide type goes back to 0, not Lote1's 1.
        Assert.Equal(0, MapJob.MainFileHeader.TypeGuie);
        // Nothing is loaded, so a later save (a guide radio button) cannot overwrite the file.
        Assert.Equal(ErrorsMap.ErrorAlCrearArchivos, MapJob.SaveListsToFileV1(false));
    }

    [Fact]
    public void JobDrawingFitsSizeImageWithOverlapAndGuides()
    {
        LoadJob();
        // Drawing area of 300×200 px inside a 400×300 bitmap, so the bounds check can show that
        // nothing lands outside SizeImage.
        MapJob.SizeImage = new Size(300, 200);
        MapJob.EnableAllScreen = true;
        MapJob.ColorNoOverlap = Color.FromArgb(0, 200, 0);
        // The expected overlap green of 100 is ColorNoOverlap's 200 multiplied by FactorOverlap
        // 0.5.
        MapJob.FactorOverlap = 0.5f;
        using (Bitmap Imagen = new Bitmap(400, 300))
        using (Graphics Grf = Graphics.FromImage(Imagen))
        {
            Grf.Clear(Color.White);
            MapJob.DrawAllPolygonesGrf(Grf);
            // Bounding box of all non-white pixels. The start values lie outside the bitmap, so
            // the first drawn pixel replaces them.
            int MinX = 999, MinY = 999, MaxX = -1, MaxY = -1;
            for (int x = 0; x < Imagen.Width; x++)
                for (int y = 0; y < Imagen.Height; y++)
                    if (Imagen.GetPixel(x, y).ToArgb() != Color.White.ToArgb())
                    {
                        MinX = Math.Min(MinX, x); MaxX = Math.Max(MaxX, x);
                        MinY = Math.Min(MinY, y); MaxY = Math.Max(MaxY, y);
                    }
            // 28 m x 80 m of strips: the height limits the zoom, 199 px for 80 m.
            Assert.Equal(199f / 80f, MapJob.ZoomAllScreenStd, 4);
            // At 199/80 ≈ 2.4875 px per m, the 28 m width needs only about 70 of the 300 px, while
            // the 80 m height fills rows 0 to 199. The drawing therefore touches the top and
            // bottom but stays inside the width.
            Assert.True(MaxX < 300 && MaxY < 200 && MinY <= 1 && MaxY >= 197, MinX + "," + MinY + "," + MaxX + "," + MaxY);
            // Strips at x 10-20, 18-28, 28-38 m: 18-20 overlaps, 28 only touches.
            Assert.Equal(Color.FromArgb(0, 100, 0).ToArgb(), Imagen.GetPixel(137, 100).ToArgb());
            // With the centre at x 24 m placed at 150 px: pixel 137 is about 18.8 m (inside the
            // 18-20 m overlap), pixel 125 about 14 m and pixel 172 about 32.8 m, each inside a
            // single strip.
            Assert.Equal(MapJob.ColorNoOverlap.ToArgb(), Imagen.GetPixel(125, 100).ToArgb());
            Assert.Equal(MapJob.ColorNoOverlap.ToArgb(), Imagen.GetPixel(172, 100).ToArgb());

            // AB line at x 5 m and its parallels every 10 m, 1 px wide, across the 300 px image.
            Grf.Clear(Color.White);
            // The guides are drawn with the job's centre, image size and zoom, so they land in the
            // same frame as the strips.
            CurvaClass.LoadListsFromFile("Lote1");
            CurvaClass.AnchoLabor = 10f;
            // Zoom info is off and widths are 1 px, so each line crosses row 100 as a single pixel
            // and the pixel counts equal the line counts.
            CurvaClass.GuieLineZoomInfo = CurvaClass.GuieParallelZoomInfo = false;
            CurvaClass.GuieLineAnchoLine = CurvaClass.GuieParallelAnchoLine = 1f;
            CurvaClass.GuieLineColor = Color.Red;
            CurvaClass.GuieParallelColor = Color.Blue;
            CurvaClass.DrawGuieLineGrf(MapJob.PointCentralUtmShape, Grf, MapJob.SizeImage, MapJob.ZoomAllScreenStd);
            int Lineas = 0, Paralelas = 0;
            for (int x = 0; x < 300; x++)
            {
                if (Imagen.GetPixel(x, 100).ToArgb() == Color.Red.ToArgb()) Lineas++;
                if (Imagen.GetPixel(x, 100).ToArgb() == Color.Blue.ToArgb()) Paralelas++;
            }
            Assert.Equal(1, Lineas);
            // At 2.4875 px/m the 300 px row spans about -36.3 to 84.3 m around 24 m. That holds
            // lines at -35, -25, …, 75: twelve positions, one of which is the red AB line at 5 m.
            Assert.Equal(11, Paralelas);   // x -35 to 75 m on screen without the AB line
        }
    }

    [Fact]
    public void ShippedMapInfoAndColourDoseRoundTrip()
    {
        // Each map test works on its own fresh copy of the maps folder.
        ShpApp.PathWorks = Copia("maps");
        ShpApp.DosisCol = 1;
        using (Bitmap Imagen = LoadAndDrawMap("Dosis1"))
        {
            Assert.Equal(0, ShpApp.MainFileHeader1.ColDosis);   // the map's header wins over DosisCol
            // Four shapes, with the centre in degrees compared to 9 decimal places.
            Assert.Equal(4, ShpApp.InfoMap.CountShapes);
            Assert.Equal(-60.502d, ShpApp.InfoMap.PointCentralGrade.X, 9);
            Assert.Equal(-33.201d, ShpApp.InfoMap.PointCentralGrade.Y, 9);
            // 0.004 degrees of longitude at 33.2 S (373 m) plus 222 m x sin(1.37): grid convergence 2.5 degrees off the zone centre
            Assert.InRange(ShpApp.InfoMap.WidthUtmMaxX, 377d, 379.5d);
            // Quadrants: top-left 140, top-right 100, bottom-left 100, bottom-right 120; grey outside.
            Assert.Equal(0xD3D3D3, Imagen.GetPixel(5, 5).ToArgb() & 0xFFFFFF);
            // The grey outside the shapes maps to dose 0.
            Assert.Equal(0f, ShpApp.GetDosisFromColorV2(0xD3D3D3));
            // One sample pixel per quadrant of the 210 px image, at x 50 or 160 and y 80 or 130.
            Assert.Equal(140f, ShpApp.GetDosisFromColorV2(Imagen.GetPixel(50, 80).ToArgb() & 0xFFFFFF));
            Assert.Equal(100f, ShpApp.GetDosisFromColorV2(Imagen.GetPixel(160, 80).ToArgb() & 0xFFFFFF));
            Assert.Equal(100f, ShpApp.GetDosisFromColorV2(Imagen.GetPixel(50, 130).ToArgb() & 0xFFFFFF));
            Assert.Equal(120f, ShpApp.GetDosisFromColorV2(Imagen.GetPixel(160, 130).ToArgb() & 0xFFFFFF));
            // The manager's pixel count (TFPS_OptionsApp_InfoTot) gives the map's area and mean dose.
            double AreaPixel = Math.Pow(ShpApp.InfoMap.WidthUtmMaxX / 210d, 2d) / 10000d, Area = 0d, Fert = 0d;
            for (int x = 0; x < 210; x++)
                for (int y = 0; y < 210; y++)
                {
                    // Masking with 0xFFFFFF drops the alpha byte, so only RGB is compared.
                    int ColorPixel = Imagen.GetPixel(x, y).ToArgb() & 0xFFFFFF;
                    if (ColorPixel != 0xD3D3D3) { Area += AreaPixel; Fert += AreaPixel * ShpApp.GetDosisFromColorV2(ColorPixel); }
                }
            Assert.InRange(Area, 8.1d, 8.45d);   // 373 m x 222 m
            // If the four quadrants have equal area, 140, 100, 100 and 120 average to 115, the
            // middle of the accepted range.
            Assert.InRange(Fert / Area, 114d, 116d);
        }
        // A new dose column in the header gives new colours and doses (column 1: 50 60 70 80).
        ShpApp.MainFileHeader1.ColDosis = 1;
        // Only the header is written back into Dosis1.rmap. The reload below reads ColDosis 1 from
        // it even though DosisCol is now 0.
        Assert.True(ShpApp.MainFileHeader1.SaveMainFileHeader(Path.Combine(ShpApp.PathWorks, "Dosis1.rmap")));
        ShpApp.DosisCol = 0;
        using (Bitmap Imagen = LoadAndDrawMap("Dosis1"))
        {
            Assert.Equal(1, ShpApp.MainFileHeader1.ColDosis);
            // Top-left and top-right now read 70 and 80 from column 1.
            Assert.Equal(70f, ShpApp.GetDosisFromColorV2(Imagen.GetPixel(50, 80).ToArgb()));
            Assert.Equal(80f, ShpApp.GetDosisFromColorV2(Imagen.GetPixel(160, 80).ToArgb()));
        }
    }

    [Fact]
    public void MapTotalsSaveLoadRoundTrip()
    {
        ShpApp.PathWorks = Copia("maps");
        // Reset first, so the values checked come from the file.
        ShpApp.InfoMapSave.Reset();
        Assert.True(ShpApp.InfoMapSave.GetFromFile("Dosis1"));
        // The area stored with the shipped map, matching the roughly 8.28 ha that the pixel count
        // estimates.
        Assert.Equal(8.28f, ShpApp.InfoMapSave.Info.AreaTotal);
        ShpApp.InfoMapSave.Info.AreaTotal = 3.5f;
        ShpApp.InfoMapSave.Info.FertilizanteTotal = 420f;
        ShpApp.InfoMapSave.Info.DosisPromedio = 120f;
        Assert.True(ShpApp.InfoMapSave.SaveToFile("Dosis2"));
        ShpApp.InfoMapSave.Reset();
        // A missing map returns false and leaves the zeros from Reset.
        Assert.False(ShpApp.InfoMapSave.GetFromFile("NoMap"));
        Assert.Equal(0f, ShpApp.InfoMapSave.Info.AreaTotal);
        ShpApp.InfoMapSave.GetFromFile("Dosis2");
        Assert.Equal(new float[] { 3.5f, 420f, 120f }, new float[] { ShpApp.InfoMapSave.Info.AreaTotal,
            ShpApp.InfoMapSave.Info.FertilizanteTotal, ShpApp.InfoMapSave.Info.DosisPromedio });
    }

    /// <summary>
    /// Rmap null keeps the shipped header and Sshp null keeps the shipped shapes, while an empty
    /// Sshp deletes the shapes file. Cases: missing shapes, a header not starting with ShpApp, a
    /// bad ColDosis, a Point shape, an unreadable coordinate, a two-point polygon, and dose column
    /// 2 with the shipped shapes.
    /// </summary>
    [Theory]
    [InlineData(null, "", ErrorsShpApp.ErrorOpenFile)]
    [InlineData("Mapa\n", null, ErrorsShpApp.ErrorHeader)]
    [InlineData("ShpApp\nColDosis x\n", null, ErrorsShpApp.ErrorHeader)]
    [InlineData(null, "Point\nDosis 1\n-60 -33\n", ErrorsShpApp.ErrorTypeShape)]
    [InlineData(null, "Polygon\nDosis 1\n-60 x\n", ErrorsShpApp.ErrorReadShp)]
    [InlineData(null, "Polygon\nDosis 1\n-60 -33\n-60.1 -33\n", ErrorsShpApp.ErrorPolygons)]
    [InlineData("ShpApp\nColDosis 2\n", null, ErrorsShpApp.ErrorPolygons)]
    public void MapLoadFailureKinds(string Rmap, string Sshp, ErrorsShpApp Esperado)
    {
        ShpApp.PathWorks = Copia("maps");
        string Base = Path.Combine(ShpApp.PathWorks, "Dosis1");
        if (Rmap != null) File.WriteAllText(Base + ".rmap", Rmap);
        if (Sshp == "") File.Delete(Base + ".sshp");
        else if (Sshp != null) File.WriteAllText(Base + ".sshp", Sshp);
        ShpApp.LoadListsFromFile("Dosis1", false, default(TypesPoint.CPointD));
        Assert.Equal(Esperado, ShpApp.InfoMap.ErrorsShp);
        // Every failing load leaves no shapes counted.
        Assert.Equal(0, ShpApp.InfoMap.CountShapes);
    }
}
