using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;
using Newtonsoft.Json;
using Ionic.Zip;

using DataHelper;
using Tawi50Generator.Helper;
using Tawi50Generator.Models;

using System.Text.RegularExpressions;
using System.Globalization;
using log4net;

using Image = iTextSharp.text.Image;
using Data = DataHelper.Data;


namespace Tawi50Generator
{
    /// <summary>
    /// Windows Forms control that turns one zipped filing export into withholding-tax certificate
    /// PDFs. The required order is unit, then Select, then Browse, then generate. Select sets
    /// Program.Current_Unit, which supplies both the zip password and the web-service login.
    /// </summary>
    public class uc50tawi : UserControl
    {

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        string selectData = string.Empty;
        string txt_Status = string.Empty;
        string PDFPath = string.Empty;

        string inputFile = string.Empty;
        string PND_TYPE = string.Empty;
        string PND_YEAR = string.Empty;
        long totalData = 0;

        public uc50tawi()
        {
            InitializeComponent();

            // This sets the picker's display only; the certificate date fields are formatted
            // separately under th-TH.
            this.dtpPrintday.Format = DateTimePickerFormat.Custom;
            this.dtpPrintday.CustomFormat = "dd MMMM yyyy";
        }

        /// <summary>
        /// Generate stays disabled until a valid file is browsed, and the data panel stays disabled
        /// until a unit is selected.
        /// </summary>
        private void uc50tawi_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            btnGenPDF.Enabled = false;
            pgvGenPercen.Value = 0;

            LoadUnit();

            pnData.Enabled = false;

            Cursor.Current = Cursors.Default;

            // "No" is the default, which stamps the bundled seal rather than the unit logo.
            rdbN.Checked = true;
        }

        private void LoadUnit()
        {
            cbbUnit.DisplayMember = "Text";
            cbbUnit.ValueMember = "Value";
            cbbUnit.DataSource = Helper.Helper.GetAllUnit();
            cbbUnit.SelectedIndex = 0;
        }

        #region Event Control

