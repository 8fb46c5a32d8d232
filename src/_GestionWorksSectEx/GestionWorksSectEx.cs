/*
 * Form that lists the stored jobs and applications, shows a preview of the selected one, and lets
 * the user choose, create, rename, reset, delete or exchange them with a USB drive. Settings are
 * read from the registry into BackInfoSect and BackInfoShpApp. AplicarConfiguracion then copies
 * them into the static MapJob, ShpApp and CurvaClass classes, which load files by name and draw
 * into the bitmaps behind pictureBoxJob and pictureBoxApp. Selecting a job runs LoadSectFromFile,
 * which fills the map, the guide choice and the value tiles; selecting an application runs
 * ApShpApp_Update. The choice made is left in the public Resu fields, and Exit or a new job name
 * hides the controls and starts timerExit, which closes the form. Visible text comes from
 * KeysApp.cfg through ReadKeySect, indexed by key row and by BackInfoSect.Idioma.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using TeclaFP_B_V1 = _TeclaFP_B_V1;
using TeclaFPSimple = _TeclaFPSimple;
using KeyImg2Txt = _KeyImg2Txt;
using SeriInfoSect = _SeriInfoSect;
using BackInfoSect = _BackInfoSect;
using BackInfoShpApp = _BackInfoShpApp;
using MapJob = _MapJob;
using ShpApp = _ShpApp;
using Curvas = _Curvas;
using SelectFile = _SelectFile;
using ConfShpApp = _ConfShpApp;
//----------------------------------------------------------------
namespace _GestionWorksSectEx
{
/// <summary>
/// Both tabs share the right-hand panelOptionsJob, whose buttons act by
/// tabControlScreen.SelectedIndex: index 0 is the job tab and index 1 the application tab.
/// </summary>
public class GestionWorksSectEx : System.Windows.Forms.Form
{
    /// <summary>
    /// Raster operation passed to BitBlt in SaveBmp; SrcCopy copies the source pixels straight onto
    /// the destination.
    /// </summary>
    private enum Win32Consts : uint { SrcCopy = 0x00CC0020 }
    //--------------------------------------------------
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Holds one item per .rmap file in FolderWorks, filled by UpdateLists; every job action takes
    /// the single selected item's Text as the bare job name.
    /// </summary>
    public System.Windows.Forms.ListView listViewJob;
    /// <summary>
    /// Holds the one image added in the constructor, which every job item uses as ImageIndex 0.
    /// </summary>
    private System.Windows.Forms.ImageList imageListJob;
    /// <summary>
    /// Command column added straight to the form rather than to a tab page, so it stays visible on
    /// both tabs.
    /// </summary>
    private System.Windows.Forms.Panel panelOptionsJob;
    /// <summary>
    /// TFPB_Std1 to TFPB_Std4, TFPB_StdJob6 and TFPB_StdApp5 to TFPB_StdApp7 sit in panelCmdUsb on
    /// the job tab; they start disabled, and LoadSectFromFile enables them and writes their UDato.
    /// </summary>
    private TeclaFP_B_V1.TeclaFPB TFPB_Std2;
    /// <summary>
    /// Its click wipes the selected job's map and counters to zero; a new job name is asked for
    /// through KIT_Cancel and Job_New instead.
    /// </summary>
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsJob_New;
    /// <summary>
    /// Its click renames every file of the selected job to a name typed by the user.
    /// </summary>
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsJob_Copy;
    /// <summary>
    /// Its click only sets ResuKeyGestionJob back to Inerte.
    /// </summary>
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsJob_Erased;
    private TeclaFP_B_V1.TeclaFPB TFPB_Std3;
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsJob_Exit;
    private TeclaFP_B_V1.TeclaFPB TFPB_Std4;
    private TeclaFP_B_V1.TeclaFPB TFPB_Std1;
    /// <summary>
    /// The four radio buttons in panelTypeCurve pick the guide type stored in the job header; the
    /// panel stays disabled until LoadSectFromFile has loaded a job.
    /// </summary>
    private System.Windows.Forms.RadioButton radioButtonCurvaEntera;
    private System.Windows.Forms.RadioButton radioButtonCurvaPorcentaje;
    private System.Windows.Forms.Panel panelTypeCurve;
    private System.Windows.Forms.RadioButton radioButtonCurvaLinea;
    private System.Windows.Forms.RadioButton radioButtonGuiaNada;
    /// <summary>
    /// Ticks every 1000 ms from the end of the constructor and swaps the USB button image by
    /// whether BackInfoSect.DriveUSB exists.
    /// </summary>
    private System.Windows.Forms.Timer timer1;
    /// <summary>
    /// Acts only on the job tab, through Job_Copy.
    /// </summary>
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsJob_UpdateToUSB;
    /// <summary>
    /// Acts only on the application tab, copying a chosen .rmap set from the USB drive.
    /// </summary>
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsJob_CopyFromUSB;
    private System.Windows.Forms.Panel panelCmdUsb;
    private System.Windows.Forms.Panel panelOptionsConfigur;
    /// <summary>
    /// Closes the form 300 ms after being enabled; Exit and Job_New enable it right after
    /// ShowMenu(false).
    /// </summary>
    private System.Windows.Forms.Timer timerExit;
    /// <summary>
    /// Switching tabs reloads the list of the tab now shown.
    /// </summary>
    private System.Windows.Forms.TabControl tabControlScreen;
    private System.Windows.Forms.TabPage tabPageJob;
    private System.Windows.Forms.TabPage tabPageApp;
    /// <summary>
    /// Its Image is a bitmap that ScreenOptions replaces at the box's current size; a click toggles
    /// the enlarged view.
    /// </summary>
    private System.Windows.Forms.PictureBox pictureBoxJob;
    private TeclaFP_B_V1.TeclaFPB TFPB_StdJob6;
    /// <summary>
    /// Holds one item per .rmap file in FolderApplication, filled by LoadListApplication.
    /// </summary>
    public System.Windows.Forms.ListView listViewApp;
    /// <summary>
    /// Shows the bitmap that grApp draws into; StretchImage scales it to the box.
    /// </summary>
    private System.Windows.Forms.PictureBox pictureBoxApp;
    private TeclaFP_B_V1.TeclaFPB TFPB_StdApp3;
    private TeclaFP_B_V1.TeclaFPB TFPB_StdApp4;
    private TeclaFP_B_V1.TeclaFPB TFPB_StdApp2;
    /// <summary>
    /// TFPB_StdApp1, TFPB_StdApp0, TFPB_StdApp9 and TFPB_StdApp8 show total area, total fertilizer,
    /// mean dose and shape count, written by ApShpApp_UpdateShpInfo.
    /// </summary>
    private TeclaFP_B_V1.TeclaFPB TFPB_StdApp1;
    private TeclaFP_B_V1.TeclaFPB TFPB_StdApp8;
    private TeclaFP_B_V1.TeclaFPB TFPB_StdApp9;
    private TeclaFP_B_V1.TeclaFPB TFPB_StdApp0;
    /// <summary>
    /// Timer with two roles: its first tick refreshes the job list once, and later ticks run the
    /// screen capture that Job_Copy requests through CopiarAUsb.
    /// </summary>
    private System.Windows.Forms.Timer timerUsb;
    private System.Windows.Forms.ImageList imageListApp;
    /// <summary>
    /// On the application tab it shows the shown application's name and the creation time of its
    /// .rmap file.
    /// </summary>
    private System.Windows.Forms.Label labelUsb;
    /// <summary>
    /// On the job tab it shows the loaded job's name and the creation time of its .rmap file.
    /// </summary>
    private System.Windows.Forms.Label labelApLoaded;
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsJob_Configure;
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsApp_Calc;
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsApp_Dosis;
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsApp_InfoTot;
    /// <summary>
    /// labelCoordY and labelCoordX show ShpApp's central point with two decimals after each
    /// application load.
    /// </summary>
    private System.Windows.Forms.Label labelCoordY;
    private System.Windows.Forms.Label labelCoordX;
    private TeclaFP_B_V1.TeclaFPB TFPB_StdApp5;
    private TeclaFP_B_V1.TeclaFPB TFPB_StdApp6;
    private TeclaFP_B_V1.TeclaFPB TFPB_StdApp7;
    /// <summary>
    /// Toggles panelOptionsJobApp, the pop-up holding the two delete buttons.
    /// </summary>
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsApp_DelSelect;
    /// <summary>
    /// Hidden pop-up placed on the form itself; Reduccion deletes the selected item and Ampliacion
    /// deletes every file in the current tab's folder, then the pop-up hides again.
    /// </summary>
    private System.Windows.Forms.Panel panelOptionsJobApp;
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsJobApp_Reduccion;
    private TeclaFPSimple.TeclaFPSimple TFPS_OptionsJobApp_Ampliacion;
    /// <summary>
    /// Records the selected job or application as opened, chosen by the current tab.
    /// </summary>
    private KeyImg2Txt.KeyImg2Txt KIT_Store;
    /// <summary>
    /// On the job tab this starts Job_New; on the application tab its click does nothing.
    /// </summary>
    private KeyImg2Txt.KeyImg2Txt KIT_Cancel;
    /// <summary>
    /// Full job folder path ending in a backslash, built in the constructor below the program
    /// folder.
    /// </summary>
    private string FolderWorks;
    /// <summary>
    /// Full application folder path ending in a backslash, built the same way as FolderWorks.
    /// </summary>
    private string FolderApplication;
    private System.Windows.Forms.Panel panelInfoSost;
    //--------------------------------------------------
    private string AppPath;
    private string AppFolderApp;
    /// <summary>
    /// Per-job counters (LoteMap) bound to FolderWorks; read by job name in LoadSectFromFile and
    /// written by TFPS_OptionsJob_New_Click.
    /// </summary>
    private SeriInfoSect.SeriInfo HarvInfoCompu;
    //--------------------------------------------------
    //Tipo de curva a dibujarse en el area de mapa
    private TypesPoint.TypeCuves TypeCurveToDraw;    
    //---------------------------------------
    private System.Drawing.Graphics grJob;
    /// <summary>
    /// Graphics over pictureBoxApp's bitmap, created once in the constructor and handed to
    /// ShpApp.Grf by AplicarConfiguracion; grApp.Clear in ApShpApp_Update blanks that same bitmap.
    /// </summary>
    private System.Drawing.Graphics grApp;
    /// <summary>
    /// One helper for the form's lifetime; MostrarOK calls pass the language and two numeric keys,
    /// and the bool that MostrarSiNo returns gates every delete, wipe, rename and overwrite.
    /// </summary>
    private CMensajesFP.Mensaje Mens1 = new CMensajesFP.Mensaje();
    //---------------- var de salida
    public string ResuItemSelectedJob;
    /// <summary>
    /// Name of the application picked by Application_Load; read together with ResuKeyGestionApp.
    /// </summary>
    public string ResuItemSelectedApp;
    /// <summary>
    /// Name of the range file picked in TFPS_OptionsApp_Short_Click.
    /// </summary>
    public string ResuItemSelectedRange;
    /// <summary>
    /// Inerte, Open or New; UpdateLabelTitle turns it into the job half of the window title.
    /// </summary>
    public GestionMapStates ResuKeyGestionJob;
    /// <summary>
    /// Inerte or Open; UpdateLabelTitle turns it into the application half of the window title.
    /// </summary>
    public GestionMapStates ResuKeyGestionApp;
    public GestionMapStates ResuKeyGestionRange;
    //----------------------------------------------
    private bool FirstTime = true;
    /// <summary>
    /// True while the job picture fills the tab; toggled by clicks on the form or picture and set
    /// by Job_Copy.
    /// </summary>
    private bool FlipState;
    private int DataInFile;
    /// <summary>
    /// Set by Job_Copy; while it is true, a timerUsb tick writes the screen capture to the USB
    /// drive.
    /// </summary>
    private bool CopiarAUsb;
    //--------------------------
    [System.Runtime.InteropServices.DllImport("coredll.dll")]
    private extern static int BitBlt(System.IntPtr hDestDc,int X,
                 int Y,int W,int H,System.IntPtr hSrcDc, int XSrc,
                 int YSrc, Win32Consts rop);
      /// <summary>
      /// coredll.dll is the Windows CE system library; GetDC with a zero handle returns the whole
      /// screen's device context, which SaveBmp copies from.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("coredll.dll")]
      private extern static System.IntPtr GetDC(System.IntPtr hwnd);
      /// <summary>
      /// Every GetDC in SaveBmp is paired with this call in its finally block, so the screen DC is
      /// returned even when BitBlt fails.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("coredll.dll")]
      private extern static int ReleaseDC(System.IntPtr hwnd, IntPtr hdc);
    //--------------------------
public GestionWorksSectEx(string FolderJob, string FolderApp, bool FileIsOpen)
    {
        AppFolderApp = FolderApp;
        // Program folder, taken from the file location of the executing assembly; KeysApp.cfg and
        // both data folders are found under it.
        AppPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        // For AppPath "\App" and FolderJob "Jobs" this gives "\App\Jobs\", so later paths only add
        // a name and an extension.
        FolderWorks = AppPath + "\\" + FolderJob + "\\";
        FolderApplication = AppPath + "\\" + FolderApp + "\\";

        // HarvInfoCompu is bound to the job folder; its GetFromFile and Save then take bare job
        // names.
        HarvInfoCompu = new SeriInfoSect.SeriInfo(FolderWorks);
   
        // All three states start at Inerte, so a form closed without any choice reports none.
        ResuKeyGestionApp = GestionMapStates.Inerte;
        ResuKeyGestionJob = GestionMapStates.Inerte;
        ResuKeyGestionRange = GestionMapStates.Inerte;
        // Controls must exist before anything below touches them; the two registry reads that
        // follow supply Idioma, the folder settings and the colours used by every later step.
        InitializeComponent();
        //------------------
        BackInfoSect.BackInfoSect.GetInfoFromRegistry();
        //
        BackInfoShpApp.BackInfoShpApp.GetInfoFromRegistry();
        //-------------------------------------------
        imageListJob.Images.Add(RutaRsx.Resource1.Job_32);
        //----------------------------------
        pictureBoxJob.Image = new System.Drawing.Bitmap(pictureBoxJob.Width,
                                                        pictureBoxJob.Height);
        // grJob draws into the bitmap now shown by pictureBoxJob; ScreenOptions later swaps both
        // for a new pair.
        grJob = System.Drawing.Graphics.FromImage(pictureBoxJob.Image);
        grJob.Clear(System.Drawing.Color.White);
        //----------------------------------
        imageListApp.Images.Add(RutaRsx.Resource1.Fert_30);
        //----------------------------------
        pictureBoxApp.Image = new System.Drawing.Bitmap(pictureBoxApp.Width,
                                                        pictureBoxApp.Height);
        // grApp must exist before AplicarConfiguracion runs, because that call hands it to
        // ShpApp.Grf.
        grApp = System.Drawing.Graphics.FromImage(pictureBoxApp.Image);
        grApp.Clear(System.Drawing.Color.White);
        //----------------------------------
        KIT_Cancel.Text0 = ReadKeySect(683, BackInfoSect.BackInfoSect.Idioma);
        // ReadKeySect returns "-" when the key file or the field is missing, so a bad KeysApp.cfg
        // shows dashes instead of failing.
        KIT_Cancel.Text1 = ReadKeySect(682, BackInfoSect.BackInfoSect.Idioma);
        KIT_Store.Text0 = ReadKeySect(474, BackInfoSect.BackInfoSect.Idioma);        
        //----------------------------------
        AplicarConfiguracion();
        //-----------------------------------
        TFPB_StdJob6.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        // Each value tile gets the registry language, replacing the designer values of 1 on the
        // job tiles and -1 on the application tiles.
        TFPB_StdApp5.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_StdApp6.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_StdApp7.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_Std1.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_Std4.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_Std3.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_Std2.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_StdApp1.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_StdApp0.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_StdApp9.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_StdApp8.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_StdApp2.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_StdApp3.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        TFPB_StdApp4.UIdioma = BackInfoSect.BackInfoSect.Idioma;
        //---------------------------
        tabControlScreen.TabPages[0].Text = ReadKeySect(272,BackInfoSect.BackInfoSect.Idioma);
        // Tab captions, the form title and the four radio button texts are replaced by language
        // keys, overwriting the designer's fixed texts.
        tabControlScreen.TabPages[1].Text = ReadKeySect(273,BackInfoSect.BackInfoSect.Idioma);
        this.Text = ReadKeySect(27,BackInfoSect.BackInfoSect.Idioma);
        radioButtonGuiaNada.Text = ReadKeySect(281,BackInfoSect.BackInfoSect.Idioma);
        radioButtonCurvaLinea.Text = ReadKeySect(282,BackInfoSect.BackInfoSect.Idioma);
        radioButtonCurvaPorcentaje.Text = ReadKeySect(283,BackInfoSect.BackInfoSect.Idioma);
        radioButtonCurvaEntera.Text = ReadKeySect(284,BackInfoSect.BackInfoSect.Idioma);
        //---------------------
        if (FileIsOpen)
        {
            //Cargar el archivo que estaba cargado por ultima vez
            LoadSectFromFile(BackInfoSect.BackInfoSect.FileToJob);
        }
        else
        { 
            // With no open job only the drawing runs; with one, LoadSectFromFile above loads
            // BackInfoSect.FileToJob and itself ends in ScreenOptions.
            ScreenOptions();
        }
        //------------
        timer1.Enabled = true;
    }
    //-----------
    //--------------------------
    protected override void Dispose( bool disposing )
    {
        if( disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }
    //-----------
    //--------------------------
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GestionWorksSectEx));
        this.listViewJob = new System.Windows.Forms.ListView();
        this.imageListJob = new System.Windows.Forms.ImageList();
        this.panelOptionsJob = new System.Windows.Forms.Panel();
        this.TFPS_OptionsJob_CopyFromUSB = new TeclaFPSimple.TeclaFPSimple();
        this.TFPS_OptionsJob_UpdateToUSB = new TeclaFPSimple.TeclaFPSimple();
        this.TFPS_OptionsApp_DelSelect = new TeclaFPSimple.TeclaFPSimple();
        this.TFPS_OptionsJob_Exit = new TeclaFPSimple.TeclaFPSimple();
        this.TFPB_Std4 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPB_Std3 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPB_Std2 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPB_Std1 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPB_StdJob6 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPB_StdApp5 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPB_StdApp6 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPB_StdApp7 = new TeclaFP_B_V1.TeclaFPB();
        this.radioButtonGuiaNada = new System.Windows.Forms.RadioButton();
        this.radioButtonCurvaLinea = new System.Windows.Forms.RadioButton();
        this.panelTypeCurve = new System.Windows.Forms.Panel();
        this.radioButtonCurvaEntera = new System.Windows.Forms.RadioButton();
        this.radioButtonCurvaPorcentaje = new System.Windows.Forms.RadioButton();
        this.timerUsb = new System.Windows.Forms.Timer();
        this.TFPS_OptionsJob_New = new TeclaFPSimple.TeclaFPSimple();
        this.TFPS_OptionsJob_Copy = new TeclaFPSimple.TeclaFPSimple();
        this.panelOptionsConfigur = new System.Windows.Forms.Panel();
        this.TFPS_OptionsJob_Erased = new TeclaFPSimple.TeclaFPSimple();
        this.panelCmdUsb = new System.Windows.Forms.Panel();
        this.timerExit = new System.Windows.Forms.Timer();
        this.tabControlScreen = new System.Windows.Forms.TabControl();
        this.tabPageJob = new System.Windows.Forms.TabPage();
        this.labelApLoaded = new System.Windows.Forms.Label();
        this.pictureBoxJob = new System.Windows.Forms.PictureBox();
        this.tabPageApp = new System.Windows.Forms.TabPage();
        this.TFPB_StdApp2 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPB_StdApp4 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPB_StdApp3 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPS_OptionsJob_Configure = new TeclaFPSimple.TeclaFPSimple();
        this.panelInfoSost = new System.Windows.Forms.Panel();
        this.labelCoordY = new System.Windows.Forms.Label();
        this.labelCoordX = new System.Windows.Forms.Label();
        this.TFPS_OptionsApp_Dosis = new TeclaFPSimple.TeclaFPSimple();
        this.TFPS_OptionsApp_InfoTot = new TeclaFPSimple.TeclaFPSimple();
        this.TFPS_OptionsApp_Calc = new TeclaFPSimple.TeclaFPSimple();
        this.labelUsb = new System.Windows.Forms.Label();
        this.TFPB_StdApp1 = new TeclaFP_B_V1.TeclaFPB();
        this.listViewApp = new System.Windows.Forms.ListView();
        this.imageListApp = new System.Windows.Forms.ImageList();
        this.pictureBoxApp = new System.Windows.Forms.PictureBox();
        this.TFPB_StdApp8 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPB_StdApp9 = new TeclaFP_B_V1.TeclaFPB();
        this.TFPB_StdApp0 = new TeclaFP_B_V1.TeclaFPB();
        this.timer1 = new System.Windows.Forms.Timer();
        this.panelOptionsJobApp = new System.Windows.Forms.Panel();
        this.TFPS_OptionsJobApp_Ampliacion = new TeclaFPSimple.TeclaFPSimple();
        this.TFPS_OptionsJobApp_Reduccion = new TeclaFPSimple.TeclaFPSimple();
        this.KIT_Cancel = new KeyImg2Txt.KeyImg2Txt();
        this.KIT_Store = new KeyImg2Txt.KeyImg2Txt();
        this.panelOptionsJob.SuspendLayout();
        this.panelTypeCurve.SuspendLayout();
        this.panelOptionsConfigur.SuspendLayout();
        this.panelCmdUsb.SuspendLayout();
        this.tabControlScreen.SuspendLayout();
        this.tabPageJob.SuspendLayout();
        this.tabPageApp.SuspendLayout();
        this.panelInfoSost.SuspendLayout();
        this.panelOptionsJobApp.SuspendLayout();
        this.SuspendLayout();
        // 
        // listViewJob
        // 
        this.listViewJob.BackColor = System.Drawing.Color.White;
        this.listViewJob.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
        this.listViewJob.LargeImageList = this.imageListJob;
        this.listViewJob.Location = new System.Drawing.Point(1, 1);
        this.listViewJob.Name = "listViewJob";
        this.listViewJob.Size = new System.Drawing.Size(306, 382);
        this.listViewJob.TabIndex = 0;
        this.listViewJob.SelectedIndexChanged += new System.EventHandler(this.listViewJob_SelectedIndexChanged);
        // 
        // imageListJob
        // 
        this.imageListJob.ImageSize = new System.Drawing.Size(50, 50);
        // 
        // panelOptionsJob
        // 
        this.panelOptionsJob.BackColor = System.Drawing.Color.White;
        this.panelOptionsJob.Controls.Add(this.KIT_Store);
        this.panelOptionsJob.Controls.Add(this.TFPS_OptionsJob_CopyFromUSB);
        this.panelOptionsJob.Controls.Add(this.KIT_Cancel);
        this.panelOptionsJob.Controls.Add(this.TFPS_OptionsJob_UpdateToUSB);
        this.panelOptionsJob.Controls.Add(this.TFPS_OptionsApp_DelSelect);
        this.panelOptionsJob.Controls.Add(this.TFPS_OptionsJob_Exit);
        this.panelOptionsJob.Location = new System.Drawing.Point(721, 1);
        this.panelOptionsJob.Name = "panelOptionsJob";
        this.panelOptionsJob.Size = new System.Drawing.Size(76, 454);
        // 
        // TFPS_OptionsJob_CopyFromUSB
        // 
        this.TFPS_OptionsJob_CopyFromUSB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsJob_CopyFromUSB.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_CopyFromUSB.ImageBack0")));
        this.TFPS_OptionsJob_CopyFromUSB.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_CopyFromUSB.ImageBack1")));
        this.TFPS_OptionsJob_CopyFromUSB.Location = new System.Drawing.Point(3, 304);
        this.TFPS_OptionsJob_CopyFromUSB.Name = "TFPS_OptionsJob_CopyFromUSB";
        this.TFPS_OptionsJob_CopyFromUSB.Size = new System.Drawing.Size(70, 70);
        this.TFPS_OptionsJob_CopyFromUSB.TabIndex = 7;
        this.TFPS_OptionsJob_CopyFromUSB.Click += new System.EventHandler(this.TFPS_OptionsJob_CopyFromUSB_Click);
        // 
        // TFPS_OptionsJob_UpdateToUSB
        // 
        this.TFPS_OptionsJob_UpdateToUSB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsJob_UpdateToUSB.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_UpdateToUSB.ImageBack0")));
        this.TFPS_OptionsJob_UpdateToUSB.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_UpdateToUSB.ImageBack1")));
        this.TFPS_OptionsJob_UpdateToUSB.Location = new System.Drawing.Point(3, 229);
        this.TFPS_OptionsJob_UpdateToUSB.Name = "TFPS_OptionsJob_UpdateToUSB";
        this.TFPS_OptionsJob_UpdateToUSB.Size = new System.Drawing.Size(70, 70);
        this.TFPS_OptionsJob_UpdateToUSB.TabIndex = 5;
        this.TFPS_OptionsJob_UpdateToUSB.Click += new System.EventHandler(this.TFPS_OptionsJob_UpdateToUSB_Click);
        // 
        // TFPS_OptionsApp_DelSelect
        // 
        this.TFPS_OptionsApp_DelSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsApp_DelSelect.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsApp_DelSelect.ImageBack0")));
        this.TFPS_OptionsApp_DelSelect.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsApp_DelSelect.ImageBack1")));
        this.TFPS_OptionsApp_DelSelect.Location = new System.Drawing.Point(3, 154);
        this.TFPS_OptionsApp_DelSelect.Name = "TFPS_OptionsApp_DelSelect";
        this.TFPS_OptionsApp_DelSelect.Size = new System.Drawing.Size(70, 70);
        this.TFPS_OptionsApp_DelSelect.TabIndex = 3;
        this.TFPS_OptionsApp_DelSelect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TFPS_OptionsApp_DelSelect_MouseDown);
        // 
        // TFPS_OptionsJob_Exit
        // 
        this.TFPS_OptionsJob_Exit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsJob_Exit.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_Exit.ImageBack0")));
        this.TFPS_OptionsJob_Exit.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_Exit.ImageBack1")));
        this.TFPS_OptionsJob_Exit.Location = new System.Drawing.Point(3, 379);
        this.TFPS_OptionsJob_Exit.Name = "TFPS_OptionsJob_Exit";
        this.TFPS_OptionsJob_Exit.Size = new System.Drawing.Size(70, 70);
        this.TFPS_OptionsJob_Exit.TabIndex = 4;
        this.TFPS_OptionsJob_Exit.Click += new System.EventHandler(this.TFPS_OptionsJob_Exit_Click);
        // 
        // TFPB_Std4
        // 
        this.TFPB_Std4.BackColor = System.Drawing.Color.White;
        this.TFPB_Std4.Enabled = false;
        this.TFPB_Std4.Location = new System.Drawing.Point(3, 361);
        this.TFPB_Std4.Name = "TFPB_Std4";
        this.TFPB_Std4.Size = new System.Drawing.Size(187, 48);
        this.TFPB_Std4.TabIndex = 3;
        this.TFPB_Std4.UDato = "0.000";
        this.TFPB_Std4.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_Std4.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std4.UIdioma = 1;
        this.TFPB_Std4.UMargenDatoUnit = 10;
        this.TFPB_Std4.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_Std4.URotuloHeight = 20;
        this.TFPB_Std4.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_Std4.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std4.UTitleNum = 125;
        this.TFPB_Std4.UTitleText = "-";
        this.TFPB_Std4.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_Std4.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std4.UUnitNum = 126;
        this.TFPB_Std4.UUnitText = "-";
        // 
        // TFPB_Std3
        // 
        this.TFPB_Std3.BackColor = System.Drawing.Color.White;
        this.TFPB_Std3.Enabled = false;
        this.TFPB_Std3.Location = new System.Drawing.Point(3, 310);
        this.TFPB_Std3.Name = "TFPB_Std3";
        this.TFPB_Std3.Size = new System.Drawing.Size(187, 48);
        this.TFPB_Std3.TabIndex = 3;
        this.TFPB_Std3.UDato = "0.000";
        this.TFPB_Std3.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_Std3.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std3.UIdioma = 1;
        this.TFPB_Std3.UMargenDatoUnit = 10;
        this.TFPB_Std3.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_Std3.URotuloHeight = 20;
        this.TFPB_Std3.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_Std3.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std3.UTitleNum = 123;
        this.TFPB_Std3.UTitleText = "-";
        this.TFPB_Std3.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_Std3.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std3.UUnitNum = 124;
        this.TFPB_Std3.UUnitText = "-";
        // 
        // TFPB_Std2
        // 
        this.TFPB_Std2.BackColor = System.Drawing.Color.White;
        this.TFPB_Std2.Enabled = false;
        this.TFPB_Std2.Location = new System.Drawing.Point(3, 259);
        this.TFPB_Std2.Name = "TFPB_Std2";
        this.TFPB_Std2.Size = new System.Drawing.Size(187, 48);
        this.TFPB_Std2.TabIndex = 3;
        this.TFPB_Std2.UDato = "0.000";
        this.TFPB_Std2.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_Std2.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std2.UIdioma = 1;
        this.TFPB_Std2.UMargenDatoUnit = 10;
        this.TFPB_Std2.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_Std2.URotuloHeight = 20;
        this.TFPB_Std2.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_Std2.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std2.UTitleNum = 121;
        this.TFPB_Std2.UTitleText = "-";
        this.TFPB_Std2.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_Std2.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std2.UUnitNum = 122;
        this.TFPB_Std2.UUnitText = "-";
        // 
        // TFPB_Std1
        // 
        this.TFPB_Std1.BackColor = System.Drawing.Color.White;
        this.TFPB_Std1.Enabled = false;
        this.TFPB_Std1.Location = new System.Drawing.Point(3, 208);
        this.TFPB_Std1.Name = "TFPB_Std1";
        this.TFPB_Std1.Size = new System.Drawing.Size(187, 48);
        this.TFPB_Std1.TabIndex = 3;
        this.TFPB_Std1.UDato = "0.000";
        this.TFPB_Std1.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_Std1.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std1.UIdioma = 1;
        this.TFPB_Std1.UMargenDatoUnit = 10;
        this.TFPB_Std1.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_Std1.URotuloHeight = 20;
        this.TFPB_Std1.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_Std1.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std1.UTitleNum = 120;
        this.TFPB_Std1.UTitleText = "-";
        this.TFPB_Std1.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_Std1.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_Std1.UUnitNum = 115;
        this.TFPB_Std1.UUnitText = "-";
        // 
        // TFPB_StdJob6
        // 
        this.TFPB_StdJob6.BackColor = System.Drawing.Color.White;
        this.TFPB_StdJob6.Enabled = false;
        this.TFPB_StdJob6.Location = new System.Drawing.Point(3, 4);
        this.TFPB_StdJob6.Name = "TFPB_StdJob6";
        this.TFPB_StdJob6.Size = new System.Drawing.Size(187, 48);
        this.TFPB_StdJob6.TabIndex = 7;
        this.TFPB_StdJob6.UDato = "0.000";
        this.TFPB_StdJob6.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_StdJob6.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdJob6.UIdioma = 1;
        this.TFPB_StdJob6.UMargenDatoUnit = 10;
        this.TFPB_StdJob6.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_StdJob6.URotuloHeight = 20;
        this.TFPB_StdJob6.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_StdJob6.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdJob6.UTitleNum = 114;
        this.TFPB_StdJob6.UTitleText = "-";
        this.TFPB_StdJob6.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_StdJob6.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdJob6.UUnitNum = 115;
        this.TFPB_StdJob6.UUnitText = "-";
        // 
        // TFPB_StdApp5
        // 
        this.TFPB_StdApp5.BackColor = System.Drawing.Color.White;
        this.TFPB_StdApp5.Enabled = false;
        this.TFPB_StdApp5.Location = new System.Drawing.Point(3, 55);
        this.TFPB_StdApp5.Name = "TFPB_StdApp5";
        this.TFPB_StdApp5.Size = new System.Drawing.Size(187, 48);
        this.TFPB_StdApp5.TabIndex = 8;
        this.TFPB_StdApp5.UDato = "0000";
        this.TFPB_StdApp5.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_StdApp5.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp5.UIdioma = 1;
        this.TFPB_StdApp5.UMargenDatoUnit = 10;
        this.TFPB_StdApp5.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_StdApp5.URotuloHeight = 20;
        this.TFPB_StdApp5.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_StdApp5.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp5.UTitleNum = 116;
        this.TFPB_StdApp5.UTitleText = "-";
        this.TFPB_StdApp5.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_StdApp5.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp5.UUnitNum = -1;
        this.TFPB_StdApp5.UUnitText = "%";
        // 
        // TFPB_StdApp6
        // 
        this.TFPB_StdApp6.BackColor = System.Drawing.Color.White;
        this.TFPB_StdApp6.Enabled = false;
        this.TFPB_StdApp6.Location = new System.Drawing.Point(3, 106);
        this.TFPB_StdApp6.Name = "TFPB_StdApp6";
        this.TFPB_StdApp6.Size = new System.Drawing.Size(187, 48);
        this.TFPB_StdApp6.TabIndex = 9;
        this.TFPB_StdApp6.UDato = "0.000";
        this.TFPB_StdApp6.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_StdApp6.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp6.UIdioma = 1;
        this.TFPB_StdApp6.UMargenDatoUnit = 10;
        this.TFPB_StdApp6.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_StdApp6.URotuloHeight = 20;
        this.TFPB_StdApp6.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_StdApp6.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp6.UTitleNum = 117;
        this.TFPB_StdApp6.UTitleText = "-";
        this.TFPB_StdApp6.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_StdApp6.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp6.UUnitNum = -1;
        this.TFPB_StdApp6.UUnitText = "%";
        // 
        // TFPB_StdApp7
        // 
        this.TFPB_StdApp7.BackColor = System.Drawing.Color.White;
        this.TFPB_StdApp7.Enabled = false;
        this.TFPB_StdApp7.Location = new System.Drawing.Point(3, 157);
        this.TFPB_StdApp7.Name = "TFPB_StdApp7";
        this.TFPB_StdApp7.Size = new System.Drawing.Size(187, 48);
        this.TFPB_StdApp7.TabIndex = 10;
        this.TFPB_StdApp7.UDato = "0.000";
        this.TFPB_StdApp7.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_StdApp7.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp7.UIdioma = 1;
        this.TFPB_StdApp7.UMargenDatoUnit = 10;
        this.TFPB_StdApp7.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_StdApp7.URotuloHeight = 20;
        this.TFPB_StdApp7.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_StdApp7.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp7.UTitleNum = 118;
        this.TFPB_StdApp7.UTitleText = "-";
        this.TFPB_StdApp7.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_StdApp7.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp7.UUnitNum = 119;
        this.TFPB_StdApp7.UUnitText = "-";
        // 
        // radioButtonGuiaNada
        // 
        this.radioButtonGuiaNada.BackColor = System.Drawing.Color.White;
        this.radioButtonGuiaNada.Checked = true;
        this.radioButtonGuiaNada.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.radioButtonGuiaNada.Location = new System.Drawing.Point(3, 3);
        this.radioButtonGuiaNada.Name = "radioButtonGuiaNada";
        this.radioButtonGuiaNada.Size = new System.Drawing.Size(185, 20);
        this.radioButtonGuiaNada.TabIndex = 11;
        this.radioButtonGuiaNada.Text = "No guide line";
        this.radioButtonGuiaNada.CheckedChanged += new System.EventHandler(this.radioButtonGuiaNada_CheckedChanged);
        // 
        // radioButtonCurvaLinea
        // 
        this.radioButtonCurvaLinea.BackColor = System.Drawing.Color.White;
        this.radioButtonCurvaLinea.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.radioButtonCurvaLinea.Location = new System.Drawing.Point(3, 31);
        this.radioButtonCurvaLinea.Name = "radioButtonCurvaLinea";
        this.radioButtonCurvaLinea.Size = new System.Drawing.Size(203, 20);
        this.radioButtonCurvaLinea.TabIndex = 12;
        this.radioButtonCurvaLinea.TabStop = false;
        this.radioButtonCurvaLinea.Text = "Curva rel azimut";
        this.radioButtonCurvaLinea.CheckedChanged += new System.EventHandler(this.radioButtonCurvaLinea_CheckedChanged);
        // 
        // panelTypeCurve
        // 
        this.panelTypeCurve.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.panelTypeCurve.Controls.Add(this.radioButtonCurvaEntera);
        this.panelTypeCurve.Controls.Add(this.radioButtonCurvaPorcentaje);
        this.panelTypeCurve.Controls.Add(this.radioButtonGuiaNada);
        this.panelTypeCurve.Controls.Add(this.radioButtonCurvaLinea);
        this.panelTypeCurve.Enabled = false;
        this.panelTypeCurve.Location = new System.Drawing.Point(4, 3);
        this.panelTypeCurve.Name = "panelTypeCurve";
        this.panelTypeCurve.Size = new System.Drawing.Size(210, 117);
        // 
        // radioButtonCurvaEntera
        // 
        this.radioButtonCurvaEntera.BackColor = System.Drawing.Color.White;
        this.radioButtonCurvaEntera.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.radioButtonCurvaEntera.Location = new System.Drawing.Point(3, 87);
        this.radioButtonCurvaEntera.Name = "radioButtonCurvaEntera";
        this.radioButtonCurvaEntera.Size = new System.Drawing.Size(203, 20);
        this.radioButtonCurvaEntera.TabIndex = 14;
        this.radioButtonCurvaEntera.TabStop = false;
        this.radioButtonCurvaEntera.Text = "Curva con medida entera";
        this.radioButtonCurvaEntera.CheckedChanged += new System.EventHandler(this.radioButtonCurvaEntera_CheckedChanged);
        // 
        // radioButtonCurvaPorcentaje
        // 
        this.radioButtonCurvaPorcentaje.BackColor = System.Drawing.Color.White;
        this.radioButtonCurvaPorcentaje.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.radioButtonCurvaPorcentaje.Location = new System.Drawing.Point(3, 61);
        this.radioButtonCurvaPorcentaje.Name = "radioButtonCurvaPorcentaje";
        this.radioButtonCurvaPorcentaje.Size = new System.Drawing.Size(203, 20);
        this.radioButtonCurvaPorcentaje.TabIndex = 13;
        this.radioButtonCurvaPorcentaje.TabStop = false;
        this.radioButtonCurvaPorcentaje.Text = "Curva con porcentaje";
        this.radioButtonCurvaPorcentaje.CheckedChanged += new System.EventHandler(this.radioButtonCurvaPorcentaje_CheckedChanged);
        // 
        // timerUsb
        // 
        this.timerUsb.Interval = 1000;
        this.timerUsb.Tick += new System.EventHandler(this.timerUsb_Tick);
        // 
        // TFPS_OptionsJob_New
        // 
        this.TFPS_OptionsJob_New.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsJob_New.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_New.ImageBack0")));
        this.TFPS_OptionsJob_New.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_New.ImageBack1")));
        this.TFPS_OptionsJob_New.Location = new System.Drawing.Point(4, 127);
        this.TFPS_OptionsJob_New.Name = "TFPS_OptionsJob_New";
        this.TFPS_OptionsJob_New.Size = new System.Drawing.Size(65, 65);
        this.TFPS_OptionsJob_New.TabIndex = 12;
        this.TFPS_OptionsJob_New.Click += new System.EventHandler(this.TFPS_OptionsJob_New_Click);
        // 
        // TFPS_OptionsJob_Copy
        // 
        this.TFPS_OptionsJob_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsJob_Copy.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_Copy.ImageBack0")));
        this.TFPS_OptionsJob_Copy.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_Copy.ImageBack1")));
        this.TFPS_OptionsJob_Copy.Location = new System.Drawing.Point(76, 127);
        this.TFPS_OptionsJob_Copy.Name = "TFPS_OptionsJob_Copy";
        this.TFPS_OptionsJob_Copy.Size = new System.Drawing.Size(65, 65);
        this.TFPS_OptionsJob_Copy.TabIndex = 13;
        this.TFPS_OptionsJob_Copy.Click += new System.EventHandler(this.TFPS_OptionsJob_Copy_Click);
        // 
        // panelOptionsConfigur
        // 
        this.panelOptionsConfigur.BackColor = System.Drawing.Color.Navy;
        this.panelOptionsConfigur.Controls.Add(this.panelTypeCurve);
        this.panelOptionsConfigur.Controls.Add(this.TFPS_OptionsJob_Erased);
        this.panelOptionsConfigur.Controls.Add(this.TFPS_OptionsJob_Copy);
        this.panelOptionsConfigur.Controls.Add(this.TFPS_OptionsJob_New);
        this.panelOptionsConfigur.Location = new System.Drawing.Point(307, 215);
        this.panelOptionsConfigur.Name = "panelOptionsConfigur";
        this.panelOptionsConfigur.Size = new System.Drawing.Size(215, 201);
        // 
        // TFPS_OptionsJob_Erased
        // 
        this.TFPS_OptionsJob_Erased.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsJob_Erased.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_Erased.ImageBack0")));
        this.TFPS_OptionsJob_Erased.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_Erased.ImageBack1")));
        this.TFPS_OptionsJob_Erased.Location = new System.Drawing.Point(148, 127);
        this.TFPS_OptionsJob_Erased.Name = "TFPS_OptionsJob_Erased";
        this.TFPS_OptionsJob_Erased.Size = new System.Drawing.Size(65, 65);
        this.TFPS_OptionsJob_Erased.TabIndex = 13;
        this.TFPS_OptionsJob_Erased.Click += new System.EventHandler(this.TFPS_OptionsJob_Erased_Click);
        // 
        // panelCmdUsb
        // 
        this.panelCmdUsb.BackColor = System.Drawing.Color.Navy;
        this.panelCmdUsb.Controls.Add(this.TFPB_StdJob6);
        this.panelCmdUsb.Controls.Add(this.TFPB_Std1);
        this.panelCmdUsb.Controls.Add(this.TFPB_StdApp7);
        this.panelCmdUsb.Controls.Add(this.TFPB_Std2);
        this.panelCmdUsb.Controls.Add(this.TFPB_StdApp6);
        this.panelCmdUsb.Controls.Add(this.TFPB_Std3);
        this.panelCmdUsb.Controls.Add(this.TFPB_StdApp5);
        this.panelCmdUsb.Controls.Add(this.TFPB_Std4);
        this.panelCmdUsb.Location = new System.Drawing.Point(523, 0);
        this.panelCmdUsb.Name = "panelCmdUsb";
        this.panelCmdUsb.Size = new System.Drawing.Size(191, 410);
        // 
        // timerExit
        // 
        this.timerExit.Interval = 300;
        this.timerExit.Tick += new System.EventHandler(this.timerExit_Tick);
        // 
        // tabControlScreen
        // 
        this.tabControlScreen.Controls.Add(this.tabPageJob);
        this.tabControlScreen.Controls.Add(this.tabPageApp);
        this.tabControlScreen.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
        this.tabControlScreen.Location = new System.Drawing.Point(0, 0);
        this.tabControlScreen.Name = "tabControlScreen";
        this.tabControlScreen.SelectedIndex = 0;
        this.tabControlScreen.Size = new System.Drawing.Size(723, 455);
        this.tabControlScreen.TabIndex = 3;
        this.tabControlScreen.SelectedIndexChanged += new System.EventHandler(this.tabControlScreen_SelectedIndexChanged);
        // 
        // tabPageJob
        // 
        this.tabPageJob.BackColor = System.Drawing.Color.Navy;
        this.tabPageJob.Controls.Add(this.labelApLoaded);
        this.tabPageJob.Controls.Add(this.pictureBoxJob);
        this.tabPageJob.Controls.Add(this.listViewJob);
        this.tabPageJob.Controls.Add(this.panelCmdUsb);
        this.tabPageJob.Controls.Add(this.panelOptionsConfigur);
        this.tabPageJob.Location = new System.Drawing.Point(4, 37);
        this.tabPageJob.Name = "tabPageJob";
        this.tabPageJob.Size = new System.Drawing.Size(715, 414);
        this.tabPageJob.Text = "Labores";
        // 
        // labelApLoaded
        // 
        this.labelApLoaded.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
        this.labelApLoaded.ForeColor = System.Drawing.Color.White;
        this.labelApLoaded.Location = new System.Drawing.Point(5, 386);
        this.labelApLoaded.Name = "labelApLoaded";
        this.labelApLoaded.Size = new System.Drawing.Size(302, 25);
        this.labelApLoaded.Text = "label1";
        // 
        // pictureBoxJob
        // 
        this.pictureBoxJob.BackColor = System.Drawing.Color.White;
        this.pictureBoxJob.Location = new System.Drawing.Point(310, 2);
        this.pictureBoxJob.Name = "pictureBoxJob";
        this.pictureBoxJob.Size = new System.Drawing.Size(212, 213);
        this.pictureBoxJob.Click += new System.EventHandler(this.pictureBoxJob_Click);
        // 
        // tabPageApp
        // 
        this.tabPageApp.BackColor = System.Drawing.Color.Navy;
        this.tabPageApp.Controls.Add(this.TFPB_StdApp2);
        this.tabPageApp.Controls.Add(this.TFPB_StdApp4);
        this.tabPageApp.Controls.Add(this.TFPB_StdApp3);
        this.tabPageApp.Controls.Add(this.TFPS_OptionsJob_Configure);
        this.tabPageApp.Controls.Add(this.panelInfoSost);
        this.tabPageApp.Controls.Add(this.TFPS_OptionsApp_Dosis);
        this.tabPageApp.Controls.Add(this.TFPS_OptionsApp_InfoTot);
        this.tabPageApp.Controls.Add(this.TFPS_OptionsApp_Calc);
        this.tabPageApp.Controls.Add(this.labelUsb);
        this.tabPageApp.Controls.Add(this.TFPB_StdApp1);
        this.tabPageApp.Controls.Add(this.listViewApp);
        this.tabPageApp.Controls.Add(this.pictureBoxApp);
        this.tabPageApp.Controls.Add(this.TFPB_StdApp8);
        this.tabPageApp.Controls.Add(this.TFPB_StdApp9);
        this.tabPageApp.Controls.Add(this.TFPB_StdApp0);
        this.tabPageApp.Location = new System.Drawing.Point(4, 37);
        this.tabPageApp.Name = "tabPageApp";
        this.tabPageApp.Size = new System.Drawing.Size(715, 414);
        this.tabPageApp.Text = "Aplics";
        // 
        // TFPB_StdApp2
        // 
        this.TFPB_StdApp2.BackColor = System.Drawing.Color.White;
        this.TFPB_StdApp2.Location = new System.Drawing.Point(526, 216);
        this.TFPB_StdApp2.Name = "TFPB_StdApp2";
        this.TFPB_StdApp2.Size = new System.Drawing.Size(187, 46);
        this.TFPB_StdApp2.TabIndex = 32;
        this.TFPB_StdApp2.UDato = "0.000";
        this.TFPB_StdApp2.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_StdApp2.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp2.UIdioma = -1;
        this.TFPB_StdApp2.UMargenDatoUnit = 10;
        this.TFPB_StdApp2.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_StdApp2.URotuloHeight = 20;
        this.TFPB_StdApp2.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_StdApp2.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp2.UTitleNum = 271;
        this.TFPB_StdApp2.UTitleText = "-";
        this.TFPB_StdApp2.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_StdApp2.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp2.UUnitNum = -1;
        this.TFPB_StdApp2.UUnitText = "-";
        this.TFPB_StdApp2.Click += new System.EventHandler(this.TFPB_StdApp_Click);
        // 
        // TFPB_StdApp4
        // 
        this.TFPB_StdApp4.BackColor = System.Drawing.Color.White;
        this.TFPB_StdApp4.Location = new System.Drawing.Point(524, 322);
        this.TFPB_StdApp4.Name = "TFPB_StdApp4";
        this.TFPB_StdApp4.Size = new System.Drawing.Size(187, 46);
        this.TFPB_StdApp4.TabIndex = 28;
        this.TFPB_StdApp4.UDato = "0.000";
        this.TFPB_StdApp4.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_StdApp4.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp4.UIdioma = -1;
        this.TFPB_StdApp4.UMargenDatoUnit = 10;
        this.TFPB_StdApp4.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_StdApp4.URotuloHeight = 20;
        this.TFPB_StdApp4.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_StdApp4.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp4.UTitleNum = 271;
        this.TFPB_StdApp4.UTitleText = "-";
        this.TFPB_StdApp4.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_StdApp4.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp4.UUnitNum = -1;
        this.TFPB_StdApp4.UUnitText = "-";
        this.TFPB_StdApp4.Click += new System.EventHandler(this.TFPB_StdApp_Click);
        // 
        // TFPB_StdApp3
        // 
        this.TFPB_StdApp3.BackColor = System.Drawing.Color.White;
        this.TFPB_StdApp3.Location = new System.Drawing.Point(526, 269);
        this.TFPB_StdApp3.Name = "TFPB_StdApp3";
        this.TFPB_StdApp3.Size = new System.Drawing.Size(187, 46);
        this.TFPB_StdApp3.TabIndex = 27;
        this.TFPB_StdApp3.UDato = "0.000";
        this.TFPB_StdApp3.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_StdApp3.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp3.UIdioma = -1;
        this.TFPB_StdApp3.UMargenDatoUnit = 10;
        this.TFPB_StdApp3.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_StdApp3.URotuloHeight = 20;
        this.TFPB_StdApp3.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_StdApp3.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp3.UTitleNum = 271;
        this.TFPB_StdApp3.UTitleText = "-";
        this.TFPB_StdApp3.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_StdApp3.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp3.UUnitNum = -1;
        this.TFPB_StdApp3.UUnitText = "-";
        this.TFPB_StdApp3.Click += new System.EventHandler(this.TFPB_StdApp_Click);
        // 
        // TFPS_OptionsJob_Configure
        // 
        this.TFPS_OptionsJob_Configure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsJob_Configure.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_Configure.ImageBack0")));
        this.TFPS_OptionsJob_Configure.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJob_Configure.ImageBack1")));
        this.TFPS_OptionsJob_Configure.Location = new System.Drawing.Point(309, 290);
        this.TFPS_OptionsJob_Configure.Name = "TFPS_OptionsJob_Configure";
        this.TFPS_OptionsJob_Configure.Size = new System.Drawing.Size(65, 65);
        this.TFPS_OptionsJob_Configure.TabIndex = 23;
        this.TFPS_OptionsJob_Configure.Click += new System.EventHandler(this.TFPS_OptionsApp_Configure_Click);
        // 
        // panelInfoSost
        // 
        this.panelInfoSost.Controls.Add(this.labelCoordY);
        this.panelInfoSost.Controls.Add(this.labelCoordX);
        this.panelInfoSost.Location = new System.Drawing.Point(309, 361);
        this.panelInfoSost.Name = "panelInfoSost";
        this.panelInfoSost.Size = new System.Drawing.Size(211, 50);
        // 
        // labelCoordY
        // 
        this.labelCoordY.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.labelCoordY.Location = new System.Drawing.Point(0, 0);
        this.labelCoordY.Name = "labelCoordY";
        this.labelCoordY.Size = new System.Drawing.Size(204, 20);
        this.labelCoordY.Text = "label2";
        // 
        // labelCoordX
        // 
        this.labelCoordX.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.labelCoordX.Location = new System.Drawing.Point(0, 20);
        this.labelCoordX.Name = "labelCoordX";
        this.labelCoordX.Size = new System.Drawing.Size(204, 20);
        this.labelCoordX.Text = "label3";
        // 
        // TFPS_OptionsApp_Dosis
        // 
        this.TFPS_OptionsApp_Dosis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsApp_Dosis.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsApp_Dosis.ImageBack0")));
        this.TFPS_OptionsApp_Dosis.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsApp_Dosis.ImageBack1")));
        this.TFPS_OptionsApp_Dosis.Location = new System.Drawing.Point(383, 290);
        this.TFPS_OptionsApp_Dosis.Name = "TFPS_OptionsApp_Dosis";
        this.TFPS_OptionsApp_Dosis.Size = new System.Drawing.Size(65, 65);
        this.TFPS_OptionsApp_Dosis.TabIndex = 17;
        this.TFPS_OptionsApp_Dosis.Click += new System.EventHandler(this.TFPS_OptionsApp_Dosis_Click);
        // 
        // TFPS_OptionsApp_InfoTot
        // 
        this.TFPS_OptionsApp_InfoTot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsApp_InfoTot.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsApp_InfoTot.ImageBack0")));
        this.TFPS_OptionsApp_InfoTot.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsApp_InfoTot.ImageBack1")));
        this.TFPS_OptionsApp_InfoTot.Location = new System.Drawing.Point(383, 219);
        this.TFPS_OptionsApp_InfoTot.Name = "TFPS_OptionsApp_InfoTot";
        this.TFPS_OptionsApp_InfoTot.Size = new System.Drawing.Size(65, 65);
        this.TFPS_OptionsApp_InfoTot.TabIndex = 17;
        this.TFPS_OptionsApp_InfoTot.Click += new System.EventHandler(this.TFPS_OptionsApp_InfoTot_Click);
        // 
        // TFPS_OptionsApp_Calc
        // 
        this.TFPS_OptionsApp_Calc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsApp_Calc.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsApp_Calc.ImageBack0")));
        this.TFPS_OptionsApp_Calc.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsApp_Calc.ImageBack1")));
        this.TFPS_OptionsApp_Calc.Location = new System.Drawing.Point(311, 219);
        this.TFPS_OptionsApp_Calc.Name = "TFPS_OptionsApp_Calc";
        this.TFPS_OptionsApp_Calc.Size = new System.Drawing.Size(65, 65);
        this.TFPS_OptionsApp_Calc.TabIndex = 17;
        this.TFPS_OptionsApp_Calc.Click += new System.EventHandler(this.TFPS_OptionsApp_Calc_Click);
        // 
        // labelUsb
        // 
        this.labelUsb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
        this.labelUsb.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
        this.labelUsb.ForeColor = System.Drawing.Color.White;
        this.labelUsb.Location = new System.Drawing.Point(1, 389);
        this.labelUsb.Name = "labelUsb";
        this.labelUsb.Size = new System.Drawing.Size(302, 25);
        this.labelUsb.Text = "label1";
        // 
        // TFPB_StdApp1
        // 
        this.TFPB_StdApp1.BackColor = System.Drawing.Color.White;
        this.TFPB_StdApp1.Enabled = false;
        this.TFPB_StdApp1.Location = new System.Drawing.Point(526, 4);
        this.TFPB_StdApp1.Name = "TFPB_StdApp1";
        this.TFPB_StdApp1.Size = new System.Drawing.Size(187, 46);
        this.TFPB_StdApp1.TabIndex = 12;
        this.TFPB_StdApp1.UDato = "0.000";
        this.TFPB_StdApp1.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_StdApp1.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp1.UIdioma = -1;
        this.TFPB_StdApp1.UMargenDatoUnit = 10;
        this.TFPB_StdApp1.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_StdApp1.URotuloHeight = 20;
        this.TFPB_StdApp1.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_StdApp1.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp1.UTitleNum = 267;
        this.TFPB_StdApp1.UTitleText = "-";
        this.TFPB_StdApp1.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_StdApp1.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp1.UUnitNum = -1;
        this.TFPB_StdApp1.UUnitText = "-";
        // 
        // listViewApp
        // 
        this.listViewApp.BackColor = System.Drawing.Color.White;
        this.listViewApp.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
        this.listViewApp.LargeImageList = this.imageListApp;
        this.listViewApp.Location = new System.Drawing.Point(1, 1);
        this.listViewApp.Name = "listViewApp";
        this.listViewApp.Size = new System.Drawing.Size(306, 382);
        this.listViewApp.TabIndex = 11;
        this.listViewApp.SelectedIndexChanged += new System.EventHandler(this.listViewApp_SelectedIndexChanged);
        // 
        // imageListApp
        // 
        this.imageListApp.ImageSize = new System.Drawing.Size(50, 50);
        // 
        // pictureBoxApp
        // 
        this.pictureBoxApp.BackColor = System.Drawing.Color.White;
        this.pictureBoxApp.Location = new System.Drawing.Point(311, 3);
        this.pictureBoxApp.Name = "pictureBoxApp";
        this.pictureBoxApp.Size = new System.Drawing.Size(210, 210);
        this.pictureBoxApp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        // 
        // TFPB_StdApp8
        // 
        this.TFPB_StdApp8.BackColor = System.Drawing.Color.White;
        this.TFPB_StdApp8.Enabled = false;
        this.TFPB_StdApp8.Location = new System.Drawing.Point(526, 163);
        this.TFPB_StdApp8.Name = "TFPB_StdApp8";
        this.TFPB_StdApp8.Size = new System.Drawing.Size(187, 46);
        this.TFPB_StdApp8.TabIndex = 16;
        this.TFPB_StdApp8.UDato = "0000";
        this.TFPB_StdApp8.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_StdApp8.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp8.UIdioma = -1;
        this.TFPB_StdApp8.UMargenDatoUnit = 10;
        this.TFPB_StdApp8.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_StdApp8.URotuloHeight = 20;
        this.TFPB_StdApp8.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_StdApp8.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp8.UTitleNum = 270;
        this.TFPB_StdApp8.UTitleText = "-";
        this.TFPB_StdApp8.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_StdApp8.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp8.UUnitNum = -1;
        this.TFPB_StdApp8.UUnitText = "";
        // 
        // TFPB_StdApp9
        // 
        this.TFPB_StdApp9.BackColor = System.Drawing.Color.White;
        this.TFPB_StdApp9.Enabled = false;
        this.TFPB_StdApp9.Location = new System.Drawing.Point(526, 110);
        this.TFPB_StdApp9.Name = "TFPB_StdApp9";
        this.TFPB_StdApp9.Size = new System.Drawing.Size(187, 46);
        this.TFPB_StdApp9.TabIndex = 15;
        this.TFPB_StdApp9.UDato = "0.000";
        this.TFPB_StdApp9.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_StdApp9.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp9.UIdioma = -1;
        this.TFPB_StdApp9.UMargenDatoUnit = 10;
        this.TFPB_StdApp9.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_StdApp9.URotuloHeight = 20;
        this.TFPB_StdApp9.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_StdApp9.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp9.UTitleNum = 269;
        this.TFPB_StdApp9.UTitleText = "-";
        this.TFPB_StdApp9.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_StdApp9.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp9.UUnitNum = -1;
        this.TFPB_StdApp9.UUnitText = "-";
        // 
        // TFPB_StdApp0
        // 
        this.TFPB_StdApp0.BackColor = System.Drawing.Color.White;
        this.TFPB_StdApp0.Enabled = false;
        this.TFPB_StdApp0.Location = new System.Drawing.Point(526, 57);
        this.TFPB_StdApp0.Name = "TFPB_StdApp0";
        this.TFPB_StdApp0.Size = new System.Drawing.Size(187, 46);
        this.TFPB_StdApp0.TabIndex = 13;
        this.TFPB_StdApp0.UDato = "0000";
        this.TFPB_StdApp0.UDatoColor = System.Drawing.Color.Black;
        this.TFPB_StdApp0.UDatoFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp0.UIdioma = -1;
        this.TFPB_StdApp0.UMargenDatoUnit = 10;
        this.TFPB_StdApp0.URotuloColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
        this.TFPB_StdApp0.URotuloHeight = 20;
        this.TFPB_StdApp0.UTitleColor = System.Drawing.Color.Black;
        this.TFPB_StdApp0.UTitleFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp0.UTitleNum = 268;
        this.TFPB_StdApp0.UTitleText = "-";
        this.TFPB_StdApp0.UUnitColor = System.Drawing.Color.Black;
        this.TFPB_StdApp0.UUnitFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
        this.TFPB_StdApp0.UUnitNum = -1;
        this.TFPB_StdApp0.UUnitText = "-";
        // 
        // timer1
        // 
        this.timer1.Interval = 1000;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // panelOptionsJobApp
        // 
        this.panelOptionsJobApp.BackColor = System.Drawing.Color.White;
        this.panelOptionsJobApp.Controls.Add(this.TFPS_OptionsJobApp_Ampliacion);
        this.panelOptionsJobApp.Controls.Add(this.TFPS_OptionsJobApp_Reduccion);
        this.panelOptionsJobApp.Location = new System.Drawing.Point(575, 151);
        this.panelOptionsJobApp.Name = "panelOptionsJobApp";
        this.panelOptionsJobApp.Size = new System.Drawing.Size(148, 76);
        this.panelOptionsJobApp.Visible = false;
        // 
        // TFPS_OptionsJobApp_Ampliacion
        // 
        this.TFPS_OptionsJobApp_Ampliacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsJobApp_Ampliacion.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJobApp_Ampliacion.ImageBack0")));
        this.TFPS_OptionsJobApp_Ampliacion.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJobApp_Ampliacion.ImageBack1")));
        this.TFPS_OptionsJobApp_Ampliacion.Location = new System.Drawing.Point(75, 3);
        this.TFPS_OptionsJobApp_Ampliacion.Name = "TFPS_OptionsJobApp_Ampliacion";
        this.TFPS_OptionsJobApp_Ampliacion.Size = new System.Drawing.Size(70, 70);
        this.TFPS_OptionsJobApp_Ampliacion.TabIndex = 5;
        this.TFPS_OptionsJobApp_Ampliacion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TFPS_OptionsJobApp_Ampliacion_MouseDown);
        // 
        // TFPS_OptionsJobApp_Reduccion
        // 
        this.TFPS_OptionsJobApp_Reduccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.TFPS_OptionsJobApp_Reduccion.ImageBack0 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJobApp_Reduccion.ImageBack0")));
        this.TFPS_OptionsJobApp_Reduccion.ImageBack1 = ((System.Drawing.Image)(resources.GetObject("TFPS_OptionsJobApp_Reduccion.ImageBack1")));
        this.TFPS_OptionsJobApp_Reduccion.Location = new System.Drawing.Point(3, 3);
        this.TFPS_OptionsJobApp_Reduccion.Name = "TFPS_OptionsJobApp_Reduccion";
        this.TFPS_OptionsJobApp_Reduccion.Size = new System.Drawing.Size(70, 70);
        this.TFPS_OptionsJobApp_Reduccion.TabIndex = 4;
        this.TFPS_OptionsJobApp_Reduccion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TFPS_OptionsJobApp_Reduccion_MouseDown);
        // 
        // KIT_Cancel
        // 
        this.KIT_Cancel.BackColor = System.Drawing.Color.Blue;
        this.KIT_Cancel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.KIT_Cancel.ForeColor = System.Drawing.Color.White;
        this.KIT_Cancel.ImageBack = ((System.Drawing.Image)(resources.GetObject("KIT_Cancel.ImageBack")));
        this.KIT_Cancel.Location = new System.Drawing.Point(3, 4);
        this.KIT_Cancel.Name = "KIT_Cancel";
        this.KIT_Cancel.PocitionMarginHor = 20;
        this.KIT_Cancel.PocitionToCenterHor = true;
        this.KIT_Cancel.Size = new System.Drawing.Size(70, 70);
        this.KIT_Cancel.TabIndex = 4;
        this.KIT_Cancel.Text0 = "Exit";
        this.KIT_Cancel.Text1 = "";
        this.KIT_Cancel.TextMargeInter = -2;
        this.KIT_Cancel.TimerSetMs = 2400;
        this.KIT_Cancel.Click += new System.EventHandler(this.KIT_Cancel_Click);
        // 
        // KIT_Store
        // 
        this.KIT_Store.BackColor = System.Drawing.Color.Blue;
        this.KIT_Store.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.KIT_Store.ForeColor = System.Drawing.Color.White;
        this.KIT_Store.ImageBack = ((System.Drawing.Image)(resources.GetObject("KIT_Store.ImageBack")));
        this.KIT_Store.Location = new System.Drawing.Point(3, 79);
        this.KIT_Store.Name = "KIT_Store";
        this.KIT_Store.PocitionMarginHor = 42;
        this.KIT_Store.PocitionToCenterHor = false;
        this.KIT_Store.Size = new System.Drawing.Size(70, 70);
        this.KIT_Store.TabIndex = 5;
        this.KIT_Store.Text0 = "Add Work";
        this.KIT_Store.Text1 = "";
        this.KIT_Store.TextMargeInter = -2;
        this.KIT_Store.TimerSetMs = 2400;
        this.KIT_Store.Click += new System.EventHandler(this.KIT_Store_Click);
        // 
        // GestionWorksSectEx
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.AutoScroll = true;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(798, 455);
        this.ControlBox = false;
        this.Controls.Add(this.panelOptionsJobApp);
        this.Controls.Add(this.tabControlScreen);
        this.Controls.Add(this.panelOptionsJob);
        this.Name = "GestionWorksSectEx";
        this.Text = "Job Managment";
        this.Load += new System.EventHandler(this.GestionWorksSectEx_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.GestionWorksSectEx_Paint);
        this.Click += new System.EventHandler(this.GestionWorksSectEx_Click);
        this.panelOptionsJob.ResumeLayout(false);
        this.panelTypeCurve.ResumeLayout(false);
        this.panelOptionsConfigur.ResumeLayout(false);
        this.panelCmdUsb.ResumeLayout(false);
        this.tabControlScreen.ResumeLayout(false);
        this.tabPageJob.ResumeLayout(false);
        this.tabPageApp.ResumeLayout(false);
        this.panelInfoSost.ResumeLayout(false);
        this.panelOptionsJobApp.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    //----------------------------------
    void GestionWorksSectEx_Load(object sender, EventArgs e)
    {
        // The job list is filled here and filled again on the first timerUsb tick, which the next
        // line starts.
        UpdateLists();
        timerUsb.Enabled=true;
    }
    //----------------------
    void ShowMenu(bool ShowMenu)
    {
        // Only the form's direct children change: panelOptionsJobApp, tabControlScreen and
        // panelOptionsJob; their own children follow their parent's visibility.
        foreach (System.Windows.Forms.Control Item in this.Controls)
        {
            Item.Visible = ShowMenu;
        }
        if (ShowMenu)
        {
          this.BackColor = System.Drawing.Color.Navy;
        }
        else
        {
          this.BackColor = System.Drawing.Color.White;
        }
    }
    //-------------------------
    void TFPS_OptionsJob_Exit_Click(object sender, System.EventArgs e)
    {
        // With everything hidden, a blank white form shows until timerExit closes it; both other
        // timers stop so no tick runs in that time.
        ShowMenu(false);
        timer1.Enabled=false;
        timerUsb.Enabled=false;
        timerExit.Enabled=true;
    }
    //-------------------------
    void SaveBmp(string FullPathName)
    {
        // FullPathName carries no extension; ".jpeg" is added at save time.
        System.Drawing.Graphics ScreenGraph = null;
        System.IntPtr hdcSource;
      
        // The capture covers the full primary screen, not only this form, and is stored as a
        // 24-bit RGB bitmap.
        System.Drawing.Rectangle ScreenBounds = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
        //----------------------
        hdcSource = GetDC(System.IntPtr.Zero);
        //----------------------
        System.Drawing.Bitmap Imaz = new System.Drawing.Bitmap(
                                             ScreenBounds.Width,
                                             ScreenBounds.Height,
                                             System.Drawing.Imaging.PixelFormat.Format24bppRgb);
        //---------------------
        ScreenGraph = System.Drawing.Graphics.FromImage(Imaz);
        //--------------------------------------
        try
        {
            // BitBlt copies the screen rectangle starting at (0,0), of full screen size, into the
            // bitmap's DC, which must be released before ScreenGraph is disposed.
            System.IntPtr hdcDest = ScreenGraph.GetHdc();
            //------------
            BitBlt(hdcDest,
                   0, 
                   0, 
                   ScreenBounds.Width, 
                   ScreenBounds.Height, 
                   hdcSource, 
                   0, 
                   0, 
                   Win32Consts.SrcCopy);
                   //-------------
            ScreenGraph.ReleaseHdc(hdcDest);
        }
        finally
        {
            if (ScreenGraph != null)
            {
                ScreenGraph.Dispose();
            }
            // The screen DC is released here, before the save, which may throw.
            ReleaseDC(System.IntPtr.Zero,
                      hdcSource);
        }
        //------------------------
         using (Imaz)
         using (System.IO.FileStream Archivo = new System.IO.FileStream(FullPathName + ".jpeg", System.IO.FileMode.Create))
         {
             // FileMode.Create overwrites an existing file of the same name; leaving the using
             // blocks disposes both the stream and the bitmap.
             Imaz.Save(Archivo, System.Drawing.Imaging.ImageFormat.Jpeg);
         }
    }
    //--------------------------------
    void AplicarConfiguracion()
    {
        // Copies the current settings into the static fields of MapJob, ShpApp and CurvaClass.
        // Both callers read the registry first, so the values used here are the latest read.
        MapJob.MapJob.PathWorks = FolderWorks;
        MapJob.MapJob.WidthWork = (float)BackInfoSect.BackInfoSect.AnchoLabor;
        MapJob.MapJob.ZoomGeneral = (float)BackInfoSect.BackInfoSect.Zoom;
        MapJob.MapJob.EnableSaveToFile = true;
        MapJob.MapJob.DesDistanceRectToPoint = (float)BackInfoSect.BackInfoSect.DesDistanceRectToPoint;
        // Colours are stored as strings; ConvertStringColorToInt turns each into an ARGB integer
        // for Color.FromArgb.
        MapJob.MapJob.ColorNoOverlap = System.Drawing.Color.FromArgb(BackInfoSect.BackInfoSect.ConvertStringColorToInt(BackInfoSect.BackInfoSect.ColorNoZolapado));
        MapJob.MapJob.FactorOverlap = BackInfoSect.BackInfoSect.FactorSolapamiento;
        MapJob.MapJob.ToReferenceToGps = false;
        // MapJob starts at the small preview size; ScreenOptions sets it again after FlipScreen
        // resizes the box.
        MapJob.MapJob.SizeImage = pictureBoxJob.Size;
        MapJob.MapJob.EnableAllScreen = true;
        //--------------------
        ShpApp.ShpApp.Grf = grApp;
        // ShpApp gets the application folder, with grApp from the line above as its drawing
        // target, and always centres on the map rather than on GPS.
        ShpApp.ShpApp.PathWorks = FolderApplication;
        ShpApp.ShpApp.ToReferenceToGps = false;
        ShpApp.ShpApp.ToReferenceToCentro = true;
        ShpApp.ShpApp.SizeImage = pictureBoxApp.Size;
        // The dose column comes from BackInfoShpApp, the second settings source read from the
        // registry.
        ShpApp.ShpApp.DosisCol = BackInfoShpApp.BackInfoShpApp.ColumnaDosis;
        //-------------
        Curvas.CurvaClass.GuieCurveAnchoLine = (float)BackInfoSect.BackInfoSect.GuiaCurvaAnchoLinea;
        // Each of the four guide kinds (curve, head, line, parallel) gets a line width, a colour
        // and a zoom info setting from BackInfoSect.
        Curvas.CurvaClass.GuieCurveColor = System.Drawing.Color.FromArgb(BackInfoSect.BackInfoSect.ConvertStringColorToInt(BackInfoSect.BackInfoSect.GuiaCurvaColorLinea));
        Curvas.CurvaClass.GuieCurveZoomInfo = BackInfoSect.BackInfoSect.GuiaCurvaZoomInfo;
        //
        Curvas.CurvaClass.GuieHeadAnchoLine = (float)BackInfoSect.BackInfoSect.GuiaHeadAnchoLinea;
        Curvas.CurvaClass.GuieHeadColor = System.Drawing.Color.FromArgb(BackInfoSect.BackInfoSect.ConvertStringColorToInt(BackInfoSect.BackInfoSect.GuiaHeadColorLinea));
        Curvas.CurvaClass.GuieHeadZoomInfo = BackInfoSect.BackInfoSect.GuiaHeadZoomInfo;
        //
        Curvas.CurvaClass.GuieLineAnchoLine = (float)BackInfoSect.BackInfoSect.GuiaLineaAnchoLinea;
        Curvas.CurvaClass.GuieLineColor = System.Drawing.Color.FromArgb(BackInfoSect.BackInfoSect.ConvertStringColorToInt(BackInfoSect.BackInfoSect.GuiaLineaColorLinea));
        Curvas.CurvaClass.GuieLineZoomInfo = BackInfoSect.BackInfoSect.GuiaLineaZoomInfo;
        //
        Curvas.CurvaClass.GuieParallelAnchoLine = (float)BackInfoSect.BackInfoSect.GuiaParallelAnchoLinea;
        Curvas.CurvaClass.GuieParallelColor = System.Drawing.Color.FromArgb(BackInfoSect.BackInfoSect.ConvertStringColorToInt(BackInfoSect.BackInfoSect.GuiaParallelColorLinea));
        Curvas.CurvaClass.GuieParallelZoomInfo = BackInfoSect.BackInfoSect.GuiaParallelZoomInfo;
        //-------------
        Curvas.CurvaClass.AnchoLabor = (float)BackInfoSect.BackInfoSect.AnchoLabor;
    }
    //------------
    void radioButtonGuiaNada_CheckedChanged(object sender, System.EventArgs e)
    {
        // Only the newly checked button acts; the button being unchecked also raises
        // CheckedChanged but fails this test.
        if (radioButtonGuiaNada.Checked)
        {
            TypeCurveToDraw = TypesPoint.TypeCuves.Nada;
            // The choice is written into the loaded job's header and saved at once, so
            // LoadSectFromFile finds it when the job is reopened.
            MapJob.MapJob.MainFileHeader.TypeGuie = (int)TypeCurveToDraw;
            MapJob.MapJob.SaveListsToFileV1(false);
        }
    }
    //----------
    void radioButtonCurvaLinea_CheckedChanged(object sender, System.EventArgs e)
    {
        // Same steps as the handler above, storing Line.
        if (radioButtonCurvaLinea.Checked)
        {
            TypeCurveToDraw = TypesPoint.TypeCuves.Line;
            MapJob.MapJob.MainFileHeader.TypeGuie = (int)TypeCurveToDraw;
            MapJob.MapJob.SaveListsToFileV1(false);
        }
    }
    //---------------
    void radioButtonCurvaPorcentaje_CheckedChanged(object sender, System.EventArgs e)
    {
        // Same steps as the handler above, storing Percent.
        if (radioButtonCurvaPorcentaje.Checked)
        {
            TypeCurveToDraw = TypesPoint.TypeCuves.Percent;
            MapJob.MapJob.MainFileHeader.TypeGuie = (int)TypeCurveToDraw;
            MapJob.MapJob.SaveListsToFileV1(false);
        }
    }
    //---------------
    void radioButtonCurvaEntera_CheckedChanged(object sender, System.EventArgs e)
    {
        // Same steps as the handler above, storing All.
        if (radioButtonCurvaEntera.Checked)
        {
            TypeCurveToDraw = TypesPoint.TypeCuves.All;
            MapJob.MapJob.MainFileHeader.TypeGuie = (int)TypeCurveToDraw;
            MapJob.MapJob.SaveListsToFileV1(false);
        }
    }
    //------------
    void timerUsb_Tick(object sender, System.EventArgs e)
    {
        // First tick after Load: refresh the job list once and stop; the timer only runs again
        // when Job_Copy enables it.
        if (FirstTime)
        {
            UpdateLists();
            //--------------
            FirstTime = false;
            timerUsb.Enabled = false;
            return;
        }
        //--------------------
        if (CopiarAUsb)
        {
            try
            {
                // The timer is stopped before the capture, so each Job_Copy request saves one
                // image, on a tick after Job_Copy has returned.
                timerUsb.Enabled = false;
                // The whole primary screen is saved on the USB drive as "<job>.jpeg". This needs
                // a job selected, or the index throws and the error message is shown.
                SaveBmp(BackInfoSect.BackInfoSect.DriveUSB + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text);
                //------
                Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 134);
            }
            catch
            {
                // Any failure, from an empty selection to an unwritable drive, shows this message
                // instead of the success one.
                Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 136);
            }
        }
    }
    //-------------------------
    void TFPS_OptionsJob_New_Click(object sender, System.EventArgs e)
    {
        // Needs exactly one selected job; with none, message 27/34 is shown instead.
        if (listViewJob.SelectedIndices.Count == 1)
        {
            // The job is wiped only after a notice and a yes/no confirmation.
            Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 141);
            if (Mens1.MostrarSiNo(BackInfoSect.BackInfoSect.Idioma, 27, 139))
            {
                // ClearAllLists below empties whatever MapJob last loaded, which
                // listViewJob_SelectedIndexChanged keeps equal to the selected job; saving then
                // writes the empty map under that job.
                ResuItemSelectedJob = listViewJob.Items[listViewJob.SelectedIndices[0]].Text;
                //-----------------
                MapJob.MapJob.ClearAllLists();
                MapJob.MapJob.SaveListsToFileV1(false);
                //----------------
                HarvInfoCompu.MainInfoCompu.LoteMap.Hectareas = 0;
                HarvInfoCompu.MainInfoCompu.LoteMap.SpeedMaxima = 0;
                HarvInfoCompu.MainInfoCompu.LoteMap.Fertilizante = 0;
                HarvInfoCompu.MainInfoCompu.LoteMap.Tiempo = 0;
                HarvInfoCompu.Save(ResuItemSelectedJob);
                // Reloading redraws the now empty map and refreshes every tile from the reset
                // counters.
                LoadSectFromFile(ResuItemSelectedJob);
            }
        }
        else
        {
            Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 34);
        }
    }
    //--------------
    void FlipScreen(bool Flip)
    {
       // Flip true enlarges the job picture over the list and options area; flip false restores
       // the preview layout.
       if (Flip)
       {
            // The enlarged view needs one selected job, because it shows that job.
            if (listViewJob.SelectedIndices.Count == 1)
            {
                listViewJob.Visible = false;
                panelOptionsConfigur.Visible = false;
                TFPS_OptionsJob_New.Visible = false;
                TFPS_OptionsJob_Copy.Visible = false;
                // 522 x 413 at (0,2) covers the area the list and options panel used;
                // LoadSectFromFile then redraws through ScreenOptions at this size.
                pictureBoxJob.Location=new System.Drawing.Point(0,2);
                pictureBoxJob.Size=new System.Drawing.Size(522,413);
                labelApLoaded.BackColor=System.Drawing.Color.White;
                labelApLoaded.ForeColor=System.Drawing.Color.Black;
                //------
                LoadSectFromFile(listViewJob.Items[listViewJob.SelectedIndices[0]].Text);
            }
            else
            {
                Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 3);
                // Resetting FlipState here keeps it false when the enlarged view could not open.
                FlipState = false;
            }
       }
       else
       {
           listViewJob.Visible = true;
           panelOptionsConfigur.Visible = true;
           TFPS_OptionsJob_New.Visible = true;
           TFPS_OptionsJob_Copy.Visible = true;
           // Back to the 210 x 210 preview at (311,3).
           pictureBoxJob.Location = new System.Drawing.Point(311, 3);
           pictureBoxJob.Size = new System.Drawing.Size(210, 210);
           labelApLoaded.BackColor = System.Drawing.Color.Navy;
           labelApLoaded.ForeColor = System.Drawing.Color.White;
           //-----
           if (listViewJob.SelectedIndices.Count == 1)
           {
             // The selected job is loaded again so the map is redrawn at the smaller size.
             LoadSectFromFile(listViewJob.Items[listViewJob.SelectedIndices[0]].Text);
           }
       }
    }
    //---------------
    void GestionWorksSectEx_Click(object sender, System.EventArgs e)
    {
         // A click on the form or on the job picture toggles FlipState. With no selection,
         // entering the enlarged view fails and FlipScreen sets FlipState back.
         FlipState = !FlipState;
         FlipScreen(FlipState);
    }
    //------------
    void GestionWorksSectEx_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        // Every paint of the form rebuilds the job bitmap through ScreenOptions.
        ScreenOptions();
    }
    //-----------------------
    void timerExit_Tick(object sender, System.EventArgs e)
    {
        // Closing here follows ShowMenu(false); the Resu fields already hold the result.
        this.Close();
    }
    //----------
    void KIT_Store_Click(object sender, System.EventArgs e)
    {
        // Tab 0 records the selected job, any other tab the selected application.
        if (tabControlScreen.SelectedIndex == 0)
        {
            Job_Load();
        }
        else
        {
            Application_Load();
        }
    }
    //--------------
    void timer1_Tick(object sender, System.EventArgs e)
    {
        // Polled each second; Directory.Exists is false while no drive is mounted at DriveUSB, and
        // the button image shows that state.
        if (System.IO.Directory.Exists(BackInfoSect.BackInfoSect.DriveUSB))
        {
            TFPS_OptionsJob_CopyFromUSB.ImageBack0 = RutaRsx.Resource1.Apply_USB2_32;
        }
        else
        {
            TFPS_OptionsJob_CopyFromUSB.ImageBack0 = RutaRsx.Resource1.Apply_USB_32;
        }
    }
    // -----------------
    void TFPS_OptionsJob_CopyFromUSB_Click(object sender, System.EventArgs e)
    {
        // Acts only on the application tab; on the job tab the click does nothing.
        if (tabControlScreen.SelectedIndex == 1)
        {
            bool ToCopy = true;
            //--------
            if (!System.IO.Directory.Exists(BackInfoSect.BackInfoSect.DriveUSB))
            {
                // Without the drive, ToCopy stays false and no file dialog opens.
                Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 229, 133);
                ToCopy = false;
            }
            else
            {
                try
                {
                    // Only .rmap files are checked for; their absence shows message 229/230 and
                    // blocks the dialog.
                    string[] fileEntries = System.IO.Directory.GetFiles(BackInfoSect.BackInfoSect.DriveUSB, "*.rmap");
                    if (fileEntries.Length == 0)
                    {
                        Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 229, 230);
                        ToCopy = false;
                    }
                    //--------
                }
                catch
                {
                    // An error while listing the drive shows message 229/288.
                    Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 229, 288);
                }
            }
            //-------------
            if (ToCopy)
            {
                // The dialog lists .rmap files on the USB drive with the application icon,
                // language and caption key 232.
                SelectFile.SelectFile FileLoad = new SelectFile.SelectFile(BackInfoSect.BackInfoSect.DriveUSB,
                                                                           ".rmap",
                                                                           RutaRsx.Resource1.Fert_30,
                                                                           BackInfoSect.BackInfoSect.Idioma,
                                                                           232);
                //-------------
                FileLoad.ShowDialog();
                // Copying happens only when the dialog ends in the SelectFile state; any other end
                // just closes it.
                if (FileLoad.ResuSelectFileStates == SelectFile.SelectFileStates.SelectFile)
                {
                    try
                    {
                        //------------ Comprobar si ya existe en el destino
                        bool DoCopy = true;
                        // An existing application of the same name is replaced only if MostrarSiNo
                        // returns true.
                        if (System.IO.File.Exists(FolderApplication + "\\" + FileLoad.ResuItemSelected + ".rmap"))
                        {
                            DoCopy = Mens1.MostrarSiNo(BackInfoSect.BackInfoSect.Idioma, 27, 135);
                        }
                        //--------------
                        if (DoCopy)
                        {
                            //--------------
                            System.IO.File.Copy(BackInfoSect.BackInfoSect.DriveUSB + "\\" + FileLoad.ResuItemSelected + ".rmap",
                                                FolderApplication + "\\" + FileLoad.ResuItemSelected + ".rmap",
                                                true);
                            //-------------
                            System.IO.File.Copy(BackInfoSect.BackInfoSect.DriveUSB + "\\" + FileLoad.ResuItemSelected + ".rinfo",
                                                FolderApplication + "\\" + FileLoad.ResuItemSelected + ".rinfo",
                                                true);
                            //-------------
                            System.IO.File.Copy(BackInfoSect.BackInfoSect.DriveUSB + "\\" + FileLoad.ResuItemSelected + ".sshp",
                                                FolderApplication + "\\" + FileLoad.ResuItemSelected + ".sshp",
                                                true);
                            //-------------
                            if(System.IO.File.Exists(BackInfoSect.BackInfoSect.DriveUSB + "\\" + FileLoad.ResuItemSelected + ".rrinf"))
                            {
                                // The .rmap, .rinfo and .sshp files are required, but .rrinf is
                                // copied only when present on the drive.
                                System.IO.File.Copy(BackInfoSect.BackInfoSect.DriveUSB + "\\" + FileLoad.ResuItemSelected + ".rrinf",
                                                    FolderApplication + "\\" + FileLoad.ResuItemSelected + ".rrinf",
                                                    true);
                            }
                            //---------------
                            LoadListApplication();
                        }
                    }
                    catch
                    {
                        // A failed copy, such as a missing .rinfo or .sshp, lands here; files
                        // copied before the failure stay in place.
                        Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 229, 42);
                    }
                }
                //------------------
                FileLoad.Close();
            }
        }
    }
    //------------
    private void TFPS_OptionsJob_UpdateToUSB_Click(object sender, System.EventArgs e)
    {
        if (tabControlScreen.SelectedIndex == 0)
        {
            // Acts only on the job tab; on the application tab the click does nothing.
            Job_Copy();
        }
    }
    //------------
    void KIT_Cancel_Click(object sender, System.EventArgs e)
    {
        // Starts Job_New only on the job tab.
        if (tabControlScreen.SelectedIndex == 0)
        {
            Job_New();
        }
    }
    //--------------
    void tabControlScreen_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Each tab change rereads its folder, so files added or deleted elsewhere appear.
        if (tabControlScreen.SelectedIndex == 0)
        {
            UpdateLists();
        }
        else
        {
            LoadListApplication();
        }
    }
    //-----------
    void UpdateLabelTitle()
    {
        // Builds the window title from both states; for Job Open on "F1" with no application it is
        // key 277 text plus "F1", then "  -  ", then key 279 text.
        string TitleJob = string.Empty;
        string TitleApp = string.Empty;
        //----------------
        switch (ResuKeyGestionJob)
        {
            case GestionMapStates.Inerte:
              TitleJob = ReadKeySect(276,BackInfoSect.BackInfoSect.Idioma);
              break;
            case GestionMapStates.Open:
              TitleJob = ReadKeySect(277,BackInfoSect.BackInfoSect.Idioma) + 
                            ResuItemSelectedJob;
              break;
            case GestionMapStates.New:
              TitleJob = ReadKeySect(278,BackInfoSect.BackInfoSect.Idioma) +
                                   ResuItemSelectedJob;
              break;
            // Other states leave that half of the title empty.
            default: break;
        }
        //--------------------
        switch (ResuKeyGestionApp)
        {
            case GestionMapStates.Inerte:
              TitleApp = ReadKeySect(279,BackInfoSect.BackInfoSect.Idioma);
              break;
            case GestionMapStates.Open:
              TitleApp = ReadKeySect(280,BackInfoSect.BackInfoSect.Idioma) +
                            ResuItemSelectedApp;
              break;
            default: break;
        }
        //----------------------
        this.Text = TitleJob + "  -  " + TitleApp;
    }    
    //-----------------
    void listViewApp_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Updates the preview only when exactly one application is selected; clearing the
        // selection keeps the last preview.
        if (listViewApp.SelectedIndices.Count == 1)
        {
            ApShpApp_Update(listViewApp.Items[listViewApp.SelectedIndices[0]].Text);
        }
    }
    //------------
    private void TFPS_OptionsApp_Short_Click(object sender, System.EventArgs e)
    {
        // Lists .rrinf files in the application folder and records the one picked as the open
        // range.
        SelectFile.SelectFile FileRange = new SelectFile.SelectFile(FolderApplication,
                                                                    ".rrinf",
                                                                    RutaRsx.Resource1.Range_32,
                                                                    BackInfoSect.BackInfoSect.Idioma,
                                                                    226);
        //-------------
        FileRange.ShowDialog();
        if (FileRange.ResuSelectFileStates == SelectFile.SelectFileStates.SelectFile)
        {
           ResuKeyGestionRange = GestionMapStates.Open;
           ResuItemSelectedRange= FileRange.ResuItemSelected; 
        }
        //------------------
        FileRange.Close();
    }
    //-------------
    void TFPS_OptionsApp_Configure_Click(object sender, System.EventArgs e)
    {
        // Current settings are saved before the dialog opens and read back after it closes;
        // AplicarConfiguracion then pushes the re-read values into MapJob, ShpApp and CurvaClass.
        BackInfoSect.BackInfoSect.SaveToRegistry();
        //---------------------
        ConfShpApp.ConfShpApp Shp = new ConfShpApp.ConfShpApp();
        //--------------
        Shp.ShowDialog();
        //------------
        Shp.Close();
    //-----------------------------------------------
        BackInfoSect.BackInfoSect.GetInfoFromRegistry();
        //
        BackInfoShpApp.BackInfoShpApp.GetInfoFromRegistry();
        //--------------- Actualiza configuración de parámetros globales
        AplicarConfiguracion();
    }
    //--------------
    void TFPS_OptionsApp_InfoTot_Click(object sender, System.EventArgs e)
    {
        // Recomputes the application's totals from the drawn preview pixels; needs exactly one
        // selected application.
        if (listViewApp.SelectedIndices.Count == 1)
        {
            int x, y, ColorPixel;
            System.Drawing.Bitmap Imaz;
            //------------------- Area del pixel
            float AreaPixel = (float)(Math.Pow(ShpApp.ShpApp.InfoMap.WidthUtmMaxX / pictureBoxApp.Width, 2d) / 10000d);
            // A copy of the shown bitmap is scanned pixel by pixel, so reading it leaves the
            // preview untouched.
            Imaz = new System.Drawing.Bitmap(pictureBoxApp.Image);
            float Dosis;
            //---------
            ShpApp.ShpApp.InfoMapSave.Info.AreaTotal = 0;
            ShpApp.ShpApp.InfoMapSave.Info.FertilizanteTotal = 0;
            //-------------- Suma Area Total
            for (x = 0; x < pictureBoxApp.Width; x++)
            {
                for (y = 0; y < pictureBoxApp.Height; y++)
                {
                    ColorPixel = Imaz.GetPixel(x, y).ToArgb();
                    // Alpha is masked off so only the RGB part is compared.
                    ColorPixel &= 0xFFFFFF;
                    // Pixels of colour 0xD3D3D3 are not counted; every other pixel adds its area
                    // and its area times the dose for its colour.
                    if (ColorPixel != 0xD3D3D3)
                    {
                        ShpApp.ShpApp.InfoMapSave.Info.AreaTotal += AreaPixel;
                        // GetDosisFromColorV2 maps the pixel colour back to a dose; a pixel of
                        // area 0.01 and dose 200 adds 2 to the fertilizer total.
                        Dosis = ShpApp.ShpApp.GetDosisFromColorV2(ColorPixel);
                        ShpApp.ShpApp.InfoMapSave.Info.FertilizanteTotal += AreaPixel * Dosis;
                    }
                }
            }
            Imaz.Dispose();
            //-------------------
            ShpApp.ShpApp.InfoMapSave.Info.DosisPromedio = ShpApp.ShpApp.InfoMapSave.Info.FertilizanteTotal / ShpApp.ShpApp.InfoMapSave.Info.AreaTotal;
            // Totals are saved under the application name, then shown in the tiles.
            ShpApp.ShpApp.InfoMapSave.SaveToFile(listViewApp.Items[listViewApp.SelectedIndices[0]].Text);
            //----------
            ApShpApp_UpdateShpInfo();
        }
        else
        {
            Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 34);
        }
    }
    //--------------
    void TFPB_StdApp_Click(object sender, System.EventArgs e)
    {
    }
    //--------------
    void TFPS_OptionsApp_Dosis_Click(object sender, System.EventArgs e)
    {
        // Changes which column of the application holds the dose; needs exactly one selected
        // application.
        if (listViewApp.SelectedIndices.Count == 1)
        {
            // The entry box opens with the current column number filled in.
            CMensajesFP.CEnterValue ValueCOl = new CMensajesFP.CEnterValue("Dosis",
                                                                         ShpApp.ShpApp.MainFileHeader1.ColDosis.ToString());
            //----------------
            ValueCOl.ShowDialog();
            // Only a confirmed entry is applied; the box is closed either way.
            if (ValueCOl.Resu)
            {
                try
                {
                    // A non-numeric entry throws: nothing is saved then, and message 75/7 says so.
                    ShpApp.ShpApp.MainFileHeader1.ColDosis=System.Convert.ToInt32(ValueCOl.ResuValue);
                    //--------
                    ShpApp.ShpApp.MainFileHeader1.SaveMainFileHeader(FolderApplication + "\\" +
                                   listViewApp.Items[listViewApp.SelectedIndices[0]].Text + ".rmap");
                    //-----
                    if (System.IO.File.Exists(FolderApplication + "\\" +
                         listViewApp.Items[listViewApp.SelectedIndices[0]].Text + ".rrinf"))
                    {
                        // With the dose column changed, the application's .rrinf file is deleted
                        // when present, and the application is reloaded.
                        System.IO.File.Delete(FolderApplication + "\\" +
                             listViewApp.Items[listViewApp.SelectedIndices[0]].Text + ".rrinf");
                    }
                    //--------
                    ApShpApp_Update(listViewApp.Items[listViewApp.SelectedIndices[0]].Text);
                }
                catch
                {
                    // The parse, the header save or the delete failed here.
                    Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 75, 7);
                }
            }
            //-------------
            ValueCOl.Close();
        }
        else
        {
            Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 34);
        }
    }
    //-----------
    private void pictureBoxJob_Click(object sender, System.EventArgs e)
    {
        // Same toggle as a click on the form itself.
        FlipState = !FlipState;
        FlipScreen(FlipState);
    }
    //------------
    string ReadKeySect(int Renglon, int Columna)
    {
        // Returns field Columna + 1 of line Renglon in KeysApp.cfg, with lines counted from 0;
        // ReadKeySect(27, 1) gives the third tab field of the 28th line.
        int Cont = 0;
        string DatoStr = string.Empty;
        //-----------------
        System.IO.StreamReader MyReader;
        //----------------
        try
        {
            // The key file is opened again on every call and read from the top.
            MyReader = new System.IO.StreamReader(AppPath + "\\KeysApp.cfg");
            //----------
            while (true)
            {
                string Rec = MyReader.ReadLine();
                // A Renglon past the last line ends the loop with DatoStr still empty, so an empty
                // string is returned.
                if (Rec == null) break;
                string[] matriz = Rec.Split('\t'/*letra TAB*/);
                if (Cont == Renglon)
                {
                    try
                    {
                        // Field 0 of each line is skipped; a line with too few fields gives "-".
                        DatoStr = matriz[Columna + 1];
                        break;
                    }
                    catch
                    {
                        DatoStr = "-";
                        break;
                    }
                }
                Cont++;
            }
            //---------------
            MyReader.Dispose();
            //-------
            return DatoStr;
        }
        catch { return "-"; }
    }
    //---------------
    void TFPS_OptionsApp_Calc_Click(object sender, System.EventArgs e)
    {
        // Only resets the application state to Inerte; no file or list changes.
        ResuKeyGestionApp = GestionMapStates.Inerte;
    }
    //-----------
    void TFPS_OptionsJobApp_Reduccion_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Reduccion deletes the selected job on tab 0 or the selected application on tab 1, then
        // hides the pop-up.
        if (tabControlScreen.SelectedIndex == 0)
        {
            Job_Erased();
        }
        else
        {
            Application_EraseSelected();
        }
        //-----------------
        panelOptionsJobApp.Visible=false;
    }
    //--------------
    void TFPS_OptionsApp_DelSelect_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Each press shows the delete pop-up if hidden and hides it if shown.
        panelOptionsJobApp.Visible = !panelOptionsJobApp.Visible;
    }
    //-------------
    void TFPS_OptionsJobApp_Ampliacion_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Ampliacion deletes every file in the current tab's folder, after confirmation, then
        // hides the pop-up.
        if (tabControlScreen.SelectedIndex == 0)
        {
            Job_ErasedAll();
        }
        else
        {
            Application_Erased();
        }
        //-----------
        panelOptionsJobApp.Visible = false;
    }
    //------------
    void ApShpApp_UpdateShpInfo()
    {    
        //------
        TFPB_StdApp1.UDato = ShpApp.ShpApp.InfoMapSave.Info.AreaTotal.ToString("0.000");
        // Totals show three decimals; the shape count is shown as a whole number.
        TFPB_StdApp0.UDato = ShpApp.ShpApp.InfoMapSave.Info.FertilizanteTotal.ToString("0.000");
        TFPB_StdApp9.UDato = ShpApp.ShpApp.InfoMapSave.Info.DosisPromedio.ToString("0.000");
        TFPB_StdApp8.UDato = ShpApp.ShpApp.InfoMap.CountShapes.ToString();
    }
    //---------------------
    void ApShpApp_Update(string NameApp)
    {
        // Shows one application: title, preview, saved totals and central point. An exception
        // anywhere skips the remaining steps, and the controls keep whatever was set before it.
        try
        {
            // The .rmap creation time is read first, so a missing file fails here before anything
            // else changes.
            labelUsb.Text = NameApp + " - " + 
                          System.IO.File.GetCreationTime(FolderApplication + "\\" + 
                          NameApp + ".rmap").ToString();
            //---
            UpdateLabelTitle();
            //-------------
            DataInFile = 0;
            //-------------
            ShpApp.ShpApp.LoadListsFromFile(NameApp, false, default(TypesPoint.CPointD));

            // Polygons are drawn only when the load reports no error. Otherwise the view is
            // cleared, so the previous map is not left in it, and the matching message is shown.
            if (ShpApp.ShpApp.InfoMap.ErrorsShp == ShpApp.ErrorsShpApp.ErrorNone)
            {
                // Draws the loaded polygons into grApp, the bitmap behind pictureBoxApp.
                ShpApp.ShpApp.DrawPolygonsGrfLight();
            }
            else
            {
                grApp.Clear(System.Drawing.Color.White);
                ShpApp_ErrorsShow();
            }
            //---------------------
            pictureBoxApp.Refresh();
            //----------
            ShpApp.ShpApp.InfoMapSave.Reset();
            // Saved totals are cleared, then read for this application, so one without saved
            // totals does not show the previous one's numbers.
            ShpApp.ShpApp.InfoMapSave.GetFromFile(NameApp);
            //----------
            ApShpApp_UpdateShpInfo();
            //-----------
            labelCoordY.Text = "Y: " + ShpApp.ShpApp.InfoMap.PointCentralGrade.Y.ToString("#0.00");
            // Both coordinates are shown with two decimals, as in "X: 12.34".
            labelCoordX.Text = "X: " + ShpApp.ShpApp.InfoMap.PointCentralGrade.X.ToString("#0.00");
        }
        catch{}
    }
    //------------
    void LoadListApplication()
    {
        // The application folder is created on first use, so GetFiles below cannot fail for a
        // missing folder.
        if (!System.IO.Directory.Exists(FolderApplication))
        {
            System.IO.Directory.CreateDirectory(FolderApplication);
        }
        //--------------
        System.Windows.Forms.ListViewItem ItemMap;
        string[] fileEntries = System.IO.Directory.GetFiles(FolderApplication);
        listViewApp.Items.Clear();
        //-----
        foreach (string fileName in fileEntries)
        {
            // Only the exact extensions ".rmap" and ".RMAP" match; a mixed-case ".Rmap" is
            // skipped.
            if ((System.IO.Path.GetExtension(fileName) == ".rmap") ||
                (System.IO.Path.GetExtension(fileName) == ".RMAP"))
            {
                ItemMap = new System.Windows.Forms.ListViewItem();
                ItemMap.Text = System.IO.Path.GetFileNameWithoutExtension(fileName);
                ItemMap.BackColor = System.Drawing.Color.Beige;
                // Every item uses the single image added to imageListApp.
                ItemMap.ImageIndex = 0;
                //------
                listViewApp.Items.Add(ItemMap);
            }
        }
    }
    //------------
    void Application_Load()
    {
        // Records the selected application as opened; needs exactly one selected item, else
        // message 27/34.
        if (listViewApp.SelectedIndices.Count == 1)
        {
            ResuItemSelectedApp = listViewApp.Items[listViewApp.SelectedIndices[0]].Text;
            ResuKeyGestionApp = GestionMapStates.Open;
            Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 275, 274);
            UpdateLabelTitle();                           
        }
        else
        {
            Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 34);
        }
    }
    //------------
    void ShpApp_ErrorsShow()
    {
        // Turns ShpApp's load error into a fixed English message; ErrorNone and any other value
        // show nothing.
        switch (ShpApp.ShpApp.InfoMap.ErrorsShp)
        {
            case ShpApp.ErrorsShpApp.ErrorHeader:
                Mens1.MostrarOK("Shape", "Invalid file header");
                break;
            case ShpApp.ErrorsShpApp.ErrorOpenFile:
                Mens1.MostrarOK("Shape", "File could not be opened");
                break;
            case ShpApp.ErrorsShpApp.ErrorPolygons:
                Mens1.MostrarOK("Shape", "Invalid polygons");
                break;
            case ShpApp.ErrorsShpApp.ErrorTypeShape:
                Mens1.MostrarOK("Shape", "Shape type not supported");
                break;
            case ShpApp.ErrorsShpApp.ErrorReadShp:
                Mens1.MostrarOK("Shape", "Error reading shape file");
                break;
            default: break;
        }
    }
    //-----------
    void Application_Erased()
    {
        // After confirmation every file in the application folder is deleted, whatever its
        // extension.
        if (Mens1.MostrarSiNo(BackInfoSect.BackInfoSect.Idioma, 231, 28))
        {
          string[] fileEntries = System.IO.Directory.GetFiles(FolderApplication);
          foreach (string fileName in fileEntries)
          {
              System.IO.File.Delete(fileName);
          }
          //-----
          LoadListApplication();
        }
    }
    //------------
    void Application_EraseSelected()
    {
        // Deletes the four files of the selected application, each only if present; needs exactly
        // one selection.
        if (listViewApp.SelectedIndices.Count == 1)
        {
            if (Mens1.MostrarSiNo(BackInfoSect.BackInfoSect.Idioma, 27, 28))
            {
                string NameApp = listViewApp.Items[listViewApp.SelectedIndices[0]].Text;
                // The same four extensions that the USB import copies.
                string[] Extensions = { ".rmap", ".rinfo", ".sshp", ".rrinf" };
                foreach (string Ext in Extensions)
                {
                    if (System.IO.File.Exists(FolderApplication + "\\" + NameApp + Ext))
                    {
                        System.IO.File.Delete(FolderApplication + "\\" + NameApp + Ext);
                    }
                }
                //-----
                LoadListApplication();
            }
        }
        else
        {
            Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 3);
        }
    }
    //--------------------------------
    void LoadSectFromFile(string NameFile)
    {
        // Loads one job and fills the job tab: header text, map, guides, guide choice and every
        // value tile. Any exception ends the load silently, leaving the rest of the tab as it was.
        try
        {
            // The .rmap creation time is read first, so a missing job file fails here before the
            // tiles are enabled.
            labelApLoaded.Text = NameFile + " - " +
                          System.IO.File.GetCreationTime(FolderWorks + "\\" +
                          NameFile + ".rmap").ToString();
            //---
            UpdateLabelTitle();
            //--------
            TFPB_StdJob6.Enabled = true;
            // The job tiles are enabled once a job's file has been found.
            TFPB_Std1.Enabled = true;
            TFPB_StdApp5.Enabled = true;
            TFPB_StdApp6.Enabled = true;
            TFPB_StdApp7.Enabled = true;
            TFPB_Std4.Enabled = true;
            TFPB_Std3.Enabled = true;
            TFPB_Std2.Enabled = true;
            //--------------------- Seleciona labor
            MapJob.MapJob.LoadListsFromFileV1(NameFile);
            //------------
            MapJob.MapJob.WidthWork = (float)BackInfoSect.BackInfoSect.AnchoLabor; 
            // Width and full-screen mode are set again after the map load, so the saved settings
            // win over whatever the file held.
            MapJob.MapJob.EnableAllScreen = true;
            //---------------
            Curvas.CurvaClass.LoadListsFromFile(NameFile);
            //--------
            ScreenOptions();
            //--------
            panelTypeCurve.Enabled = true;
            // The guide type saved in the header picks the radio button.
            TypeCurveToDraw = (TypesPoint.TypeCuves)MapJob.MapJob.MainFileHeader.TypeGuie;
            // Checking a button raises its CheckedChanged handler, which writes the same type back
            // and saves the map; a value outside the four cases leaves the buttons unchanged.
            switch (TypeCurveToDraw)
            {
                case TypesPoint.TypeCuves.Nada:
                    radioButtonGuiaNada.Checked = true;
                    break;
                case TypesPoint.TypeCuves.Line:
                    radioButtonCurvaLinea.Checked = true;
                    break;
                case TypesPoint.TypeCuves.Percent:
                    radioButtonCurvaPorcentaje.Checked = true;
                    break;
                case TypesPoint.TypeCuves.All:
                    radioButtonCurvaEntera.Checked = true;
                    break;
            }
            //---------------------- Informacion de la labor
            HarvInfoCompu.GetFromFile(NameFile);
            // Worked area, three decimals.
            TFPB_Std1.UDato = HarvInfoCompu.MainInfoCompu.LoteMap.Hectareas.ToString("0.000");
            //--------
            float Minutos;
            double Exceso, Porcentaje, Rendimiento;
            // Tiempo is split into whole hours and the fraction times 60; Tiempo 2.5 gives 2 and
            // 0.5 x 60 = 30, shown as "2:30".
            int Horas = (int)HarvInfoCompu.MainInfoCompu.LoteMap.Tiempo;
            Minutos = HarvInfoCompu.MainInfoCompu.LoteMap.Tiempo;
            Minutos -= Horas;
            Minutos = 60f * Minutos;
            TFPB_Std2.UDato = Horas.ToString() + ":" + Minutos.ToString("00");
            //--------
            TFPB_Std3.UDato = HarvInfoCompu.MainInfoCompu.LoteMap.SpeedMaxima.ToString("0.000");
            //--------
            Rendimiento = HarvInfoCompu.MainInfoCompu.LoteMap.Hectareas / HarvInfoCompu.MainInfoCompu.LoteMap.Tiempo;
            // A Tiempo of 0 makes the quotient infinite or NaN, which is shown as 0; Hectareas 6
            // over Tiempo 2 shows 3.000.
            if (double.IsInfinity(Rendimiento) || double.IsNaN(Rendimiento))
            {
                Rendimiento = 0d;
            }
            TFPB_Std4.UDato = Rendimiento.ToString("0.000");
            //--------
            Minutos = HarvInfoCompu.MainInfoCompu.LoteMap.Fertilizante;
            // Above 9 the value is shown as t with two decimals (12.5 gives "12.50"); otherwise it
            // is shown in kg as four digits (0.25 gives "0250").
            if (Minutos > 9f)
            {
                TFPB_StdApp7.UUnitText = "t";
                TFPB_StdApp7.UDato = Minutos.ToString("0.00");
            }
            else
            {
                Minutos *= 1000f;
                TFPB_StdApp7.UUnitText = "kg";
                TFPB_StdApp7.UDato = Minutos.ToString("0000");
            }
            //--------
            TFPB_StdJob6.UDato = Curvas.CurvaClass.Hectareas.ToString("0.000");
            //--------
            Porcentaje = HarvInfoCompu.MainInfoCompu.LoteMap.Hectareas * 100f / Curvas.CurvaClass.Hectareas;
            // Worked area as a percentage of CurvaClass.Hectareas, capped at 100; 12 of 10 gives
            // 120, shown as 100, and a zero denominator shows 0.
            if (double.IsInfinity(Porcentaje) || double.IsNaN(Porcentaje))
            {
                Porcentaje = 0d;
            }
            if (Porcentaje > 100d)
            {
                Porcentaje = 100d;
            }
            TFPB_StdApp5.UDato = Porcentaje.ToString("0.000");
            //--------
            Exceso = HarvInfoCompu.MainInfoCompu.LoteMap.Hectareas * 100f / Curvas.CurvaClass.Hectareas;
            // Only the part above 100 percent is kept: 12 of 10 gives 20, while 8 of 10 gives 0.
            if (Exceso > 100d)
            {
                Exceso -= 100d;
            }
            else
            {
                Exceso = 0d;
            }
            // A zero CurvaClass.Hectareas gives infinity or NaN here, shown as 0.
            if (double.IsInfinity(Exceso) || double.IsNaN(Exceso))
            {
                Exceso = 0d;
            }
            TFPB_StdApp6.UDato = Exceso.ToString("0.000");
        }
        catch
        {}
    }
    //-----------------
    void listViewJob_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Loads the job only when exactly one item is selected, so MapJob always holds the job
        // last selected.
        if (listViewJob.SelectedIndices.Count == 1)
        {
            LoadSectFromFile(listViewJob.Items[listViewJob.SelectedIndices[0]].Text);
        }
    }
    //------------
    void UpdateLists()
    {
        System.Windows.Forms.ListViewItem ItemJob;
        // FolderWorks must exist; unlike LoadListApplication this method does not create it, and
        // GetFiles throws otherwise.
        string[] fileEntries = System.IO.Directory.GetFiles(FolderWorks);
        listViewJob.Items.Clear();
        //-----
        foreach (string fileName in fileEntries)
        {
            // Only the exact extensions ".rmap" and ".RMAP" are listed.
            if ((System.IO.Path.GetExtension(fileName) == ".rmap") ||
                (System.IO.Path.GetExtension(fileName) == ".RMAP"))
            {
                ItemJob = new System.Windows.Forms.ListViewItem();
                ItemJob.Text = System.IO.Path.GetFileNameWithoutExtension(fileName);
                ItemJob.BackColor = System.Drawing.Color.Beige;
                ItemJob.ImageIndex = 0;
                //------
                listViewJob.Items.Add(ItemJob);
            }
        }
    }
    //------------
    void ScreenOptions()
    {
        // A new bitmap is made at the current box size, because FlipScreen resizes the picture
        // box. The bitmap and Graphics it replaces are disposed, or each repaint would keep them.
        System.Drawing.Image ImagenAnterior = pictureBoxJob.Image;
        pictureBoxJob.Image = new System.Drawing.Bitmap(pictureBoxJob.Width,
                                                        pictureBoxJob.Height);
        grJob.Dispose();
        ImagenAnterior.Dispose();
        grJob = System.Drawing.Graphics.FromImage(pictureBoxJob.Image);
        //----------
        MapJob.MapJob.SizeImage = pictureBoxJob.Size;
        // Polygons are drawn first, and the head, curve and line guides are drawn over them, all
        // with MapJob's central point and full-screen zoom.
        MapJob.MapJob.DrawAllPolygonesGrf(grJob);
        //----------
        Curvas.CurvaClass.DrawGuieHeadGrf(MapJob.MapJob.PointCentralUtmShape, grJob, pictureBoxJob.Size, MapJob.MapJob.ZoomAllScreenStd);
        Curvas.CurvaClass.DrawGuieCurveGrf(MapJob.MapJob.PointCentralUtmShape, grJob, pictureBoxJob.Size, MapJob.MapJob.ZoomAllScreenStd);
        Curvas.CurvaClass.DrawGuieLineGrf(MapJob.MapJob.PointCentralUtmShape, grJob, pictureBoxJob.Size, MapJob.MapJob.ZoomAllScreenStd);
        //----------
        pictureBoxJob.Refresh();
    }
    //-------------
    void Job_New()
    {
        // Asks for a new job name and, if it is free and not empty, returns it as a New job and
        // closes the form.
        CMensajesFP.CCargarText TextName;
        //----------------
        if (Mens1.MostrarSiNo(BackInfoSect.BackInfoSect.Idioma, 27, 29))
        {
            // The name dialog opens empty.
            TextName = new CMensajesFP.CCargarText("Job name",
                                                   string.Empty);
            TextName.ShowDialog();
            //------
            if (System.IO.File.Exists(FolderWorks + "\\" +
                      TextName.TextIn.Text + ".rmap"))
            {
                // A name whose .rmap already exists is refused with message 31/32.
                Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 31, 32);
            }
            // A cancelled dialog or an empty name makes no new job.
            else if (TextName.DialogResult == System.Windows.Forms.DialogResult.OK &&
                     TextName.TextIn.Text != string.Empty)
            {
                ResuItemSelectedJob = TextName.TextIn.Text;
                // Only the name and state are returned; no job file is written here.
                ResuKeyGestionJob = GestionMapStates.New;
                UpdateLabelTitle();
                //-------------
                ShowMenu(false);
                // The form then closes 300 ms later through timerExit.
                timerExit.Enabled = true;
            }
            //-------------
            TextName.Close();
        }
    }
    //-----------
    void Job_Copy()
    {
        // Each request starts with the capture flag off, so a refused overwrite leaves no capture
        // pending.
        CopiarAUsb = false;
        //-----------
        if (FlipState)
        {
            // Works only in the enlarged view, because the capture is of the whole screen.
            if (System.IO.Directory.Exists(BackInfoSect.BackInfoSect.DriveUSB))
            {
                if (listViewJob.SelectedIndices.Count == 1)
                {   
                    //----------
                    if(System.IO.File.Exists(BackInfoSect.BackInfoSect.DriveUSB + "\\" + 
                                listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".jpeg"))
                    {
                        // An existing "<job>.jpeg" on the drive is overwritten only if MostrarSiNo
                        // returns true.
                        if (Mens1.MostrarSiNo(BackInfoSect.BackInfoSect.Idioma, 27, 135))
                        {
                            CopiarAUsb = true;
                            timerUsb.Enabled=true;
                        }
                    }
                    //--------
                    else
                    {
                        // No image on the drive yet: the capture is scheduled at once.
                        CopiarAUsb = true;
                        timerUsb.Enabled=true;
                    }
                    //----------------------
                    if(CopiarAUsb && System.IO.File.Exists(FolderWorks + "\\" + 
                                listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".bmp20cm"))
                    {    
                        //----------
                        System.IO.File.Copy(FolderWorks + "\\" + 
                                listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".bmp20cm",
                                            BackInfoSect.BackInfoSect.DriveUSB + "\\" + 
                                listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".bmp20cm",
                                            true);
                    }
                }
                else
                {
                    // The enlarged view is open but no single job is selected.
                    Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 3);
                }
            }
            else
            {
                // No drive at DriveUSB, so nothing is scheduled.
                Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 133);
            }
        }
        else
        {
            // First press outside the enlarged view only enlarges it; a second press then does the
            // copy.
            if (listViewJob.SelectedIndices.Count == 1)
            {   
                // FlipState is set before FlipScreen so later clicks toggle from the enlarged
                // state.
                FlipState=true;
                FlipScreen(FlipState);
                LoadSectFromFile(listViewJob.Items[listViewJob.SelectedIndices[0]].Text);
                //----------------------
            }
            else
            {
                Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 3);
            }
        }
    }
    //-----------
    void Job_Load()
    {
        // Records the selected job as opened, after confirmation; needs exactly one selection,
        // else message 27/34.
        if (listViewJob.SelectedIndices.Count == 1)
        {
            if (Mens1.MostrarSiNo(BackInfoSect.BackInfoSect.Idioma, 27, 33))
            {
                ResuItemSelectedJob = listViewJob.Items[listViewJob.SelectedIndices[0]].Text;
                ResuKeyGestionJob = GestionMapStates.Open;
                // The result is only recorded here; the form stays open.
                Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 38, 274);
                UpdateLabelTitle();
            }
        }
        else
        {
            Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 34);
        }
    }
    //-----------
    void Job_ErasedAll()
    {
        // After confirmation every file in the job folder is deleted, whatever its extension.
        if (Mens1.MostrarSiNo(BackInfoSect.BackInfoSect.Idioma, 231, 28))
        {
          string[] fileEntries = System.IO.Directory.GetFiles(FolderWorks);
          foreach (string fileName in fileEntries)
          {
              System.IO.File.Delete(fileName);
          }
          //-----
          UpdateLists();
        }
    }
    //----------
    void Job_Erased()
    {
        // Deletes the selected job's ten files, needs exactly one selection and a confirmation,
        // then relists the folder.
        if (listViewJob.SelectedIndices.Count == 1)
        {
            if (Mens1.MostrarSiNo(BackInfoSect.BackInfoSect.Idioma, 27, 28))
            {
                // Each job file type is deleted only if it exists.
                if (System.IO.File.Exists(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eErased2"))
                {
                    System.IO.File.Delete(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eErased2");
                }
                //------
                if (System.IO.File.Exists(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eReference2"))
                {
                    System.IO.File.Delete(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eReference2");
                }
                //-----
                if (System.IO.File.Exists(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eCurves2"))
                {
                    System.IO.File.Delete(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eCurves2");
                }
                //------
                if (System.IO.File.Exists(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eLine2"))
                {
                    System.IO.File.Delete(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eLine2");
                }
                //------
                if (System.IO.File.Exists(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eParallel2"))
                {
                    System.IO.File.Delete(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eParallel2");
                }
                //------
                if (System.IO.File.Exists(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eHead2"))
                {
                    System.IO.File.Delete(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".eHead2");
                }
                //------
                if (System.IO.File.Exists(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".rmap"))
                {
                    // The .rmap file is the one UpdateLists looks for, so after its removal the
                    // job leaves the list.
                    System.IO.File.Delete(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".rmap");
                }
                //-----
                if (System.IO.File.Exists(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".rinfo"))
                {
                    System.IO.File.Delete(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".rinfo");
                }
                //------
                if (System.IO.File.Exists(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".sshp"))
                {
                    System.IO.File.Delete(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".sshp");
                }
                //------
                if (System.IO.File.Exists(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".bmp20cm"))
                {
                    // The .bmp20cm file is the one Job_Copy also sends to the USB drive.
                    System.IO.File.Delete(FolderWorks + "\\" +
                        listViewJob.Items[listViewJob.SelectedIndices[0]].Text + ".bmp20cm");
                }
                //-----
                UpdateLists();
            }
        }
        else
        {
            // No single job is selected, so nothing is deleted.
            Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 3);
        }
    }
    //-------------
    void TFPS_OptionsJob_Copy_Click(object sender, System.EventArgs e)
    {
        // Renames a job's files to a typed name; JobName keeps the name to reload at the end.
        string JobName = string.Empty;
        if (listViewJob.SelectedIndices.Count == 1)
        {
            // The rename needs exactly one selection and a confirmation.
            if (Mens1.MostrarSiNo(BackInfoSect.BackInfoSect.Idioma, 27, 140))
            {
                //--------
                JobName = listViewJob.Items[listViewJob.SelectedIndices[0]].Text;
                //------------
                CMensajesFP.CCargarText TextName = new CMensajesFP.CCargarText("New name",
                                                      JobName);
                // The name dialog opens with the current job name filled in.
                TextName.ShowDialog();
                //------
                if (System.IO.File.Exists(FolderWorks + "\\" +
                          TextName.TextIn.Text + ".rmap"))
                {
                    // A name whose .rmap already exists is refused, and no file is moved.
                    Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 32);
                }
                // A cancelled dialog or an empty name renames nothing.
                else if (TextName.DialogResult == System.Windows.Forms.DialogResult.OK &&
                         TextName.TextIn.Text != string.Empty)
                {
                    //--------- Renombrar todos los archivos de la labor
                    string[] Extensions = { ".eErased2", ".eReference2", ".eCurves2", ".eLine2", ".eParallel2", ".eHead2",
                                            ".rmap", ".rinfo", ".sshp", ".bmp20cm" };
                    // The same ten extensions that Job_Erased deletes; each is moved only if
                    // present.
                    foreach (string Ext in Extensions)
                    {
                        if (System.IO.File.Exists(FolderWorks + "\\" + JobName + Ext))
                        {
                            System.IO.File.Move(FolderWorks + "\\" + JobName + Ext,
                                                FolderWorks + "\\" + TextName.TextIn.Text + Ext);
                        }
                    }
                    //----------
                    ResuItemSelectedJob = TextName.TextIn.Text;
                    // A renamed job is returned as Open under its new name.
                    ResuKeyGestionJob = GestionMapStates.Open;
                    JobName = TextName.TextIn.Text;
                }
                TextName.Close();
                // The list is reread so the new name replaces the old one.
                UpdateLists();
                // This reloads the job by its new name, or by its old one if the rename was
                // refused or cancelled.
                LoadSectFromFile(JobName);
            }
        }
        else
        {
            Mens1.MostrarOK(BackInfoSect.BackInfoSect.Idioma, 27, 34);
        }
    }
    //------------
    void TFPS_OptionsJob_Erased_Click(object sender, System.EventArgs e)
    {
        // Only resets the job state to Inerte; no file or list changes.
        ResuKeyGestionJob = GestionMapStates.Inerte;
    }
    //----------
}}
