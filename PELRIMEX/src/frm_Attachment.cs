/*
 * Lists, adds, opens, renames and deletes the file attachments of one record, identified by a kind
 * string and a numeric key passed to the constructor. Fill_List loads that record's rows from
 * documents joined to users, gives each row an icon and binds the grid. The file dialog, scanner
 * and drag-and-drop paths each insert a document row through DAL_DOCUMENT first and, when the
 * returned id is not -1, copy the file to Attachment_Path\kind\key\ named by that id plus its
 * extension. Opening a row rebuilds the same path from doc_id and the extension of the stored
 * name, so the add and open paths must stay in step. Ribbon buttons forward to the context-menu
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Remoting.Messaging;
using DAL;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Printing;

namespace PELRIMEX
{
    public partial class frm_Attachment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kind string and record key that scope every query and the storage folder; both are set
        /// once in the constructor.
        /// </summary>
        string id_kind = "";
        int id = -1;
        /// <summary>
        /// Fields are assigned before Fill_List because its query and the folder layout read them;
        /// the grid is filled at once, so the form shows data as soon as it is created.
        /// </summary>
        public frm_Attachment(int id, string kind)
        {
            InitializeComponent();
            id_kind = kind;
            this.id = id;
            Fill_List();
        }
        private void Fill_List()
        {
            // Doubles backslashes and single quotes so the kind value stays inside the quoted SQL
            // literal, e.g. a'b becomes a''b; a null kind becomes an empty string. id is an int
            // and is appended as is.
            string safe_kind = (id_kind ?? "").Replace("\\", "\\\\").Replace("'", "''");
            DataTable dt = DAL_GENERAL.select("select doc_id,doc_name,DOC_DESCRIPTION,doc_date,doc_size,usr_name from documents inner join users on documents.usr_id=users.usr_id where id_kind='"+ safe_kind + "' and id_pk="+id.ToString());
            // Image columns are added after the query so each row can get its icons before
            // binding; the grid builds its columns from the DataTable when the source is set.
            dt.Columns.Add("IMG", typeof(Image));
            dt.Columns.Add("IMG_USER", typeof(Image));
            dt.Columns.Add("IMG_CLOSE", typeof(string));
            foreach (DataRow row in dt.Rows)
            {
                // Icon is chosen by substring of the lowercased name, first match wins in this
                // order: .pdf, .doc, .xls, then the image extensions, else index 4. Because
                // Contains is used, .docx and .xlsx also match, and a name like a.pdf.txt still
                // gets the PDF icon.
                if (row["doc_name"].ToString().ToLower().Contains(".pdf"))
                    row["img"] = ImageList1.Images[0];
                else if (row["doc_name"].ToString().ToLower().Contains(".doc"))
                    row["img"] = ImageList1.Images[1];
                else if (row["doc_name"].ToString().ToLower().Contains(".xls"))
                    row["img"] = ImageList1.Images[2];
                else if (row["doc_name"].ToString().ToLower().Contains(".jpg") || row["doc_name"].ToString().ToLower().Contains(".gif") || row["doc_name"].ToString().ToLower().Contains(".bmp") || row["doc_name"].ToString().ToLower().Contains(".jpeg"))
                    row["img"] = ImageList1.Images[3];
                else
                    row["img"] = ImageList1.Images[4];
             
                // Every row gets the same user icon, shown beside usr_name.
                row["IMG_USER"] = ImageList1.Images[6];
            }
            grd_details.DataSource = dt;
            // Columns are looked up by field name, so renaming a column in the SELECT makes these
            // lookups return null and throw.
            dgv_details.Columns["doc_id"].Visible = false;
            dgv_details.Columns["IMG"].VisibleIndex = 0;
            dgv_details.Columns["doc_name"].VisibleIndex = 1;
            dgv_details.Columns["doc_date"].VisibleIndex = 3;
            dgv_details.Columns["doc_size"].VisibleIndex = 4;
            dgv_details.Columns["IMG_USER"].VisibleIndex = 5;
            dgv_details.Columns["usr_name"].VisibleIndex = 6;
            dgv_details.Columns["IMG_CLOSE"].VisibleIndex = 7;
            dgv_details.Columns["IMG"].Width = 25;
        }
        private void men_new_fromfile_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraOpenFileDialog fd = new DevExpress.XtraEditors.XtraOpenFileDialog();
            fd.Multiselect = false;
            DialogResult result = fd.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The name dialog is seeded with the source file's name; a null doc_name
                // afterwards means nothing is saved.
                FileInfo fileinfo = new FileInfo(fd.FileName);
                frm_Attachment_Name fm = new frm_Attachment_Name(fileinfo.Name,"");
                fm.ShowDialog(this);
                if (fm.doc_name != null)
                {
                    MODEL.DOCUMENT doc = new MODEL.DOCUMENT();
                    // The extension comes from the source file and is appended to the typed name,
                    // because the open handler recovers it from the stored name.
                    doc.DOC_NAME = fm.doc_name + fileinfo.Extension;
                    doc.DOC_DESCRIPTION = fm.description;
                    // Size is stored in thousands of bytes with integer division, e.g. 2,500,000
                    // bytes gives 2500 and 999 bytes gives 0.
                    doc.DOC_SIZE = ((int)fileinfo.Length) / 1000;
                    doc.ID_PK = id;
                    doc.ID_KIND = id_kind;
                    // The row is inserted first because its new id names the stored copy; -1 is
                    // treated as failure and skips the copy.
                    int doc_id = DAL_DOCUMENT.DOCUMENT_ADD(doc);
                    if (doc_id != -1)
                    {
                        // Creates Attachment_Path\kind and then Attachment_Path\kind\id when
                        // missing, so the copy target directory exists.
                        if (!Directory.Exists(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind))
                            Directory.CreateDirectory(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind);
                        if (!Directory.Exists(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString()))
                            Directory.CreateDirectory(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString());
                        // Stored as doc_id plus extension, e.g. doc 42 from report.pdf for record
                        // 7 of kind X lands at Attachment_Path\X\7\42.pdf.
                        File.Copy(fd.FileName, DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString() + "\\" + doc_id.ToString() + fileinfo.Extension);




                    }
                    // Reloads the grid whether or not the insert succeeded.
                    Fill_List();
                }
            }

        }

        private void men_new_fromscanner_Click(object sender, EventArgs e)
        {
            // GetTempFileName creates a temp file; ChangeExtension below only alters the path
            // string, so the PDF or JPEG is written to a new sibling path.
            string filePath = Path.GetTempFileName(); //filename of image scanned
            try
            {
                List<Image> ImgList = new List<Image>(); // get image of form list

                // Any exception from here on, including an empty image list reaching ImgList[0],
                // ends in the catch below with the scanner error message.
                ImgList = WIAScanner2.Scan_Without_Dialog();                  // function tow scan image
                // Several pages become one PDF; a single page becomes a JPEG.
                if (ImgList.Count > 1)
                {
                    PdfDocument document = new PdfDocument();     //use pdf because image more page
                 
                    for (int i = 0; i < ImgList.Count; i++)       //loop
                    {
                        // document.Pages[i] is the page just added, since one page is appended per
                        // image in order.
                        PdfPage page = document.Pages.Add(new PdfPage());   // new page
                        XGraphics gfx = XGraphics.FromPdfPage(document.Pages[i]);  // fill page with image
                        // Each image is encoded to PNG in memory and reloaded as an XImage, then
                        // drawn at the page's top-left corner.
                        MemoryStream ms = new MemoryStream();
                        ImgList[i].Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        ms.Position = 0;
                        XImage img = XImage.FromStream(ms);
                        gfx.DrawImage(img, 0, 0);
                    }

                    filePath = Path.ChangeExtension(filePath, ".pdf");  //write pdf on file
                    document.Save(filePath);
                    document.Close();

                    //----------------------------------------------   SAVE FILE ON DATABASE 
                    frm_Attachment_Name fm = new frm_Attachment_Name("", ""); //frm to save name etc...
                    // The name dialog opens only after the PDF is written; a null doc_name returns
                    // without touching the database.
                    DialogResult resultt = fm.ShowDialog(this);
                    if (fm.doc_name == null)
                        return;

                    FileInfo fileinfo = new System.IO.FileInfo(filePath);   //file info
                    long filelength1;
                    filelength1 = fileinfo.Length;
                    System.IO.FileStream filestream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);  //read file
                    BinaryReader binreader = new System.IO.BinaryReader(filestream);   //change to binary
                    byte[] Array_File = binreader.ReadBytes((Int32)filelength1);        //binary array
                    binreader.Close();
                    filestream.Close();

                    MODEL.DOCUMENT doc = new MODEL.DOCUMENT();
                    // The name always gets .pdf here, matching the extension of the copy below, so
                    // the open handler finds the file.
                    doc.DOC_NAME = fm.doc_name + ".pdf";
                    doc.DOC_DESCRIPTION = fm.description;
                    doc.DOC_SIZE = ((int)fileinfo.Length) / 1000;
                    doc.ID_PK = id;
                    doc.ID_KIND = id_kind;
                    int doc_id = DAL_DOCUMENT.DOCUMENT_ADD(doc);
                    if (doc_id != -1)
                    {
                        //---------------------------------------copy file on attachment folder

                        if (!Directory.Exists(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind))
                            Directory.CreateDirectory(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind);
                        if (!Directory.Exists(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString()))
                            Directory.CreateDirectory(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString());
                        // Copies the temp PDF to doc_id.pdf under the record's folder and reloads
                        // the grid; when the insert returned -1 neither happens.
                        File.Copy(filePath, DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString() + "\\" + doc_id.ToString() + ".pdf");
                        Fill_List();
                    }


                }
                else
                {
                    // Single-page path: the first image is saved as JPEG and stored as doc_id.jpg
                    // under a name ending in .jpg.
                    filePath = Path.ChangeExtension(filePath, ".jpg");  // it is 1 page only (save on image)
                    Image image = ImgList[0];
                    image.Save(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                    FileInfo fileinfo = new FileInfo(filePath);
                    //----------------------------------------------   SAVE FILE ON DATABASE 
                    frm_Attachment_Name fm = new frm_Attachment_Name("", "");
                    fm.ShowDialog(this);
                    if (fm.doc_name == null)
                        return;
                    MODEL.DOCUMENT doc = new MODEL.DOCUMENT();
                    doc.DOC_NAME = fm.doc_name + ".jpg";
                    doc.DOC_DESCRIPTION = fm.description;
                    doc.DOC_SIZE = ((int)fileinfo.Length) / 1000;
                    doc.ID_PK = id;
                    doc.ID_KIND = id_kind;
                    int doc_id = DAL_DOCUMENT.DOCUMENT_ADD(doc);
                    if (doc_id != -1)
                    {
                        //---------------------------------------copy file on attachment folder

                        if (!Directory.Exists(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind))
                            Directory.CreateDirectory(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind);
                        if (!Directory.Exists(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString()))
                            Directory.CreateDirectory(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString());
                        File.Copy(filePath, DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString() + "\\" + doc_id.ToString() + ".jpg");
                        Fill_List();
                    }
                }
            }
            catch (Exception)
            {
                // Shown for any failure in the try block, not only a missing scanner.
                MessageBox.Show("لم يتم التعرف على الماسح الضوئي المتصل ! تحقق من الماسح", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void men_new_fromBrowse_Click(object sender, EventArgs e)
        {
            // Opens Explorer at the folder returned for MyComputer; nothing is added to the list.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            System.Diagnostics.Process.Start("explorer", folder);
        }

        private void men_refresh_Click(object sender, EventArgs e)
        {
            Fill_List();
        }

        private void men_delete_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to act on.
            if (dgv_details.FocusedRowHandle < 0)
                return;
            if (Program.Message_Quesion(this, "هل تريد بالفعل حذف المرفق المحدد"))
            {
                // Deletes the database record by its hidden doc_id, then drops the row from the
                // grid in place instead of re-running the query.
                int doc_id = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "doc_id").ToString());
                DAL_DOCUMENT.DOCUMENT_DELETE(doc_id);
                dgv_details.DeleteRow(dgv_details.FocusedRowHandle);
            }
           
        }


        private void grd_details_DoubleClick(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            int doc_id = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "doc_id").ToString());
            // Re-reads the row to get the stored name; dt.Rows[0] expects the id to still exist.
            DataTable dt = DAL_GENERAL.select("select * from documents where doc_id="+doc_id.ToString());
            // The text after the last dot is taken as the extension, e.g. report.v2.pdf gives pdf,
            // so doc 42 opens Attachment_Path\kind\id\42.pdf.
            string[] Exist = dt.Rows[0]["doc_name"].ToString().Split('.');
            string FilePath = DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind+"\\"+id.ToString()+"\\"+ doc_id.ToString() + "."+Exist[Exist.Length - 1];
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            // Starting a ProcessStartInfo built from a file path opens it in the application the
            // system associates with that extension.
            process.StartInfo = new System.Diagnostics.ProcessStartInfo(FilePath);
            process.Start();
                       
        }

        private void grd_details_DragDrop(object sender, DragEventArgs e)
        {
            // Each dropped path that is an existing file is added under its own file name with an
            // empty description and no name dialog; folders fail File.Exists and are skipped.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] FileList = (string[])e.Data.GetData(DataFormats.FileDrop);
                for (int i=0;i<FileList.Length;i++)
                {
                    if (File.Exists(FileList[i]))  //is a file
                    {
                        FileInfo fileinfo = new System.IO.FileInfo(FileList[i]);
                        MODEL.DOCUMENT doc = new MODEL.DOCUMENT();
                        doc.DOC_NAME =fileinfo.Name;
                        doc.DOC_DESCRIPTION = "";
                        doc.DOC_SIZE = ((int)fileinfo.Length) / 1000;
                        doc.ID_PK = id;
                        doc.ID_KIND = id_kind;
                        int doc_id = DAL_DOCUMENT.DOCUMENT_ADD(doc);
                        if (doc_id != -1)
                        {
                            if (!Directory.Exists(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind))
                                Directory.CreateDirectory(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind);
                            if (!Directory.Exists(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString()))
                                Directory.CreateDirectory(DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString());
                            // Same storage naming as the file dialog path: doc_id plus the source
                            // extension.
                            File.Copy(FileList[i], DAL_GENERAL.current_settings.Attachment_Path + "\\" + id_kind + "\\" + id.ToString() + "\\" + doc_id.ToString() + fileinfo.Extension);
                        }
                    }
                }
            }
            // Runs once after the loop, even when the drop carried no files.
            Fill_List();

        }

        private void grd_details_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get an effect; other data is left with the effect it came in with.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                // Pass a bitwise combination of the following values to indicate 
                // the allowed effect
                e.Effect = DragDropEffects.All;

        }

        /// <summary>
        /// Ribbon buttons forward to the menu handlers with null arguments; those handlers read
        /// neither parameter.
        /// </summary>
        private void tsb_new_Fromfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            men_new_fromfile_Click(null, null);
        }

        private void tsb_New_FromScaner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            men_new_fromscanner_Click(null, null);
        }

        private void tsb_New_FromBrowse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            men_new_fromBrowse_Click(null, null);
        }

        private void tsb_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            men_delete_Click(null, null);
        }

        private void tsb_close_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void men_rename_Click(object sender, EventArgs e)
        {
            if (dgv_details.FocusedRowHandle < 0)
                return;
            int doc_id = int.Parse(dgv_details.GetRowCellValue(dgv_details.FocusedRowHandle, "doc_id").ToString());
            // Loads the full record so fields other than name and description are kept when it is
            // written back.
            MODEL.DOCUMENT result = DAL_DOCUMENT.DOCUMENT_GET_BY_ID(doc_id);
            // The dialog is seeded with the stored name and description; a null doc_name means
            // nothing changes.
            frm_Attachment_Name fmr = new frm_Attachment_Name(result.DOC_NAME, result.DOC_DESCRIPTION);
            fmr.ShowDialog();
            if (fmr.doc_name != null)
            {
                result.DOC_DESCRIPTION = fmr.description;
                // The name is saved exactly as the dialog returns it.
                result.DOC_NAME = fmr.doc_name;
                DAL_DOCUMENT.DOCUMENT_UPDATE(result);

                // Only the name cell is updated in place, without reloading the list.
                dgv_details.SetRowCellValue(dgv_details.FocusedRowHandle, "doc_name", fmr.doc_name);
            }


        }


    }
}