        private void cbbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is treated as "no unit". Changing the unit clears selectData, so Select must
            // be pressed again before the new unit's logo and signatures apply.
            btnSelect.Enabled = cbbUnit.SelectedIndex > 0;
            selectData = string.Empty;
        }

        #endregion Event Control

        #region UI


        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // State is cleared first, so a cancelled or rejected pick leaves nothing that generate
            // could use.
            PND_TYPE = string.Empty;
            PND_YEAR = string.Empty;
            inputFile = string.Empty;

            pgvGenPercen.Value = 0;

            OpenFileDialog fgAdd = new OpenFileDialog();

            fgAdd.Title = "ระบุไฟล์ข้อมูล";
            fgAdd.CheckFileExists = true;
            fgAdd.CheckPathExists = true;
            fgAdd.Filter = "Support Files|*.txt";
            fgAdd.RestoreDirectory = true;

            if (fgAdd.ShowDialog() == DialogResult.OK)
            {
                txtPathFile.Text = Path.GetFileName(fgAdd.FileName);

                // The picked .txt file is opened as a zip archive. Its password comes from the
                // unit chosen with Select, which is why the data panel stays disabled until Select
                // is pressed.
                string filePath = ExtractFileToDirectory(fgAdd.FileName);
                if (!string.IsNullOrEmpty(filePath))
                {
                    // Only a path ending in .csv yields a header line. Any other extracted type
                    // gives an empty line and is rejected below.
                    string fLine = getFirstOfFile(filePath);

                    // Splits on commas outside double quotes: the lookahead requires an even
                    // number of quotes after the comma. Example: PND_3,2563,"a,b" gives three
                    // parts, the last still quoted.
                    Regex CSVParser = new Regex(",(?=(?:[^\"]*\"[^\"]*\")*(?![^\"]*\"))");
                    string[] parts = CSVParser.Split(fLine);

                    if (parts.Length > 1)
                    {
                        // Underscores are dropped, so "PND_53" becomes "PND53". Type and year are
                        // taken only when there are at least two parts; otherwise both stay empty
                        // and the file is rejected.
                        PND_TYPE = Data.obj2str(parts.First()).Replace("_", "");
                        PND_YEAR = Data.obj2str(parts[1]);
                    }

                    // PND3A is handled downstream but is not in this list, so it never reaches
                    // generation from this screen.
                    string[] pndType = new string[] { "PND1A", "PND1AS", "PND2", "PND2A", "PND3", "PND53" };

                    if (Array.IndexOf(pndType, Data.obj2str(PND_TYPE)) >= 0)
                    {
                        inputFile = filePath;

                        btnGenPDF.Enabled = true;
                    }
                    else
                    {
                        txtPathFile.Text = string.Empty;
                        btnGenPDF.Enabled = false;

                        MessageBoxCus.Show("กรุณาเลือก ภ.ง.ด.1ก, ภ.ง.ด.1ก พิเศษ, ภ.ง.ด.2, ภ.ง.ด.2ก, ภ.ง.ด.3 และ ภ.ง.ด.53 เท่านั้น", MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    txtPathFile.Text = string.Empty;
                    btnGenPDF.Enabled = false;

                    MessageBoxCus.Show("กรุณาเลือกไฟล์ ภ.ง.ด.1ก, ภ.ง.ด.1ก พิเศษ, ภ.ง.ด.2, ภ.ง.ด.2ก, ภ.ง.ด.3 และ ภ.ง.ด.53 ให้ถูกต้อง", MessageBoxIcon.Warning);
                }
            }
            else
            {
                txtPathFile.Text = string.Empty;
                btnGenPDF.Enabled = false;
            }
        }

        private void btnGenPDF_Click(object sender, EventArgs e)
        {
            pgvGenPercen.Value = 0;

            string inputfile = inputFile;
            string filename = Path.GetFileName(inputFile);

            txtPathFile.Enabled = false;
            // SetProBar pumps messages during the run, so the screen is disabled until it ends.
            pnMaster.Enabled = false;

            // PROCESS : ENTRY LOG
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            // The en-US culture set just above stays on the UI thread after this handler. It keeps
            // current-culture formatting, such as the yyyyMMddHHmmss output folder name, on the
            // Gregorian calendar; th-TH would give Buddhist-era years.
            try
            {
                // CLASS LOG
                FileUtil.WriteLog(filename, "----------------- Start Process Convert --------------------");
                FileUtil.WriteLog(filename, "# Start Time:" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss tt"));

                Cursor.Current = Cursors.WaitCursor;

                CallWS ws = new CallWS();

                dynamic regInfo = null;

                // PROCESS : GET REGISTER INFO
                FileUtil.WriteLog(filename, ">>> Get Register Info");
                // Register info is fetched once per run with the selected unit's credentials.
                // GenReport reads its fields (nid, titleName, address parts) by name, so a failing
                // call ends the run before any PDF is made.
                regInfo = JsonConvert.DeserializeObject<dynamic>(ws.registerInfo(Program.Current_Unit.data.regRefNo, Program.Current_Unit.data.username, Program.Current_Unit.data.password).Content);

                // PROCESS : CREATE REPORT
                FileUtil.WriteLog(filename, ">>> Create Report");
                // GenReport returns false when the file yields no records or the merge does not
                // succeed.
                if (GenReport(inputfile, regInfo, PND_TYPE))
                {
                    Cursor.Current = Cursors.Default;

                    MessageBoxCus.Show("Create Report Success.", MessageBoxIcon.None);
                    FileUtil.WriteLog(filename, ">>> Create Report Success.");

                    // EXPLORER FOLDER
                    OpenFolder(PDFPath);
                }
                else
                {
                    Cursor.Current = Cursors.Default;

                    MessageBoxCus.Show("Create Report Not Success.", MessageBoxIcon.Warning);
                    FileUtil.WriteLog(filename, ">>> Create Report Not Success.");
                }

                Cursor.Current = Cursors.Default;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                Log.Error(ex.Message);
                Cursor.Current = Cursors.Default;
                MessageBoxCus.Show(ex.Message, MessageBoxIcon.Error);

                FileUtil.WriteLog(filename, "File Not Found:" + inputfile);
                FileUtil.WriteLog(filename, ex.Message);
            }
            catch (SWCException ex)
            {
                Log.Error(ex.Message);
                Cursor.Current = Cursors.Default;
                MessageBoxCus.Show(ex.Message, MessageBoxIcon.Error);

                // E0023 and E00D1 are tested by separate ifs; from E00E1 onward it is a single
                // else-if chain. Codes not listed reach only the log4net error, not the per-file
                // log.
                string Err_Date = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US"));

                // CREATE FILE LOG
                if (ex.errorCode == "E0023")
                    FileUtil.WriteLog(filename, ex.errorCode + ":" + ex.Message);
                if (ex.errorCode == "E00D1")
                    FileUtil.WriteLog(filename, ex.errorCode + ":" + ex.Message);
                if (ex.errorCode == "E00E1")
                    FileUtil.WriteLog(filename, ex.Message);
                else if (ex.errorCode == "E0036")
                    FileUtil.WriteLog(filename, ex.Message);
                else if (ex.errorCode == "EV01")
                    FileUtil.WriteLog(filename, ex.errorCode + ":" + ex.Message);
                else if (ex.errorCode == "I0001")
                    FileUtil.WriteLog(filename, ex.errorCode + ":" + ex.Message);
                else if (ex.errorCode == "ERR008")
                    FileUtil.WriteLog(filename, ex.errorCode + ":" + ex.Message);
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                Cursor.Current = Cursors.Default;
                MessageBoxCus.Show(ex.Message, MessageBoxIcon.Error);

                FileUtil.WriteLog(filename, "System Error. please contact Administrator");
                FileUtil.WriteLog(filename, ex.Message);
            }
            finally
            {
                // The extracted file is removed on every outcome, so a further run needs a fresh
                // Browse. The generate button is disabled below for the same reason.
                if (File.Exists(inputfile))
                    File.Delete(inputfile);

                Cursor.Current = Cursors.Default;

                txtPathFile.Enabled = true;
                pnMaster.Enabled = true;

                txtPathFile.Text = string.Empty;
                inputFile = string.Empty;
                btnGenPDF.Enabled = false;

                // GEN REPORT : WRITE LOG
                FileUtil.WriteLog(filename, "# End Time:" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss tt"));
                FileUtil.WriteLog(filename, "----------------- End Process Convert --------------------");
            }
        }

        #endregion UI

        #region Utility
        /// <summary>
        /// Reads at most the first line, because the loop always breaks after one read. An empty
        /// file returns empty. The encoding is UTF-8 with byte-order-mark detection.
        /// </summary>
        private string getFirstOfFile(string filePath)
        {
            string res = string.Empty;

            List<string> lines = new List<string>();

            string fileExt = Path.GetExtension(filePath).Replace(".", "");
            if (fileExt.ToLower().Equals("csv"))
            {
                using (StreamReader sr = new StreamReader(filePath, System.Text.Encoding.UTF8, true))
                {
                    while (!sr.EndOfStream)
                    {
                        res = sr.ReadLine();
                        break;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Unzip File 
        /// </summary>
        public string ExtractFileToDirectory(string zipFileName)
        {
            // Any exception is logged and shown, and the method returns empty, which the caller
            // treats as an invalid file.
            string filePath = string.Empty;

            try
            {
                using (ZipFile zipFile = ZipFile.Read(zipFileName))
                {
                    foreach (ZipEntry zItem in zipFile)
                    {
                        string entryPath = Path.Combine(Program.TMP, zItem.FileName);
                        // Entries whose names climb out of Program.TMP, for example "..\x.csv", are
                        // skipped and never become the returned path.
                        if (!IsInsideFolder(Program.TMP, entryPath))
                            continue;

                        // The returned path is the last in-folder entry in archive order, whether or
                        // not it was one of the extracted types.
                        filePath = entryPath;

                        string fileExt = Path.GetExtension(zItem.FileName).ToLower();
                        // Only spreadsheet and CSV entries are written to disk. They are decrypted
                        // with the selected unit's passphrase, and same-named files are overwritten.
                        if (fileExt == ".xls" || fileExt == ".xlsx" || fileExt == ".csv")
                            zItem.ExtractWithPassword(Program.TMP, ExtractExistingFileAction.OverwriteSilently, Program.Current_Unit.data.passphase);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);

                filePath = string.Empty;
                MessageBoxCus.Show(ex.Message, MessageBoxIcon.Error);
            }

            return filePath;
        }

        /// <summary>
        /// Returns true only when path, after ".." segments are resolved, lies under baseFolder. An
        /// empty base means the current directory.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseFull += Path.DirectorySeparatorChar;

            string full = Path.GetFullPath(path);
            // A trailing separator is added to the base first, so a sibling such as
            // "C:\Tmp2\x.csv" does not count as inside "C:\Tmp". The comparison ignores case, as
            // Windows paths do.
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }


        private void btnSelect_Click(object sender, EventArgs e)
        {
            pnData.Enabled = cbbUnit.SelectedIndex > 0;
            selectData = Helper.Helper.obj2str(cbbUnit.SelectedValue);
            // Program.Current_Unit is shared state: the zip passphrase and the web-service login
            // both read it.
            Program.Current_Unit = Helper.Helper.getUnitByName(selectData);

            if (cbbUnit.SelectedIndex > 0)
            {
                LoadCBBName(selectData);
            }
            else
                cbbName.DataSource = new BindingSource(new List<ComboboxItem>(), null);
        }

        private void LoadCBBName(string unitID)
        {
            cbbName.DisplayMember = "Text";
            cbbName.ValueMember = "Value";

            List<ComboboxItem> cbbItems = Helper.Helper.getAllSignature(unitID);
            if (cbbItems.Count > 0)
            {
                cbbName.DataSource = new BindingSource(cbbItems, null);
                // GenReport stamps a signature only when the selected index is above 0, so the
                // first entry means no signature.
                cbbName.SelectedIndex = 0;
            }
            else
                cbbName.DataSource = new BindingSource(new List<ComboboxItem>(), null);
        }

        /// <summary>
        /// Maps a Thai form label, with dots and spaces removed, to its key. For example "ภ.ง.ด.
        /// 53" becomes "ภงด53" and then "PND53". Unknown labels give empty.
        /// </summary>
        private string getPNDFromThai(string pndType)
        {
            pndType = pndType.Replace(".", "").Replace(" ", "");

            string pndKey = string.Empty;

            switch (pndType)
            {
                case "ภงด1":
                    pndKey = "PND1";
                    break;
                case "ภงด1ก":
                    pndKey = "PND1A";
                    break;
                case "ภงด1กพิเศษ":
                    pndKey = "PND1AS";
                    break;
                case "ภงด2":
                    pndKey = "PND2";
                    break;
                case "ภงด2ก":
                    pndKey = "PND2A";
                    break;
                case "ภงด3":
                    pndKey = "PND3";
                    break;
                case "ภงด3ก":
                    pndKey = "PND3A";
                    break;
                case "ภงด53":
                    pndKey = "PND53";
                    break;
                default:
                    break;
            }

            return pndKey;
        }

        private delegate void SetProBar_CallBack(long val);
        private void SetProBar(long val)
        {
            // Generation runs on the UI thread, so pending paint messages are pumped here to let
            // the bar redraw.
            System.Windows.Forms.Application.DoEvents();

            // Converts an item count to a percentage. For example, 30 of 120 gives 30 / 1.2 = 25.
            // val never exceeds totalData, so the value stays at or below 100.
            int varSize = (int)(val / (0.01 * totalData));
            pgvGenPercen.Value = varSize;
        }

        private void OpenFolder(string folderPath)
        {
            if (Directory.Exists(folderPath))
            {
                // The path is quoted so a folder with spaces reaches explorer as one argument.
                // Nothing happens when the folder is absent.
                Process.Start(new ProcessStartInfo() { FileName = "explorer.exe", Arguments = "\"" + folderPath + "\"" });
            }
        }

        /// <summary>
        /// A failure to create the folder is only logged; the method does not throw.
        /// </summary>
        private void CreateIfMissing(string path)
        {
            Log.Info("Create Directory : " + path);

            bool folderExists = Directory.Exists(path);
            if (!folderExists)
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch (Exception ex)
                {
                    Log.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Picks a reader by extension: the Excel sheet named after the form, CSV via Data.ReadCSV,
        /// anything else as raw lines. PND1A/1AS and PND2/2A give one model per line. PND3/3A and
        /// PND53 are merged per payee by prepairData. Any other type returns an empty list.
        /// </summary>
        private List<Tawi50Model> getDataFromFile(string pndType, string filePath)
        {
            List<Tawi50Model> Tawi50FileDatas = new List<Tawi50Model>();

            List<string> fileData = new List<string>();

            string fileExt = Path.GetExtension(filePath).Replace(".", "");

            if (fileExt.ToLower().Equals("xls") || fileExt.ToLower().Equals("xlsx"))
            {
                var dataSet = ExcelReader.ConvertExcelToDataTable(filePath, getSheetname(pndType), false);

                int i = 0;
                foreach (DataRow row in dataSet.Rows)
                {
                    // The first two sheet rows are dropped.
                    if (i < 2)
                        row.Delete();
                    i++;
                }

                // AcceptChanges must run before the next loop, because reading row[0] of a row
                // still marked deleted throws DeletedRowInaccessibleException.
                dataSet.AcceptChanges();

                foreach (DataRow row in dataSet.Rows)
                {
                    // Rows with an empty first or second column are dropped.
                    if (string.IsNullOrEmpty(Data.obj2str(row[0])) || string.IsNullOrEmpty(Data.obj2str(row[1])))
                        row.Delete();
                }

                dataSet.AcceptChanges();

                fileData = Data.DT2TXT(dataSet);
            }
            else if (fileExt.ToLower().Equals("csv"))
            {
                fileData = Data.ReadCSV(filePath);
            }
            else
            {
                fileData = File.ReadLines(filePath).ToList();
            }

            switch (pndType)
            {
                case "PND1A":
                case "PND1AS":
                    Tawi50FileDatas = PND1ToModel(fileData, pndType);
                    break;
                case "PND2A":
                case "PND2":
                    Tawi50FileDatas = PND2ToModel(fileData, pndType);
                    break;
                case "PND3A":
                case "PND3":
                    Tawi50FileDatas = prepairData(PND3ToModel(fileData, pndType));
                    break;
                case "PND53":
                    Tawi50FileDatas = prepairData(PND53ToModel(fileData, pndType));
                    break;
            }

            return Tawi50FileDatas;
        }

        /// <summary>
        /// Merges rows sharing the same item into one certificate with up to four income lines. The
        /// first row for an item is reused as the merged object. Rows are taken in run_no string
        /// order, so "10" sorts before "9". Fifth and later rows are neither printed nor summed.
        /// </summary>
        private List<Tawi50Model> prepairData(List<Tawi50Model> data)
        {
            List<Tawi50Model> Tawi50FileDatas = new List<Tawi50Model>();
            if (data.Count > 0)
            {
                string[] ids = data.Select(x => x.item).Distinct().ToArray();

                for (int index = 0; index < ids.Length; index++)
                {
                    string id = ids[index];

                    decimal payAmt = 0;
                    decimal taxAmt = 0;

                    Tawi50Model item = data.Where(x => x.item.Equals(id)).FirstOrDefault();
                    item.item = id;
                    // run_no is reset to the item id, so the printed certificate number uses the
                    // item rather than the row's own run_no.
                    item.run_no = id;

                    int pos = 0;
                    foreach (Tawi50Model row in data.Where(x => x.item.Equals(id)).OrderBy(x => x.run_no))
                    {
                        pos++;

                        // Each row contributes only its first income slot. When an item has fewer
                        // than four rows, the merged slots beyond that keep whatever the first row
                        // itself parsed.
                        if (pos == 1)
                        {
                            item.income_name_1 = row.income_name_1;
                            item.date1 = row.date1;
                            item.pay1_dot_0 = row.pay1_dot_0;
                            item.tax1_dot_0 = row.tax1_dot_0;
                        }
                        else if (pos == 2)
                        {
                            item.income_name_2 = row.income_name_1;
                            item.date2 = row.date1;
                            item.pay1_dot_1 = row.pay1_dot_0;
                            item.tax1_dot_1 = row.tax1_dot_0;
                        }
                        else if (pos == 3)
                        {
                            item.income_name_3 = row.income_name_1;
                            item.date3 = row.date1;
                            item.pay1_dot_2 = row.pay1_dot_0;
                            item.tax1_dot_2 = row.tax1_dot_0;
                        }
                        else if (pos == 4)
                        {
                            item.income_name_4 = row.income_name_1;
                            item.date4 = row.date1;
                            item.pay1_dot_3 = row.pay1_dot_0;
                            item.tax1_dot_3 = row.tax1_dot_0;
                        }
                    }

                    // Totals add the four slots; for example, slots of 1000.00 and 500.50 give
                    // 1500.50. total carries the tax sum, which GenReport prints in words.
                    payAmt = Data.obj2dec(item.pay1_dot_0)
                    + Data.obj2dec(item.pay1_dot_1)
                    + Data.obj2dec(item.pay1_dot_2)
                    + Data.obj2dec(item.pay1_dot_3);
                    taxAmt = Data.obj2dec(item.tax1_dot_0)
                     + Data.obj2dec(item.tax1_dot_1)
                     + Data.obj2dec(item.tax1_dot_2)
                     + Data.obj2dec(item.tax1_dot_3);

                    item.pay1_dot_14 = Data.obj2currencyformat(payAmt);
                    item.tax1_dot_14 = Data.obj2currencyformat(taxAmt);
                    item.total = item.tax1_dot_14;

                    Tawi50FileDatas.Add(item);
                }
            }

            return Tawi50FileDatas;
        }

        /// <summary>
        /// Each run writes into a new folder under Program.PDF named by local time to the second,
        /// so two runs in the same second share a folder. Each payee gets a temporary PDF under the
        /// exe's Tmp folder, named with a dash-free GUID; these are merged into "&lt;input
        /// name&gt;_WTC" in the run folder. Returns false when there are no records.
        /// </summary>
        private bool GenReport(string filePath, dynamic regInfo, string pndType)
        {
            bool res = false;

            string tawi50template = string.Empty;

            // A trailing backslash is ensured so the format strings below can append folder and
            // file names directly.
            string currentDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (!currentDir.EndsWith(@"\"))
                currentDir += @"\";

            string fullTmp = string.Format(@"{0}Tmp", currentDir);
            PDFPath = string.Format(@"{0}\{1}", Program.PDF, DateTime.Now.ToString("yyyyMMddHHmmss"));

            #region Init Folder

            CreateIfMissing(PDFPath);

            #endregion Init Folder

            string fontPath = string.Format(@"{0}Font\THSarabun.ttf", currentDir);
            string fontPathBold = string.Format(@"{0}Font\THSarabun Bold.ttf", currentDir);

            // load parameter
            Image logo = Image.GetInstance(Helper.Helper.getUnitImageByID(selectData));

            // Signature
            SignatureModelcs signature = new SignatureModelcs();
            // Index 0 leaves an empty signature model, and no signature is stamped below.
            if (cbbName.SelectedIndex > 0)
                signature = Helper.Helper.getSignatureByID(Helper.Helper.obj2str(cbbName.SelectedValue));

            List<Tawi50Model> Tawi50FileDatas = getDataFromFile(pndType, filePath);

            #region Content
            int i = 1;

            // totalData is the denominator SetProBar uses.
            totalData = Tawi50FileDatas.Count();
            txt_Status = "Gen Report ";

            List<string> mergeFiles = new List<string>();
            foreach (Tawi50Model item in Tawi50FileDatas)
            {
                // The template follows the highest filled income slot, from 50tawi_4 down to
                // 50tawi_1. If no slot has a name, 50tawi_1 is used.
                if (!string.IsNullOrEmpty(item.income_name_4))
                    tawi50template = string.Format(@"{0}Template\50tawi_4.pdf", currentDir);
                else if (!string.IsNullOrEmpty(item.income_name_3))
                    tawi50template = string.Format(@"{0}Template\50tawi_3.pdf", currentDir);
                else if (!string.IsNullOrEmpty(item.income_name_2))
                    tawi50template = string.Format(@"{0}Template\50tawi_2.pdf", currentDir);
                else
                    tawi50template = string.Format(@"{0}Template\50tawi_1.pdf", currentDir);

                // Progress is refreshed every tenth item; CombinePDF sets 100 at the end.
                if (i % 10 == 0)
                {
                    SetProBar(i);
                }

                string outputFile = string.Format(@"{0}\{1}_{2}.pdf", fullTmp, pndType, Data.obj2str(Guid.NewGuid()).Replace("-", ""));
                // The template is read afresh for each item because a stamper is bound to one
                // reader.
                PdfReader pdfReader = new PdfReader(tawi50template);
                using (FileStream fs = new FileStream(outputFile, FileMode.Create))
                {
                    PdfStamper pdfStamper = new PdfStamper(pdfReader, fs);

                    AcroFields pdfFormFields = pdfStamper.AcroFields;

                    // An embedded IDENTITY_H Thai font is applied to every field so Thai text
                    // renders whatever fonts the template uses. run_no gets 10 pt, all other
                    // fields 12 pt.
                    BaseFont bfFont = BaseFont.CreateFont(fontPath, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);


                    foreach (string fieldName in pdfFormFields.Fields.Keys)
                    {
                        if (fieldName.Equals("run_no"))
                        {
                            pdfFormFields.SetFieldProperty("run_no", "textsize", 10f, null);
                            pdfFormFields.SetFieldProperty(fieldName, "textfont", bfFont, null);
                        }
                        else
                        {
                            pdfFormFields.SetFieldProperty(fieldName, "textsize", 12f, null);
                            pdfFormFields.SetFieldProperty(fieldName, "textfont", bfFont, null);
                        }
                    }

                    // RUN_NO
                    pdfFormFields.SetField("run_no", getRunNoName(pndType, PND_YEAR, item.run_no));
                    // Entrepreneur_Id
                    BaseFont bfFontBold = BaseFont.CreateFont(fontPathBold, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
                    // This must follow the loop above, which sets the regular face on every field,
                    // including both ID fields.
                    pdfFormFields.SetFieldProperty("id1", "textfont", bfFontBold, null);
                    pdfFormFields.SetField("id1", Data.obj2idformat(regInfo.nid));

                    // Entrepreneur_Name                    
                    string nameAndAddress = Data.obj2str(regInfo.titleName) + " " + Data.obj2str(regInfo.first_name) + " " + Data.obj2str(regInfo.sur_name);
                    pdfFormFields.SetField("name1", nameAndAddress);

                    // Entrepreneur_Address
                    nameAndAddress = getAddress(Data.obj2str(regInfo.build_name), Data.obj2str(regInfo.village_name), Data.obj2str(regInfo.floor_no), Data.obj2str(regInfo.room_no), Data.obj2str(regInfo.add_no), Data.obj2str(regInfo.moo_no), Data.obj2str(regInfo.soi), Data.obj2str(regInfo.yaek), Data.obj2str(regInfo.street_name), Data.obj2str(regInfo.tumbon), Data.obj2str(regInfo.amphor), Data.obj2str(regInfo.province), Data.obj2str(regInfo.postal_code));
                    // Address parts each end with a space, and the Bangkok branch adds another
                    // before the city name, so double spaces are collapsed here.
                    pdfFormFields.SetField("add1", nameAndAddress.Replace("  ", " "));

                    // Recipient_Id
                    pdfFormFields.SetFieldProperty("id1_2", "textfont", bfFontBold, null);
                    pdfFormFields.SetField("id1_2", Data.obj2idformat(item.id1_2));
                    // Recipient_Name
                    pdfFormFields.SetField("name2", item.name2);
                    // Recipient_Address
                    pdfFormFields.SetField("add2", item.add2);

                    // Entitlements_Confirmer_Present
                    pdfFormFields.SetFieldProperty("item", "textalignment", new PdfNumber(PdfFormField.Q_CENTER), null);
                    pdfFormFields.SetField("item", item.item);

                    // สำหรับ/ภาษี
                    switch (pndType)
                    {
                        // Exactly one form checkbox, chk1 to chk7, is ticked by form type; any
                        // other type ticks none.
                        case "PND1A":
                            pdfFormFields.SetField("chk1", "Yes");
                            break;
                        case "PND1AS":
                            pdfFormFields.SetField("chk2", "Yes");
                            break;
                        case "PND2":
                            pdfFormFields.SetField("chk3", "Yes");
                            break;
                        case "PND3":
                            pdfFormFields.SetField("chk4", "Yes");
                            break;
                        case "PND2A":
                            pdfFormFields.SetField("chk5", "Yes");
                            break;
                        case "PND3A":
                            pdfFormFields.SetField("chk6", "Yes");
                            break;
                        case "PND53":
                            pdfFormFields.SetField("chk7", "Yes");
                            break;
                    }
                    #region "Income"
                    if (!string.IsNullOrEmpty(item.income_name_1))
                    {
                        pdfFormFields.SetField("income_name_1", item.income_name_1);
                        pdfFormFields.SetField("date1", item.date1);
                        // Any "." becomes two spaces, so "1500.50" prints as "1500  50".
                        pdfFormFields.SetField("pay1.0", Data.obj2str(Data.obj2currencyformat(item.pay1_dot_0)).Replace(".", "  "));
                        pdfFormFields.SetField("tax1.0", Data.obj2str(Data.obj2currencyformat(item.tax1_dot_0)).Replace(".", "  "));
                    }
                    if (!string.IsNullOrEmpty(item.income_name_2))
                    {
                        pdfFormFields.SetField("income_name_2", item.income_name_2);
                        pdfFormFields.SetField("date2", item.date2);
                        pdfFormFields.SetField("pay1.1", Data.obj2str(Data.obj2currencyformat(item.pay1_dot_1)).Replace(".", "  "));
                        pdfFormFields.SetField("tax1.1", Data.obj2str(Data.obj2currencyformat(item.tax1_dot_1)).Replace(".", "  "));
                    }
                    if (!string.IsNullOrEmpty(item.income_name_3))
                    {
                        pdfFormFields.SetField("income_name_3", item.income_name_3);
                        pdfFormFields.SetField("date3", item.date3);
                        pdfFormFields.SetField("pay1.2", Data.obj2str(Data.obj2currencyformat(item.pay1_dot_2)).Replace(".", "  "));
                        pdfFormFields.SetField("tax1.2", Data.obj2str(Data.obj2currencyformat(item.tax1_dot_2)).Replace(".", "  "));
                    }
                    if (!string.IsNullOrEmpty(item.income_name_4))
                    {
                        pdfFormFields.SetField("income_name_4", item.income_name_4);
                        pdfFormFields.SetField("date4", item.date4);
                        pdfFormFields.SetField("pay1.3", Data.obj2str(Data.obj2currencyformat(item.pay1_dot_3)).Replace(".", "  "));
                        pdfFormFields.SetField("tax1.3", Data.obj2str(Data.obj2currencyformat(item.tax1_dot_3)).Replace(".", "  "));
                    }

                    pdfFormFields.SetField("pay1.14", Data.obj2str(item.pay1_dot_14).Replace(".", "  "));
                    pdfFormFields.SetField("tax1.14", Data.obj2str(item.tax1_dot_14).Replace(".", "  "));

                    // The amount in words spells out the total tax, not the income.
                    pdfFormFields.SetField("total", Data.ThaiBahtText(item.total, false));

                    #endregion "Income"

                    //ช่องเงินได้ที่ได้หักภาษี ณ ที่จ่ายไว้ และนำส่งแล้ว//
                    if (!string.IsNullOrEmpty(item.GFP_AMT))
                    {
                        // These boxes are filled only when the model field was set. The converters
                        // set it only for non-empty amounts other than "0.00".
                        pdfFormFields.SetField("Text1.0.0", Data.obj2currencyformat(item.GFP_AMT));
                    }

                    if (!string.IsNullOrEmpty(item.SSO_AMT))
                    {
                        pdfFormFields.SetField("Text1.0.1", Data.obj2currencyformat(item.SSO_AMT));
                    }

                    if (!string.IsNullOrEmpty(item.PVD_AMT))
                    {
                        pdfFormFields.SetField("Text1.1.0", Data.obj2currencyformat(item.PVD_AMT));
                    }

                    //เงื่อนไขการหักภาษี ณ ที่จ่าย//
                    if (item.pay_con.Equals("1"))
                    {
                        // pay_con "1" to "4" ticks chk8 to chk11; any other value ticks none.
                        pdfFormFields.SetField("chk8", "Yes");
                    }
                    else if (item.pay_con.Equals("2"))
                    {
                        pdfFormFields.SetField("chk9", "Yes");
                    }
                    else if (item.pay_con.Equals("3"))
                    {
                        pdfFormFields.SetField("chk10", "Yes");
                    }
                    else if (item.pay_con.Equals("4"))
                    {
                        pdfFormFields.SetField("chk11", "Yes");
                    }

                    // th-TH formats with the Thai Buddhist calendar and Thai month names, so 2021
                    // prints as 2564.
                    pdfFormFields.SetField("date_pay", dtpPrintday.Value.ToString("dd", new CultureInfo("th-TH")));
                    pdfFormFields.SetField("month_pay", dtpPrintday.Value.ToString("MMMM", new CultureInfo("th-TH")));
                    pdfFormFields.SetField("year_pay", dtpPrintday.Value.ToString("yyyy", new CultureInfo("th-TH")));

                    // Flattening is applied at Close, so the images added below still land on the
                    // flattened page.
                    pdfStamper.FormFlattening = true;

                    // Signature
                    if (cbbName.SelectedIndex > 0)
                    {
                        Image signImg = Image.GetInstance(signature.SIGNATURE_IMAGE);
                        // Coordinates are PDF points from the bottom-left of page 1. The signature
                        // is fitted within 50×12, the logo within 120×40 and the seal within
                        // 40×40; logo and seal share one spot.
                        signImg.SetAbsolutePosition(375, 88);
                        pdfStamper.GetOverContent(1).AddImage(ResizeImage(signImg, 50, 12));
                    }

                    // Logo
                    if (rdbY.Checked)
                    {
                        // The unit logo is loaded once before the loop and repositioned for every
                        // page.
                        logo.SetAbsolutePosition(515, 61);
                        pdfStamper.GetOverContent(1).AddImage(ResizeImage(logo, 120, 40));
                    }
                    else
                    {
                        System.Drawing.Image seal = Tawi50Generator.Properties.Resources.seal;
                        MemoryStream sealPng = new MemoryStream();
                        seal.Save(sealPng, ImageFormat.Png);
                        Image sealImg = Image.GetInstance(sealPng.ToArray());
                        sealImg.SetAbsolutePosition(515, 61);
                        pdfStamper.GetOverContent(1).AddImage(ResizeImage(sealImg, 40, 40));
                    }

                    // Closing the stamper writes the PDF. It has to happen inside the using block,
                    // before the file stream is disposed.
                    pdfStamper.Close();
                    pdfReader.Close();
                }

                i++;
                // The merge list follows input order.
                mergeFiles.Add(outputFile);
            }

            #endregion Content Page

            #region Combine PDF Pages
            if (mergeFiles.Count() > 0)
            {
                string tawi50Name = string.Format(@"{0}\{1}", this.PDFPath, Path.GetFileNameWithoutExtension(filePath) + "_WTC");

                return CombinePDF(mergeFiles, tawi50Name);
            }
            #endregion Combine PDF Pages

            return res;
        }

        /// <summary>
        /// Scales down only, keeping the aspect ratio; an image already within the box keeps its
        /// size. Example: 200×100 into 50×12. Width 50 gives height 25, which is still over 12, so
        /// the result is height 12 and width 24.
        /// </summary>
        private iTextSharp.text.Image ResizeImage(iTextSharp.text.Image img, double maxWidth, double maxHeight)
        {
            double originalWidth = img.Width;
            double originalHeight = img.Height;

            double ratioX = originalWidth / originalHeight;

            // First rule of resize, don't resize If not are bigger than expected.
            if (originalWidth > maxWidth)
            {
                originalWidth = maxWidth;
                originalHeight = originalWidth / ratioX;
            }

            // Check the height
            if (originalHeight > maxHeight)
            {
                // We need to resize again
                ratioX = originalWidth / originalHeight;
                originalHeight = maxHeight;
                originalWidth = originalHeight * ratioX;
            }

            // Just resize.
            img.ScaleAbsoluteHeight((float)originalHeight);
            img.ScaleAbsoluteWidth((float)originalWidth);

            return img;
        }

        /// <summary>
        /// Splits each line on "|". 26 columns means the old layout, 27 the new one, and anything
        /// else the Excel layout. Each line becomes one certificate with a single income slot.
        /// </summary>
        private List<Tawi50Model> PND1ToModel(List<string> lines, string pndType)
        {
            List<Tawi50Model> Tawi50FileDatas = new List<Tawi50Model>();

            List<PND1File> records = new List<PND1File>();
            records = (from line in lines
                       let pnd1RecordD = line.Split(new string[] { "|" }, StringSplitOptions.None)
                       select new PND1File
                       {
                           LINE = pnd1RecordD
                       }).ToList();

            foreach (PND1File record in records)
            {
                Tawi50Model Tawi50Data = new Tawi50Model();
                var cols = record.LINE.Length;

                if (cols == 26)
                {
                    record.LineToDetailOld();
                }
                else if (cols == 27)
                {
                    record.LineToDetailNew();
                }
                else
                {
                    record.LineToDetailExcel();
                }

                //รายละเอียดของหนังสือรับรองการหักภาษี ณ ที่จ่าย
                Tawi50Data.book_no = "";
                Tawi50Data.run_no = record.SEQ_NO;
                //ส่วนที่2: รายละเอียดของผู้มีเงินได้
                Tawi50Data.item = record.SEQ_NO;
                Tawi50Data.id1_2 = record.PIN;
                Tawi50Data.tin1_2 = record.TIN;
                Tawi50Data.name2 = Data.obj2str(record.TITLE_NAME) + " " + Data.obj2str(record.FNAME) + " " + Data.obj2str(record.SNAME);
                Tawi50Data.add2 = Helper.Helper.obj2str(record.BUILD_NAME).Replace("  ", " ");

                //รวมเงินภาษีที่นำส่ง
                decimal paidAMT = 0;   //เงินได้
                decimal taxAMT = 0;    //ภาษี

                // INC_TYPE_PND "1" to "5" map to 401N, 401S, 4012, 402I and 402E. Other values
                // leave income_name_1 empty, and the certificate then uses 50tawi_1.
                switch (Data.obj2str(record.INC_TYPE_PND))
                {
                    case "1":
                        Tawi50Data.income_name_1 = getIncTypeDesc(pndType, "401N", "");
                        break;
                    case "2":
                        Tawi50Data.income_name_1 = getIncTypeDesc(pndType, "401S", "");
                        break;
                    case "3":
                        Tawi50Data.income_name_1 = getIncTypeDesc(pndType, "4012", "");
                        break;
                    case "4":
                        Tawi50Data.income_name_1 = getIncTypeDesc(pndType, "402I", "");
                        break;
                    case "5":
                        Tawi50Data.income_name_1 = getIncTypeDesc(pndType, "402E", "");
                        break;
                    default:
                        break;
                }
                /////////เงื่อนไขการหักภาษี ณ ที่จ่าย///////
                Tawi50Data.pay_con = Data.obj2str(record.PAY_CON);

                Tawi50Data.date1 = Data.obj2str(record.PAID_DATE, Data.obj2str(this.PND_YEAR));
                Tawi50Data.pay1_dot_0 = record.PAID_AMT;
                Tawi50Data.tax1_dot_0 = record.TAX_AMT;

                // Each model holds one record, so the totals equal that line's own amounts.
                paidAMT = paidAMT + Data.obj2dec(record.PAID_AMT);
                taxAMT = taxAMT + Data.obj2dec(record.TAX_AMT);

                Tawi50Data.pay1_dot_14 = Data.obj2currencyformat(paidAMT);
                Tawi50Data.tax1_dot_14 = Data.obj2currencyformat(taxAMT);
                Tawi50Data.total = Tawi50Data.tax1_dot_14;

                //////ช่องเงินได้ที่ได้หักภาษี ณ ที่จ่ายไว้ และนำส่งแล้ว/////
                //เงินสะสมกองทุนส่วนบุคคล//
                if (!string.IsNullOrEmpty(record.GFP_AMT) && !record.GFP_AMT.Equals("0.00"))
                {
                    // The zero test is an exact string compare, so "0" or "0.0" still fills the
                    // box.
                    Tawi50Data.GFP_AMT = Data.obj2currencyformat(record.GFP_AMT);
                }
                //ประกันสังคม//
                if (!string.IsNullOrEmpty(record.SSO_AMT) && !record.SSO_AMT.Equals("0.00"))
                {
                    Tawi50Data.SSO_AMT = Data.obj2currencyformat(record.SSO_AMT);
                }
                //กองทุนสำรองเลี้ยงชีพ//
                if (!string.IsNullOrEmpty(record.PVD_AMT) && !record.PVD_AMT.Equals("0.00"))
                {
                    Tawi50Data.PVD_AMT = Data.obj2currencyformat(record.PVD_AMT);
                }

                Tawi50FileDatas.Add(Tawi50Data);
            }

            return Tawi50FileDatas;
        }

        /// <summary>
        /// 27 columns means the old layout and 28 the new one. Codes "1" to "4" map to 404A, 404B,
        /// 404G and 404T, so 403N is never produced here.
        /// </summary>
        private List<Tawi50Model> PND2ToModel(List<string> lines, string pndType)
        {
            List<Tawi50Model> Tawi50FileDatas = new List<Tawi50Model>();

            List<PND2File> records = new List<PND2File>();
            records = (from line in lines
                       let pnd2RecordD = line.Split(new string[] { "|" }, StringSplitOptions.None)
                       select new PND2File { text = line, LINE = pnd2RecordD }).ToList();
            foreach (PND2File record in records)
            {
                Tawi50Model Tawi50Data = new Tawi50Model();
                var cols = record.LINE.Length;

                if (cols == 27)
                {
                    record.LineToDetailOld();
                }
                else if (cols == 28)
                {
                    record.LineToDetailNew();
                }
                else
                {
                    record.LineToDetailExcel();
                }

                //รายละเอียดของหนังสือรับรองการหักภาษี ณ ที่จ่าย
                Tawi50Data.book_no = "";
                Tawi50Data.run_no = record.SEQ_NO;
                //ส่วนที่2: รายละเอียดของผู้มีเงินได้
                Tawi50Data.item = record.SEQ_NO;
                Tawi50Data.id1_2 = record.PIN;
                Tawi50Data.tin1_2 = record.TIN;
                Tawi50Data.name2 = Data.obj2str(record.TITLE_NAME) + " " + Data.obj2str(record.FNAME) + " " + Data.obj2str(record.SNAME);
                Tawi50Data.add2 = Helper.Helper.obj2str(record.BUILD_NAME).Replace("  ", " ");

                //รวมเงินภาษีที่นำส่ง
                decimal paidAMT = 0;   //เงินได้
                decimal taxAMT = 0;    //ภาษี

                switch (Data.obj2str(record.INC_TYPE_PND))
                {
                    case "1":
                        Tawi50Data.income_name_1 = getIncTypeDesc(pndType, "404A", "");
                        break;
                    case "2":
                        Tawi50Data.income_name_1 = getIncTypeDesc(pndType, "404B", "");
                        break;
                    case "3":
                        Tawi50Data.income_name_1 = getIncTypeDesc(pndType, "404G", "");
                        break;
                    case "4":
                        Tawi50Data.income_name_1 = getIncTypeDesc(pndType, "404T", "");
                        break;
                    default:
                        break;
                }
                ///////เงื่อนไขการหักภาษี ณ ที่จ่าย///////                
                Tawi50Data.pay_con = Data.obj2str(record.PAY_CON);

                Tawi50Data.date1 = Data.obj2str(record.PAID_DATE, Data.obj2str(this.PND_YEAR));
                Tawi50Data.pay1_dot_0 = record.PAID_AMT;
                Tawi50Data.tax1_dot_0 = record.TAX_AMT;

                paidAMT = paidAMT + Data.obj2dec(record.PAID_AMT);
                taxAMT = taxAMT + Data.obj2dec(record.TAX_AMT);

                Tawi50Data.pay1_dot_14 = Data.obj2currencyformat(paidAMT);
                Tawi50Data.tax1_dot_14 = Data.obj2currencyformat(taxAMT);
                Tawi50Data.total = Tawi50Data.tax1_dot_14;

                //////ช่องเงินได้ที่ได้หักภาษี ณ ที่จ่ายไว้ และนำส่งแล้ว/////
                //เงินสะสมกองทุนส่วนบุคคล//
                if (!string.IsNullOrEmpty(record.GFP_AMT) && !record.GFP_AMT.Equals("0.00"))
                {
                    Tawi50Data.GFP_AMT = Data.obj2currencyformat(record.GFP_AMT);
                }
                //ประกันสังคม//
                if (!string.IsNullOrEmpty(record.SSO_AMT) && !record.SSO_AMT.Equals("0.00"))
                {
                    Tawi50Data.SSO_AMT = Data.obj2currencyformat(record.SSO_AMT);
                }
                //กองทุนสำรองเลี้ยงชีพ//
                if (!string.IsNullOrEmpty(record.PVD_AMT) && !record.PVD_AMT.Equals("0.00"))
                {
                    Tawi50Data.PVD_AMT = Data.obj2currencyformat(record.PVD_AMT);
                }

                Tawi50FileDatas.Add(Tawi50Data);
            }

            return Tawi50FileDatas;
        }

        private List<Tawi50Model> PND3ToModel(List<string> linesTmp, string pndType)
        {
            List<string> lines = new List<string>();
            int sq = 0;
            foreach (string dt in linesTmp)
            {
                sq++;
                lines.Add(dt + "|" + sq.ToString());
            }


            List<Tawi50Model> Tawi50FileDatas = new List<Tawi50Model>();

            List<PND3File> records = new List<PND3File>();
            records = (from line in lines
                       let pnd3RecordD = line.Split(new string[] { "|" }, StringSplitOptions.None)
                       select new PND3File { text = line, LINE = pnd3RecordD }).ToList();
            foreach (PND3File record in records)
            {
                Tawi50Model Tawi50Data = new Tawi50Model();
                var cols = record.LINE.Length;

                if (cols == 38)
                {
                    record.LineToDetailOld();
                }
                else if (cols == 39)
                {
                    record.LineToDetailNew();
                }
                else
                {
                    record.LineToDetailExcel();
                }

                //รายละเอียดของหนังสือรับรองการหักภาษี ณ ที่จ่าย
                Tawi50Data.book_no = "";
                Tawi50Data.run_no = record.SEQ_NO;
                //ส่วนที่2: รายละเอียดของผู้มีเงินได้
                Tawi50Data.item = record.SEQ_NO;
                Tawi50Data.id1_2 = record.PIN;
                Tawi50Data.tin1_2 = record.TIN;
                Tawi50Data.name2 = Data.obj2str(record.TITLE_NAME) + " " + Data.obj2str(record.FNAME) + " " + Data.obj2str(record.SNAME);
                Tawi50Data.add2 = Helper.Helper.obj2str(record.BUILD_NAME).Replace("  ", " ");

                Tawi50Data.income_name_1 = record.INC_TYPE_PND1;
                Tawi50Data.pay1_dot_0 = record.PAID_AMT1;
                Tawi50Data.tax1_dot_0 = record.TAX_AMT1;
                Tawi50Data.date1 = Data.obj2str(record.PAID_DATE1, Data.obj2str(this.PND_YEAR));

                Tawi50Data.income_name_2 = record.INC_TYPE_PND2;
                Tawi50Data.pay1_dot_1 = record.PAID_AMT2;
                Tawi50Data.tax1_dot_1 = record.TAX_AMT2;
                Tawi50Data.date2 = Data.obj2str(record.PAID_DATE2, Data.obj2str(this.PND_YEAR));

                Tawi50Data.income_name_3 = record.INC_TYPE_PND3;
                Tawi50Data.pay1_dot_2 = record.PAID_AMT3;
                Tawi50Data.tax1_dot_2 = record.TAX_AMT3;
                Tawi50Data.date3 = Data.obj2str(record.PAID_DATE3, Data.obj2str(this.PND_YEAR));

                ///////เงื่อนไขการหักภาษี ณ ที่จ่าย///////                
                Tawi50Data.pay_con = Data.obj2str(record.PAY_CON1);

                //////ช่องเงินได้ที่ได้หักภาษี ณ ที่จ่ายไว้ และนำส่งแล้ว/////
                //เงินสะสมกองทุนส่วนบุคคล//
                if (!string.IsNullOrEmpty(record.GFP_AMT) && !record.GFP_AMT.Equals("0.00"))
                {
                    Tawi50Data.GFP_AMT = Data.obj2currencyformat(record.GFP_AMT);
                }
                //ประกันสังคม//
                if (!string.IsNullOrEmpty(record.SSO_AMT) && !record.SSO_AMT.Equals("0.00"))
                {
                    Tawi50Data.SSO_AMT = Data.obj2currencyformat(record.SSO_AMT);
                }
                //กองทุนสำรองเลี้ยงชีพ//
                if (!string.IsNullOrEmpty(record.PVD_AMT) && !record.PVD_AMT.Equals("0.00"))
                {
                    Tawi50Data.PVD_AMT = Data.obj2currencyformat(record.PVD_AMT);
                }

                Tawi50FileDatas.Add(Tawi50Data);
            }

            return Tawi50FileDatas;
        }

        /// <summary>
        /// Same handling as PND3ToModel, including the appended line number and the 38/39 column
        /// split.
        /// </summary>
        private List<Tawi50Model> PND53ToModel(List<string> linesTmp, string pndType)
        {
            List<string> lines = new List<string>();
            int sq = 0;
            foreach (string dt in linesTmp)
            {
                sq++;
                lines.Add(dt + "|" + sq.ToString());
            }


            List<Tawi50Model> Tawi50FileDatas = new List<Tawi50Model>();

            List<PND53File> records = new List<PND53File>();
            records = (from line in lines
                       let pnd3RecordD = line.Split(new string[] { "|" }, StringSplitOptions.None)
                       select new PND53File { text = line, LINE = pnd3RecordD }).ToList();
            foreach (PND53File record in records)
            {
                Tawi50Model Tawi50Data = new Tawi50Model();
                var cols = record.LINE.Length;

                if (cols == 38)
                {
                    record.LineToDetailOld();
                }
                else if (cols == 39)
                {
                    record.LineToDetailNew();
                }
                else
                {
                    record.LineToDetailExcel();
                }

                //รายละเอียดของหนังสือรับรองการหักภาษี ณ ที่จ่าย
                Tawi50Data.book_no = "";
                Tawi50Data.run_no = record.SEQ_NO;
                //ส่วนที่2: รายละเอียดของผู้มีเงินได้
                Tawi50Data.item = record.SEQ_NO;
                Tawi50Data.id1_2 = record.PIN;
                Tawi50Data.tin1_2 = record.TIN;
                // Dashes are removed from the title before it is joined with the names.
                Tawi50Data.name2 = Data.obj2str(record.TITLE_NAME).Replace("-", "") + " " + Data.obj2str(record.FNAME) + " " + Data.obj2str(record.SNAME);
                Tawi50Data.add2 = Helper.Helper.obj2str(record.BUILD_NAME).Replace("  ", " ");

                Tawi50Data.income_name_1 = record.INC_TYPE_PND1;
                Tawi50Data.pay1_dot_0 = record.PAID_AMT1;
                Tawi50Data.tax1_dot_0 = record.TAX_AMT1;
                Tawi50Data.date1 = Data.obj2str(record.PAID_DATE1, Data.obj2str(this.PND_YEAR));

                Tawi50Data.income_name_2 = record.INC_TYPE_PND2;
                Tawi50Data.pay1_dot_1 = record.PAID_AMT2;
                Tawi50Data.tax1_dot_1 = record.TAX_AMT2;
                Tawi50Data.date2 = Data.obj2str(record.PAID_DATE2, Data.obj2str(this.PND_YEAR));

                Tawi50Data.income_name_3 = record.INC_TYPE_PND3;
                Tawi50Data.pay1_dot_2 = record.PAID_AMT3;
                Tawi50Data.tax1_dot_2 = record.TAX_AMT3;
                Tawi50Data.date3 = Data.obj2str(record.PAID_DATE3, Data.obj2str(this.PND_YEAR));

                //เงื่อนไขการหักภาษี ณ ที่จ่าย//
                Tawi50Data.pay_con = Data.obj2str(record.PAY_CON1);

                ////ช่องเงินได้ที่ได้หักภาษี ณ ที่จ่ายไว้ และนำส่งแล้ว///
                //เงินสะสมกองทุนส่วนบุคคล//
                if (!string.IsNullOrEmpty(record.GFP_AMT) && !record.GFP_AMT.Equals("0.00"))
                {
                    Tawi50Data.GFP_AMT = Data.obj2currencyformat(record.GFP_AMT);
                }
                //ประกันสังคม//
                if (!string.IsNullOrEmpty(record.SSO_AMT) && !record.SSO_AMT.Equals("0.00"))
                {
                    Tawi50Data.SSO_AMT = Data.obj2currencyformat(record.SSO_AMT);
                }
                //กองทุนสำรองเลี้ยงชีพ//
                if (!string.IsNullOrEmpty(record.PVD_AMT) && !record.PVD_AMT.Equals("0.00"))
                {
                    Tawi50Data.PVD_AMT = Data.obj2currencyformat(record.PVD_AMT);
                }

                Tawi50FileDatas.Add(Tawi50Data);
            }

            return Tawi50FileDatas;
        }

        /// <summary>
        /// Maps a form plus an income code to its printed label. PND1A, PND1AS, PND2 and PND2A give
        /// empty for unknown codes, and PND1AS has no 401S entry. PND3 and PND53 return an unknown
        /// code unchanged. "99" uses incTypeDes when it is non-empty. Any other form always gives
        /// empty.
        /// </summary>
        public static string getIncTypeDesc(string formCode, string incTypeCode, string incTypeDes)
        {
            string incTypeDesc = "";
            if (formCode.Equals("PND1A"))
            {
                if (incTypeCode.Equals("401N"))
                {
                    incTypeDesc = "มาตรา40(1)กรณีทั่วไป";
                }
                else if (incTypeCode.Equals("401S"))
                {
                    incTypeDesc = "มาตรา40(1)กรณีได้รับอนุมัติจากกรมสรรพากร";
                }
                else if (incTypeCode.Equals("4012"))
                {
                    incTypeDesc = "มาตรา40(1)(2)กรณีนายจ้างจ่ายให้ครั้งเดียว";
                }
                else if (incTypeCode.Equals("402I"))
                {
                    incTypeDesc = "มาตรา40(2)กรณีผู้รับเงินได้เป็นผู้อยู่ในประเทศไทย";
                }
                else if (incTypeCode.Equals("402E"))
                {
                    incTypeDesc = "มาตรา40(2)กรณีผู้รับเงินได้มิได้อยู่ในประเทศไทย";
                }

            }
            else if (formCode.Equals("PND1AS"))
            {
                if (incTypeCode.Equals("401N"))
                {
                    incTypeDesc = "มาตรา40(1)กรณีทั่วไป";
                }
                else if (incTypeCode.Equals("4012"))
                {
                    incTypeDesc = "มาตรา40(1)(2)กรณีนายจ้างจ่ายให้ครั้งเดียว";
                }
                else if (incTypeCode.Equals("402I"))
                {
                    incTypeDesc = "มาตรา40(2)กรณีผู้รับเงินได้เป็นผู้อยู่อาศัย ในประเทศไทย";
                }
                else if (incTypeCode.Equals("402E"))
                {
                    incTypeDesc = "มาตรา40(2)กรณีผู้รับเงินได้ไม่ได้ผู้อยู่อาศัย ในประเทศไทย";
                }
            }
            else if (formCode.Equals("PND2"))
            {
                if (incTypeCode.Equals("403N"))
                {
                    incTypeDesc = "มาตรา40(3)";
                }
                else if (incTypeCode.Equals("404A"))
                {
                    incTypeDesc = "มาตรา40(4)(ก)";
                }
                else if (incTypeCode.Equals("404B"))
                {
                    incTypeDesc = "มาตรา40(4)(ข)";
                }
                else if (incTypeCode.Equals("404G"))
                {
                    incTypeDesc = "มาตรา40(4)(ช)";
                }
                else if (incTypeCode.Equals("404T"))
                {
                    incTypeDesc = "มาตรา40(4) อื่นๆ";
                }

            }
            else if (formCode.Equals("PND2A"))
            {
                if (incTypeCode.Equals("404A"))
                {
                    incTypeDesc = "มาตรา40(4)(ก)";
                }
                else if (incTypeCode.Equals("404B"))
                {
                    incTypeDesc = "มาตรา40(4)(ข)";
                }
                else if (incTypeCode.Equals("404G"))
                {
                    incTypeDesc = "มาตรา40(4)(ช)";
                }
                else if (incTypeCode.Equals("404T"))
                {
                    incTypeDesc = "มาตรา40(4) อื่นๆ";
                }

            }
            else if (formCode.Equals("PND3") || formCode.Equals("PND53"))
            {
                if (incTypeCode.Equals("0"))
                {
                    incTypeDesc = "ไม่ระบุ";
                }
                else if (incTypeCode.Equals("1"))
                {
                    incTypeDesc = "ค่าบริการ";
                }
                else if (incTypeCode.Equals("2"))
                {
                    incTypeDesc = "ค่าจ้างทำของ";
                }
                else if (incTypeCode.Equals("3"))
                {
                    incTypeDesc = "รายการส่งเสริมการขาย";
                }
                else if (incTypeCode.Equals("4"))
                {
                    incTypeDesc = "ค่านายหน้า";
                }
                else if (incTypeCode.Equals("5"))
                {
                    incTypeDesc = "ค่าเช่า";
                }
                else if (incTypeCode.Equals("6"))
                {
                    incTypeDesc = "ค่าขนส่ง";
                }
                else if (incTypeCode.Equals("7"))
                {
                    incTypeDesc = "ค่าโฆษณา";
                }
                else if (incTypeCode.Equals("8"))
                {
                    incTypeDesc = "ดอกเบี้ย";
                }
                else if (incTypeCode.Equals("9"))
                {
                    incTypeDesc = "เงินรางวัล";
                }
                else if (incTypeCode.Equals("10"))
                {
                    incTypeDesc = "ค่าเบี้ยประกันภัย";
                }
                else if (incTypeCode.Equals("11"))
                {
                    incTypeDesc = "ค่าแรง";
                }
                else if (incTypeCode.Equals("12"))
                {
                    incTypeDesc = "ค่าบริการ(ส่วนราชการ)";
                }
                else if (incTypeCode.Equals("13"))
                {
                    incTypeDesc = "ค่าจ้างทำของ(ส่วนราชการ)";
                }
                else if (incTypeCode.Equals("14"))
                {
                    incTypeDesc = "ค่านักแสดงสาธารณะ";
                }
                else if (incTypeCode.Equals("15"))
                {
                    incTypeDesc = "ค่าธรรมเนียม";
                }
                else if (incTypeCode.Equals("16"))
                {
                    incTypeDesc = "ค่าวัสดุ(ส่วนราชการ)";
                }
                else if (incTypeCode.Equals("17"))
                {
                    incTypeDesc = "ค่าครุภัณฑ์(ส่วนราชการ)";
                }
                else if (incTypeCode.Equals("18"))
                {
                    incTypeDesc = "ค่าพืชผลทางการเกษตร";
                }
                else if (incTypeCode.Equals("99"))
                {
                    if (!string.IsNullOrEmpty(incTypeDes))
                    {
                        incTypeDesc = incTypeDes;
                    }
                    else
                    {
                        incTypeDesc = "อื่น ๆ";
                    }
                }
                else
                {
                    incTypeDesc = incTypeCode;
                }
            }

            return incTypeDesc;
        }

        /// <summary>
        /// Building, floor and room appear only when a building name exists. Each prefix is
        /// stripped before being re-added, so input with or without it yields one prefix; for
        /// example, SOI "ซ.10" becomes "ซอย10 ". Bangkok is detected by postal code or province
        /// name, and then แขวง/เขต replace ตำบล/อำเภอ/จังหวัด.
        /// </summary>
        private string getAddress(string BUILD_NAME, string VILLAGE_NAME, string FLOOR_NO, string ROOM_NO, string ADD_NO, string MOO_NO, string SOI, string YAEK, string STREET_NAME, string TAMBON, string AMPHUR, string PROVINCE, string POSTAL_CODE)
        {
            string address = "";

            if (!string.IsNullOrEmpty(BUILD_NAME))
            {
                address += string.Format("{0} ", BUILD_NAME);
                if (!string.IsNullOrEmpty(FLOOR_NO))
                {
                    address += string.Format("ชั้น {0} ", Data.obj2str(FLOOR_NO.Replace("ชั้น", "")));
                }
                if (!string.IsNullOrEmpty(ROOM_NO))
                {
                    address += string.Format("ห้อง {0} ", Data.obj2str(ROOM_NO.Replace("ห้อง", "")));
                }
            }
            if (!string.IsNullOrEmpty(ADD_NO))
            {
                address += string.Format("เลขที่ {0} ", Data.obj2str(ADD_NO.Replace("เลขที่", "")));
            }
            if (!string.IsNullOrEmpty(SOI))
            {
                address += string.Format("ซอย{0} ", Data.obj2str(SOI.Replace("ซอย", "").Replace("ซ.", "")));
            }
            if (!string.IsNullOrEmpty(YAEK))
            {
                address += string.Format("แยก {0} ", Data.obj2str(YAEK.Replace("แยก", "").Replace("ย.", "")));
            }
            if (!string.IsNullOrEmpty(MOO_NO))
            {
                address += string.Format("หมู่ที่ {0} ", Data.obj2str(MOO_NO.Replace("หมู่ที่", "").Replace("หมู่", "").Replace("ม.", "")));
            }
            if (!string.IsNullOrEmpty(VILLAGE_NAME))
            {
                address += string.Format("หมู่บ้าน{0} ", Data.obj2str(VILLAGE_NAME.Replace("หมู่บ้าน", "").Replace("บ้าน", "").Replace("บ.", "")));
            }
            if (!string.IsNullOrEmpty(STREET_NAME))
            {
                address += string.Format("ถนน{0} ", Data.obj2str(STREET_NAME.Replace("ถนน", "").Replace("ถ.", "")));
            }

            if (PostCodeConfig.Bangkok.chkBangkokPostCode(Data.obj2str(POSTAL_CODE)) || Data.obj2str(PROVINCE.Replace("จังหวัด", "").Replace("จ.", "")).Equals("กรุงเทพมหานคร"))
            {
                if (!string.IsNullOrEmpty(TAMBON))
                {
                    address += string.Format("แขวง{0} ", Data.obj2str(TAMBON.Replace("แขวง", "").Replace("ข.", "")));
                }
                if (!string.IsNullOrEmpty(AMPHUR))
                {
                    address += string.Format("เขต{0} ", Data.obj2str(AMPHUR.Replace("เขต", "").Replace("ข.", "")));
                }

                // The province field is not used in this branch; the city name is appended
                // instead.
                return string.Format("{0} กรุงเทพมหานคร", address);
            }
            else
            {
                if (!string.IsNullOrEmpty(TAMBON))
                {
                    address += string.Format("ตำบล{0} ", Data.obj2str(TAMBON.Replace("ตำบล", "").Replace("ต.", "")));
                }
                if (!string.IsNullOrEmpty(AMPHUR))
                {
                    address += string.Format("อำเภอ{0} ", Data.obj2str(AMPHUR.Replace("อำเภอ", "").Replace("อ.", "")));
                }
                if (!string.IsNullOrEmpty(PROVINCE))
                {
                    address += string.Format("จังหวัด{0} ", Data.obj2str(PROVINCE.Replace("จังหวัด", "").Replace("จ.", "")));
                }
            }

            return address;
        }

        /// <summary>
        /// Temporary files are deleted only when the merge succeeds, otherwise they remain in Tmp.
        /// Progress is set to 100 in either case.
        /// </summary>
        private bool CombinePDF(List<string> files, string fileOutput)
        {
            bool isSuccess = PDFHelper.MergePDFs(files, fileOutput);

            if (isSuccess)
            {
                /// Delete tmp file
                foreach (string f in files)
                {
                    if (File.Exists(f))
                        File.Delete(f);
                }
            }

            pgvGenPercen.Value = 100;

            return isSuccess;
        }

        /// <summary>
        /// Example: year "2564", PND53 and run "7" give "2564-53-7". The year is the second header
        /// column read at Browse.
        /// </summary>
        private string getRunNoName(string pndType, string year, string RunNo)
        {
            return string.Format("{0}-{1}-{2}", year, getFormCodeTh(pndType), RunNo);
        }

        private static string getFormCodeTh(string pndType)
        {
            // An unknown type is returned unchanged.
            string Fcode = pndType;
            if (pndType.Equals("PND1"))
            {
                Fcode = "1";
            }
            else if (pndType.Equals("PND1A"))
            {
                Fcode = "1ก";
            }
            else if (pndType.Equals("PND1AS"))
            {
                Fcode = "1กพ";
            }
            else if (pndType.Equals("PND2"))
            {
                Fcode = "2";
            }
            else if (pndType.Equals("PND2A"))
            {
                Fcode = "2ก";
            }
            else if (pndType.Equals("PND3"))
            {
                Fcode = "3";
            }
            else if (pndType.Equals("PND3A"))
            {
                Fcode = "3ก";
            }
            else if (pndType.Equals("PND53"))
            {
                Fcode = "53";
            }

            return Fcode;
        }

        private static string getSheetname(string pndType)
        {
            // An unknown type gives an empty sheet name.
            string sheetname = string.Empty;
            switch (pndType)
            {
                case "PND1A":
                    sheetname = "ใบแนบ ภ.ง.ด.1ก";
                    break;
                case "PND1AS":
                    sheetname = "ใบแนบ ภ.ง.ด.1ก พิเศษ";
                    break;
                case "PND2":
                    sheetname = "ใบแนบ ภ.ง.ด.2";
                    break;
                case "PND2A":
                    sheetname = "ใบแนบ ภ.ง.ด.2ก";
                    break;
                case "PND3":
                    sheetname = "ใบแนบ ภ.ง.ด.3";
                    break;
                case "PND3A":
                    sheetname = "ใบแนบ ภ.ง.ด.3ก";
                    break;
                case "PND53":
                    sheetname = "ใบแนบ ภ.ง.ด.53";
                    break;
                default:
                    break;
            }

            return sheetname;
        }
        #endregion Utility

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnData = new System.Windows.Forms.Panel();
            this.rdbN = new System.Windows.Forms.RadioButton();
            this.rdbY = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cbbName = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pgvGenPercen = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpPrintday = new System.Windows.Forms.DateTimePicker();
            this.btnGenPDF = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPathFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cbbUnit = new System.Windows.Forms.ComboBox();
            this.pnMaster = new System.Windows.Forms.Panel();
            this.pnData.SuspendLayout();
            this.pnMaster.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnData
            // 
            this.pnData.Controls.Add(this.rdbN);
            this.pnData.Controls.Add(this.rdbY);
            this.pnData.Controls.Add(this.label6);
            this.pnData.Controls.Add(this.cbbName);
            this.pnData.Controls.Add(this.label5);
            this.pnData.Controls.Add(this.pgvGenPercen);
            this.pnData.Controls.Add(this.label3);
            this.pnData.Controls.Add(this.dtpPrintday);
            this.pnData.Controls.Add(this.btnGenPDF);
            this.pnData.Controls.Add(this.label1);
            this.pnData.Controls.Add(this.txtPathFile);
            this.pnData.Controls.Add(this.btnBrowse);
            this.pnData.Location = new System.Drawing.Point(44, 59);
            this.pnData.Name = "pnData";
            this.pnData.Size = new System.Drawing.Size(776, 316);
            this.pnData.TabIndex = 178;
            // 
            // rdbN
            // 
            this.rdbN.AutoSize = true;
            this.rdbN.Font = new System.Drawing.Font("Century Gothic", 18F);
            this.rdbN.Location = new System.Drawing.Point(315, 156);
            this.rdbN.Name = "rdbN";
            this.rdbN.Size = new System.Drawing.Size(74, 34);
            this.rdbN.TabIndex = 68;
            this.rdbN.TabStop = true;
            this.rdbN.Text = "ไม่ใช้";
            this.rdbN.UseVisualStyleBackColor = true;
            // 
            // rdbY
            // 
            this.rdbY.AutoSize = true;
            this.rdbY.Font = new System.Drawing.Font("Century Gothic", 18F);
            this.rdbY.Location = new System.Drawing.Point(231, 156);
            this.rdbY.Name = "rdbY";
            this.rdbY.Size = new System.Drawing.Size(53, 34);
            this.rdbY.TabIndex = 67;
            this.rdbY.TabStop = true;
            this.rdbY.Text = "ใช้";
            this.rdbY.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(3, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(222, 42);
            this.label6.TabIndex = 182;
            this.label6.Text = "ประทับตรานิติบุคคล :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbName
            // 
            this.cbbName.Font = new System.Drawing.Font("Century Gothic", 17F);
            this.cbbName.FormattingEnabled = true;
            this.cbbName.Location = new System.Drawing.Point(231, 104);
            this.cbbName.Name = "cbbName";
            this.cbbName.Size = new System.Drawing.Size(478, 35);
            this.cbbName.TabIndex = 66;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(3, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(222, 42);
            this.label5.TabIndex = 180;
            this.label5.Text = "ลายเซ็น :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pgvGenPercen
            // 
            this.pgvGenPercen.Location = new System.Drawing.Point(3, 282);
            this.pgvGenPercen.Name = "pgvGenPercen";
            this.pgvGenPercen.Size = new System.Drawing.Size(765, 31);
            this.pgvGenPercen.TabIndex = 179;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(3, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(222, 42);
            this.label3.TabIndex = 178;
            this.label3.Text = "วันที่ออกหนังสือรับรองฯ :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpPrintday
            // 
            this.dtpPrintday.CalendarMonthBackground = System.Drawing.Color.Pink;
            this.dtpPrintday.Font = new System.Drawing.Font("Century Gothic", 17F);
            this.dtpPrintday.Location = new System.Drawing.Point(231, 61);
            this.dtpPrintday.Name = "dtpPrintday";
            this.dtpPrintday.Size = new System.Drawing.Size(478, 35);
            this.dtpPrintday.TabIndex = 65;
            // 
            // btnGenPDF
            // 
            this.btnGenPDF.BackColor = System.Drawing.Color.FromArgb(197, 230, 253);
            this.btnGenPDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGenPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenPDF.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.btnGenPDF.ForeColor = System.Drawing.Color.Black;
            this.btnGenPDF.Image = global::Tawi50Generator.Properties.Resources.pdf1;
            this.btnGenPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenPDF.Location = new System.Drawing.Point(290, 202);
            this.btnGenPDF.Name = "btnGenPDF";
            this.btnGenPDF.Size = new System.Drawing.Size(179, 74);
            this.btnGenPDF.TabIndex = 69;
            this.btnGenPDF.Text = "ออกรายงาน";
            this.btnGenPDF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenPDF.UseVisualStyleBackColor = false;
            this.btnGenPDF.Click += new System.EventHandler(this.btnGenPDF_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(18, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(207, 42);
            this.label1.TabIndex = 165;
            this.label1.Text = "ระบุไฟล์ข้อมูล :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPathFile
            // 
            this.txtPathFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPathFile.Font = new System.Drawing.Font("Century Gothic", 17F);
            this.txtPathFile.ForeColor = System.Drawing.Color.Black;
            this.txtPathFile.Location = new System.Drawing.Point(231, 18);
            this.txtPathFile.Name = "txtPathFile";
            this.txtPathFile.Size = new System.Drawing.Size(478, 35);
            this.txtPathFile.TabIndex = 63;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.FromArgb(197, 230, 253);
            this.btnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowse.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnBrowse.ForeColor = System.Drawing.Color.Black;
            this.btnBrowse.Location = new System.Drawing.Point(715, 18);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(38, 36);
            this.btnBrowse.TabIndex = 64;
            this.btnBrowse.Text = "...";
            this.btnBrowse.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(3, 378);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(832, 30);
            this.label2.TabIndex = 175;
            this.label2.Text = "*** รองรับ ภ.ง.ด.1ก,  ภ.ง.ด.1ก พิเศษ, ภ.ง.ด.2, ภ.ง.ด.2ก, ภ.ง.ด.3 และ ภ.ง.ด.53 ***";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(197, 230, 253);
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.btnSelect.ForeColor = System.Drawing.Color.Black;
            this.btnSelect.Location = new System.Drawing.Point(768, 15);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(67, 40);
            this.btnSelect.TabIndex = 62;
            this.btnSelect.Text = "เลือก";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(29, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 28);
            this.label4.TabIndex = 183;
            this.label4.Text = "หน่วยงาน :";
            // 
            // cbbUnit
            // 
            this.cbbUnit.Font = new System.Drawing.Font("Century Gothic", 17F);
            this.cbbUnit.FormattingEnabled = true;
            this.cbbUnit.Location = new System.Drawing.Point(137, 17);
            this.cbbUnit.Name = "cbbUnit";
            this.cbbUnit.Size = new System.Drawing.Size(625, 35);
            this.cbbUnit.TabIndex = 61;
            this.cbbUnit.SelectedIndexChanged += new System.EventHandler(this.cbbUnit_SelectedIndexChanged);
            // 
            // pnMaster
            // 
            this.pnMaster.Controls.Add(this.label4);
            this.pnMaster.Controls.Add(this.btnSelect);
            this.pnMaster.Controls.Add(this.cbbUnit);
            this.pnMaster.Controls.Add(this.pnData);
            this.pnMaster.Controls.Add(this.label2);
            this.pnMaster.Location = new System.Drawing.Point(15, 17);
            this.pnMaster.Name = "pnMaster";
            this.pnMaster.Size = new System.Drawing.Size(838, 421);
            this.pnMaster.TabIndex = 185;
            // 
            // uc50tawi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnMaster);
            this.Name = "uc50tawi";
            this.Size = new System.Drawing.Size(879, 471);
            this.Load += new System.EventHandler(this.uc50tawi_Load);
            this.pnData.ResumeLayout(false);
            this.pnData.PerformLayout();
            this.pnMaster.ResumeLayout(false);
            this.pnMaster.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnData;
        private System.Windows.Forms.Button btnGenPDF;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPathFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox cbbUnit;
        private System.Windows.Forms.Panel pnMaster;
        internal System.Windows.Forms.DateTimePicker dtpPrintday;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar pgvGenPercen;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.ComboBox cbbName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rdbN;
        private System.Windows.Forms.RadioButton rdbY;

        #endregion Component Designer generated code
    }

}
