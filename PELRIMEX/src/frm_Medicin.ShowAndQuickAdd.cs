/*
 * Loads one material record into this card's editor controls, and builds and saves a new material
 * from those controls. show_material copies the fields of browse_medicin into the controls and
 * fetches the picture. It gets the picture over HTTP through LoadWebPAsync, which re-encodes it as
 * PNG, or reads it from the local attachments folder. barItem11_ItemClick reads the controls into
 * a MODEL.MATERIAL and inserts it first, because every later row needs the id that insert returns:
 * barcodes, serials, expiry dates, synonyms, sales men, child items and the picture. It then
 * refreshes the main material screen and closes the form. The two cloud helpers move a PictureEdit
 * image to or from an S3 bucket through CreateClient, showing progressPanel1 while they run.
 */
using Amazon.S3;
using Amazon.S3.Model;
using DAL;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using ImageMagick;
using MySql.Data.MySqlClient;
using MODEL;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PELRIMEX
{
    public partial class frm_Medicin : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Does nothing when the editor holds no image. Otherwise it encodes the image into memory
        /// and puts it under objectKey. Only AmazonS3Exception is caught and reported. The progress
        /// panel is hidden after the try, so that covers both a finished upload and a reported S3
        /// error.
        /// </summary>
        private async Task UploadImageToCloudAsync(string objectKey, DevExpress.XtraEditors.PictureEdit pictureEdit)
        {
            if (pictureEdit.Image != null)
            {
                progressPanel1.Visible = true;
                try
                {
                    // بناء العميل
                    using (var client = CreateClient())
                    {
                        // تحويل الصورة إلى MemoryStream
                        using (var imgStream = new MemoryStream())
                        {
                            // RawFormat keeps the encoding the image was loaded with, so no format
                            // conversion happens here.
                            pictureEdit.Image.Save(imgStream, pictureEdit.Image.RawFormat);
                            // Save leaves the stream positioned at its end, so it is rewound to
                            // make the upload start from the first byte.
                            imgStream.Position = 0;

                            var request = new PutObjectRequest
                            {
                                BucketName = "Selvoro",
                                Key = objectKey,
                                InputStream = imgStream,
                                ContentType = "image/jpeg"

                            };

                            // Awaited inside both using blocks, so the client and the stream stay
                            // alive until the upload has finished.
                            await client.PutObjectAsync(request);
                        }
                    }

                }

                catch (AmazonS3Exception ex)
                {
                    Program.Message_Error(this, "لم يتم رفع الصورة الى السحابة");
                }
                progressPanel1.Visible = false;
            }
        }
        /// <summary>
        /// Unlike the upload helper, this shows the progress panel whether or not an image is
        /// present. It replaces the editor's image with the object stored under objectKey. An S3
        /// error is reported to the user and leaves the current image in place.
        /// </summary>
        private async Task LoadImageFromCloudAsync(string objectKey, DevExpress.XtraEditors.PictureEdit pictureEdit)
        {
            progressPanel1.Visible = true;
            try
            {

                // بناء العميل
                using (var client = CreateClient())
                {
                    var request = new GetObjectRequest
                    {
                        BucketName = "Selvoro",
                        Key = objectKey
                    };
                    using (var response = await client.GetObjectAsync(request))
                    {
                        using (var stream = response.ResponseStream)
                        {
                            using (var memoryStream = new MemoryStream())
                            {
                                // The whole response body is buffered in memory before the image
                                // is decoded, so the network stream is fully read inside its using
                                // block.
                                await stream.CopyToAsync(memoryStream);
                                pictureEdit.Image = Image.FromStream(memoryStream);
                            }
                        }
                    }
                }
            }
            catch (AmazonS3Exception ex)
            {
                Program.Message_Error(this, "حدث خطا لم يتم جلب الصورة من السحابة");
            }
            progressPanel1.Visible = false;
        }
        /// <summary>
        /// Copies every field of browse_medicin into the card's controls, then loads the picture
        /// and the last sale price. It ends by switching the toolbar into the state for an existing
        /// record. It is the reverse of the field reading in barItem11_ItemClick, so stored formats
        /// have to match between the two.
        /// </summary>
        private async Task show_material()
        {
            // Barcodes are stored comma-separated with a trailing comma and shown one per line.
            // For example, "111,222," splits into "111", "222" and "". The loop builds
            // "111⏎222⏎⏎", and Trim removes the blank tail, leaving "111⏎222".
            string[] result = browse_medicin.mat_code.Split(',');
            string code = "";
            for (int i = 0; i < result.Length; i++)
            {
                code = code + result[i] + System.Environment.NewLine;
            }
            txt_code.Text = code.Trim();
            // 0 selects the first unit as the default, and any other value selects the second; the
            // add path writes these same values at the end.
            if (browse_medicin.mat_unit_default == 0)
            {
                rdo_defult_unit1.Checked = true;
            }
            else
            {
                rdo_default_unit2.Checked = true;
            }
            cbo_parent.EditValue = browse_medicin.parent_id;
            txt_med_name.Text = browse_medicin.mat_name;
            txt_med_english.Text = browse_medicin.mat_english;
            txt_printname.Text = browse_medicin.mat_print;
            txt_numbre.Text = browse_medicin.mat_number;
            cbo_unit1.Text = browse_medicin.mat_unit;
            // The currency has to be set before the prices, because every price below is formatted
            // with (int)cbo_currency.SelectedValue.
            cbo_currency.SelectedValue = browse_medicin.cur_id;
            // A price that is null leaves its text box as it was rather than clearing it.
            if (browse_medicin.mat_price1.HasValue)
            {
                txt_price1.Text = DAL_GENERAL.Currency_Value_Get(browse_medicin.mat_price1.Value, (int)cbo_currency.SelectedValue);
            }
            if (browse_medicin.mat_price2.HasValue)
            {
                txt_price2.Text = DAL_GENERAL.Currency_Value_Get(browse_medicin.mat_price2.Value, (int)cbo_currency.SelectedValue);
            }
            if (browse_medicin.mat_price3.HasValue)
            {
                txt_price3.Text = DAL_GENERAL.Currency_Value_Get(browse_medicin.mat_price3.Value, (int)cbo_currency.SelectedValue);
            }
            if (browse_medicin.mat_price4.HasValue)
            {
                txt_price4.Text = DAL_GENERAL.Currency_Value_Get(browse_medicin.mat_price4.Value, (int)cbo_currency.SelectedValue);
            }
            if (browse_medicin.mat_unit2_price1.HasValue)
            {
                txt_unit2_price1.Text = DAL_GENERAL.Currency_Value_Get(browse_medicin.mat_unit2_price1.Value, (int)cbo_currency.SelectedValue);
            }
            if (browse_medicin.mat_unit2_price2.HasValue)
            {
                txt_unit2_price2.Text = DAL_GENERAL.Currency_Value_Get(browse_medicin.mat_unit2_price2.Value, (int)cbo_currency.SelectedValue);
            }
            if (browse_medicin.mat_unit2_price3.HasValue)
            {
                txt_unit2_price3.Text = DAL_GENERAL.Currency_Value_Get(browse_medicin.mat_unit2_price3.Value, (int)cbo_currency.SelectedValue);
            }
            if (browse_medicin.mat_unit2_price4.HasValue)
            {
                txt_unit2_price4.Text = DAL_GENERAL.Currency_Value_Get(browse_medicin.mat_unit2_price4.Value, (int)cbo_currency.SelectedValue);
            }
            if (browse_medicin.mat_tax.HasValue)
            {
                // Tax is shown rounded to two decimals, so 15.456 displays as "15.46".
                txt_tax.Text = Math.Round(browse_medicin.mat_tax.Value, 2).ToString();
            }

            ////////unit2/////////////////
            if (browse_medicin.mat_unit2_num == 1)
            {
                // A unit2 count of 1 means the material has no second unit. The add path stores
                // exactly that (count 1, empty name and codes) when cbo_unit2 is blank.
                cbo_unit2.Text = "";
                txt_med_unit2_num.Text = "";
                txt_code_unit2.Text = string.Empty;
            }
            else
            {
                cbo_unit2.Text = browse_medicin.mat_unit2;
                // The unit2 count goes through the same currency formatter as the prices, using
                // the selected currency id.
                txt_med_unit2_num.Text = DAL_GENERAL.Currency_Value_Get(browse_medicin.mat_unit2_num_display, (int)cbo_currency.SelectedValue);
                // Second-unit barcodes get the same comma-to-line conversion as the main barcodes
                // above.
                result = browse_medicin.mat_unit2_code.Split(',');
                code = "";
                for (int i = 0; i < result.Length; i++)
                {
                    code = code + result[i] + System.Environment.NewLine;
                }
                txt_code_unit2.Text = code.Trim();
            }
            //////////////////////

            cbo_serial_option.SelectedIndex = browse_medicin.mat_serial_option;
            // Both option combos take the stored integer directly as a list index, so the stored
            // values must fall within the items each combo holds.
            cbo_time_option.SelectedIndex = browse_medicin.mat_time_option;
            if (browse_medicin.mat_time.HasValue)
            {
                txt_time.Text = browse_medicin.mat_time.ToString();
            }
            if (browse_medicin.mat_min.HasValue)
            {
                txt_med_min.Text = browse_medicin.mat_min.ToString();
            }
            txt_note.Text = browse_medicin.mat_note;
            cbo_type.Text = browse_medicin.mat_type;
            cbo_kind.SelectedValue = browse_medicin.mat_kind;

            txt_discount1.Text = browse_medicin.mat_discount1.ToString();
            txt_discount2.Text = browse_medicin.mat_discount2.ToString();
            txt_discount3.Text = browse_medicin.mat_discount3.ToString();

            txt_extra1.Text = browse_medicin.mat_extra1.ToString();
            txt_extra2.Text = browse_medicin.mat_extra2.ToString();
            txt_extra3.Text = browse_medicin.mat_extra3.ToString();

            txt_bouns1.Text = browse_medicin.mat_bouns1.ToString();
            txt_bouns2.Text = browse_medicin.mat_bouns2.ToString();
            txt_bouns3.Text = browse_medicin.mat_bouns3.ToString();

            chk_auto_discount1.Checked = browse_medicin.mat_auto_discount1;
            chk_auto_discount2.Checked = browse_medicin.mat_auto_discount2;
            chk_auto_discount3.Checked = browse_medicin.mat_auto_discount3;

            usc_undo_sell.SetValue(browse_medicin.acc_id_undo_sell);
            usc_sell.SetValue(browse_medicin.acc_id_sell);
            usc_goods.SetValue(browse_medicin.acc_id_goods);
            usc_cost.SetValue(browse_medicin.acc_id_cost);
            txt_cost_price.Text = browse_medicin.cost_price.ToString();
            cbo_cost_cur.SelectedIndex = browse_medicin.cost_cur;
            cbo_cost_type.SelectedIndex = browse_medicin.cost_type;
            #region تلوين
            cbo_colors.EditValue = browse_medicin.mat_color;
            #endregion

            // Only kind 2 materials bind their child table; the add path later reads
            // grd_agents.DataSource back as a DataTable.
            if (browse_medicin.mat_kind == 2)
            {
                grd_agents.DataSource = browse_medicin.DT_CHILD;
            }

            //////////////////////sales_man/////////////////////
            string[] sales = browse_medicin.sales_man.Split(',');
            // Empty pieces are skipped, so a trailing comma or an empty sales_man string adds no
            // row. Rows are appended to dt_saleman without clearing it first.
            for (int i = 0; i < sales.Length; i++)
            {
                if (sales[i].Length > 0)
                {
                    DataRow row = dt_saleman.NewRow();
                    row["sal_name"] = sales[i];
                    dt_saleman.Rows.Add(row);
                }
            }
            grd_sales_man.DataSource = dt_saleman;
            //////////////////////////////////////////////////

            if (DAL_GENERAL.version_type.Contains("store") || (DAL_GENERAL.version_type.Contains("lanlanex") && browse_medicin.image_url.Length > 0))
            {
                // Store editions always try the download, whatever image_url holds. Lanlanex
                // editions try it only when image_url is non-empty. String.Contains here is
                // case-sensitive.
                await LoadWebPAsync(browse_medicin.image_url, pic_image);
            }
            else
            {
                // In other editions, image_url only acts as a flag. The file actually read is
                // <Attachment_Path>\material\<mat_id>.png, the same name the add path writes.
                if (browse_medicin.image_url.Length > 0)
                {
                    try
                    {
                        using (Bitmap bitmap = new Bitmap(DAL_GENERAL.current_settings.Attachment_Path + @"\material\" + browse_medicin.mat_id + ".png"))
                        {
                            // The picture is copied into a new Bitmap so the one opened from the
                            // file can be disposed; GDI+ keeps a file locked while a Bitmap built
                            // from it is alive.
                            pic_image.Image = new Bitmap(bitmap);
                        }
                    }
                    catch (Exception ex) { }

                }
            }
            #region البحث عن اخر مبيعة

            // Takes the single most recent line, by bill date, of a bill0 or buy bill for this
            // material, together with that bill's currency.
            DataTable dt = DAL_GENERAL.select("select   det_single_price ,det_num,bill.cur_id from bill_details INNER JOIN BILL ON BILL.BIL_ID=bill_details.BIL_ID INNER JOIN dt_currency ON dt_currency.cur_id = bill.CUR_ID  where mat_id=" + browse_medicin.mat_id + " and bil_kind in('bill0','buy') ORDER BY BILL.bil_date DESC LIMIT 1");
            decimal qty;
            // With no matching bill, txt_last_price keeps its previous text.
            if (dt.Rows.Count > 0)
            {
                qty = decimal.Parse(dt.Rows[0]["det_num"].ToString());
                // Shows the price formatted for the bill's own currency, followed by that
                // currency's name looked up in dt_cur. For example, a price of 12.5 on currency id
                // 2 shows as the formatted 12.5, a space, then the name of currency 2.
                txt_last_price.Text = DAL_GENERAL.Currency_Value_Get((decimal)dt.Rows[0]["det_single_price"], int.Parse(dt.Rows[0]["cur_id"].ToString())) + " " + DAL_GENERAL.dt_cur.Select("cur_id=" + dt.Rows[0]["cur_id"].ToString())[0]["cur_name"].ToString();
            }
            #endregion



            // Leaves the card in its state for an existing record: delete and attachments are on,
            // save and undo are off, and save is captioned for editing.
            set_security(browse_medicin.mat_security);
            this.Text = "بطاقة : " + browse_medicin.mat_name;
            tsb_delete.Enabled = true;
            tsb_undo.Enabled = false;
            tsb_save.Enabled = false;
            btn_attchment.Enabled = true;
            tsb_save.Caption = "تعديل";
            RibbonStatusBar1.Refresh();
        }

        /// <summary>
        /// Downloads the bytes with a new HttpClient and decodes them with Magick.NET, which also
        /// reads formats System.Drawing cannot, such as WebP. It then re-encodes them to PNG in
        /// memory so a System.Drawing image can be built. Any failure, including a bad URL or
        /// undecodable bytes, shows a message box with the exception text instead of throwing.
        /// </summary>
        public async Task LoadWebPAsync(string url, DevExpress.XtraEditors.PictureEdit picBox)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    var imageBytes = await httpClient.GetByteArrayAsync(url);
                    using (var magickImage = new MagickImage(imageBytes))
                    {
                        // The stream is not disposed, because an Image created by FromStream needs
                        // its stream to stay open for the image's lifetime.
                        var memoryStream = new MemoryStream();
                        magickImage.Write(memoryStream, MagickFormat.Png);
                        // Write leaves the position at the end, so it is rewound before the image
                        // is decoded.
                        memoryStream.Position = 0;
                        picBox.Image = System.Drawing.Image.FromStream(memoryStream);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to load image: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        // barItem11_ItemClick comes from another version: no item raises it, and these parts of
        // that version's main material screen are not in this one.
        dynamic Main_material, vControl1, Well_alert;

        /// <summary>
        /// Quick-add: builds a new material from the current controls and inserts it as a new row,
        /// then adds its barcodes, serials, expiry dates, synonyms, sales men, child items and
        /// picture. It refreshes the main material screen and closes the card.
        /// </summary>
        private async void barItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MODEL.MATERIAL parent_mat = new MODEL.MATERIAL();
            int parentmid = 0;
            if (cbo_parent.EditValue != null)
            {
                parentmid = int.Parse(cbo_parent.EditValue.ToString());
            }
            // With no parent selected, parentmid stays 0 and row 0 of DT_PARENT_BAR is looked up.
            // If no row matches, indexing [0] throws.
            DataRow PARENTDR = DT_PARENT_BAR.Select("mat_id=" + parentmid)[0];

            int mat_id;
            // Predicts the next id as max+1 only to build the code. With a max of 41 and a parent
            // code of "A1", CODE is "A142". The real id comes from the insert further down.
            DataTable dt_mat = DAL_GENERAL.select("select max(mat_id)+1 as mat_id from material");
            mat_id = int.Parse(dt_mat.Rows[0]["mat_id"].ToString());
            string CODE = PARENTDR["code"].ToString() + mat_id.ToString();



            // The parent id is parsed again straight from the combo.
            parent_mat.parent_id = int.Parse(cbo_parent.EditValue.ToString());
            parent_mat.mat_code = CODE;
            parent_mat.mat_name = txt_med_name.Text;
            parent_mat.mat_english = txt_med_english.Text;
            parent_mat.mat_print = txt_printname.Text;
            parent_mat.mat_number = txt_numbre.Text;
            // The kind is fixed at 0 on this path, whatever the card was showing.
            parent_mat.mat_kind = 0;
            parent_mat.mat_type = cbo_type.Text;
            parent_mat.mat_unit = cbo_unit1.Text;
            parent_mat.cur_id = (int)cbo_currency.SelectedValue;
            // Each price box that GetValueNull turns to null is set to "0", so the decimal.Parse
            // calls below always receive a number.
            if (DAL_GENERAL.GetValueNull(txt_price1.Text) == null)
            {
                txt_price1.Text = "0";
            }
            if (DAL_GENERAL.GetValueNull(txt_price2.Text) == null)
            {
                txt_price2.Text = "0";
            }
            if (DAL_GENERAL.GetValueNull(txt_price3.Text) == null)
            {
                txt_price3.Text = "0";
            }
            if (DAL_GENERAL.GetValueNull(txt_price4.Text) == null)
            {
                txt_price4.Text = "0";
            }
            if (DAL_GENERAL.GetValueNull(txt_unit2_price1.Text) == null)
            {
                txt_unit2_price1.Text = "0";
            }
            if (DAL_GENERAL.GetValueNull(txt_unit2_price2.Text) == null)
            {
                txt_unit2_price2.Text = "0";
            }
            if (DAL_GENERAL.GetValueNull(txt_unit2_price3.Text) == null)
            {
                txt_unit2_price3.Text = "0";
            }
            if (DAL_GENERAL.GetValueNull(txt_unit2_price4.Text) == null)
            {
                txt_unit2_price4.Text = "0";
            }
            // Thousands separators are removed before parsing, so "1,250.50" becomes "1250.50" and
            // parses to 1250.50.
            txt_price1.Text = txt_price1.Text.Replace(",", "");
            txt_price2.Text = txt_price2.Text.Replace(",", "");
            txt_price3.Text = txt_price3.Text.Replace(",", "");
            txt_price4.Text = txt_price4.Text.Replace(",", "");

            txt_unit2_price1.Text = txt_unit2_price1.Text.Replace(",", "");
            txt_unit2_price2.Text = txt_unit2_price2.Text.Replace(",", "");
            txt_unit2_price3.Text = txt_unit2_price3.Text.Replace(",", "");
            txt_unit2_price4.Text = txt_unit2_price4.Text.Replace(",", "");
            parent_mat.mat_price1 = decimal.Parse(txt_price1.Text);
            parent_mat.mat_price2 = decimal.Parse(txt_price2.Text);
            parent_mat.mat_price3 = decimal.Parse(txt_price3.Text);
            parent_mat.mat_price4 = decimal.Parse(txt_price4.Text);
            parent_mat.mat_unit2_price1 = decimal.Parse(txt_unit2_price1.Text);
            parent_mat.mat_unit2_price2 = decimal.Parse(txt_unit2_price2.Text);
            parent_mat.mat_unit2_price3 = decimal.Parse(txt_unit2_price3.Text);
            parent_mat.mat_unit2_price4 = decimal.Parse(txt_unit2_price4.Text);

            // A blank tax box is stored as 0, not null.
            if (txt_tax.Text.Trim().Length > 0)
            {
                parent_mat.mat_tax = decimal.Parse(txt_tax.Text);
            }
            else
            {
                parent_mat.mat_tax = 0;
            }


            ////////unit2/////////////////
            if (cbo_unit2.Text.Length > 0)
            {
                parent_mat.mat_unit2 = cbo_unit2.Text;
                // The unit2 count and its display value are both taken from the same text box, so
                // they are always equal here.
                parent_mat.mat_unit2_num = DAL_GENERAL.CurrencyFromTextToNum(txt_med_unit2_num.Text);
                parent_mat.mat_unit2_num_display = DAL_GENERAL.CurrencyFromTextToNum(txt_med_unit2_num.Text);
                if (txt_code_unit2.Text.Length > 0)
                {
                    // Lines are joined back into the stored comma form with a trailing comma:
                    // "111⏎222" becomes "111,222,". This is the form show_material splits.
                    string[] resul2 = txt_code_unit2.Text.Split(new[] { System.Environment.NewLine }, StringSplitOptions.None);
                    string unit2_code = "";
                    for (int i = 0; i < resul2.Length; i++)
                    {
                        unit2_code = unit2_code + resul2[i].Trim() + ',';
                    }
                    parent_mat.mat_unit2_code = unit2_code;

                }
            }
            else
            {
                // No second unit is stored as count 1 with an empty name and empty codes, which
                // show_material reads back as having no unit2.
                parent_mat.mat_unit2 = "";
                parent_mat.mat_unit2_code = "";
                parent_mat.mat_unit2_num = 1;
                parent_mat.mat_unit2_num_display = 1;
            }
            //////////////////////


            if (txt_med_min.Text.Length > 0)
            {
                // Minimum quantity and time are set only when their boxes are non-empty; otherwise
                // the model keeps its default.
                parent_mat.mat_min = decimal.Parse(txt_med_min.Text);
            }

            parent_mat.mat_serial_option = cbo_serial_option.SelectedIndex;
            parent_mat.mat_time_option = cbo_time_option.SelectedIndex;
            if (txt_time.Text.Length > 0)
            {
                parent_mat.mat_time = decimal.Parse(txt_time.Text);
            }

            parent_mat.mat_note = txt_note.Text;

            // Discounts and extras go through DecNull, while bonuses are stored as raw text.
            parent_mat.mat_discount1 = DAL_GENERAL.DecNull(txt_discount1.Text);
            parent_mat.mat_discount2 = DAL_GENERAL.DecNull(txt_discount2.Text);
            parent_mat.mat_discount3 = DAL_GENERAL.DecNull(txt_discount3.Text);

            parent_mat.mat_extra1 = DAL_GENERAL.DecNull(txt_extra1.Text);
            parent_mat.mat_extra2 = DAL_GENERAL.DecNull(txt_extra2.Text);
            parent_mat.mat_extra3 = DAL_GENERAL.DecNull(txt_extra3.Text);

            parent_mat.mat_bouns1 = txt_bouns1.Text;
            parent_mat.mat_bouns2 = txt_bouns2.Text;
            parent_mat.mat_bouns3 = txt_bouns3.Text;
            // These defaults change only the text boxes; parent_mat already holds the DecNull
            // values read above.
            if (DAL_GENERAL.GetValueNull(txt_discount1.Text) == null)
            {
                txt_discount1.Text = "0";
            }
            if (DAL_GENERAL.GetValueNull(txt_discount2.Text) == null)
            {
                txt_discount2.Text = "0";
            }
            if (DAL_GENERAL.GetValueNull(txt_discount3.Text) == null)
            {
                txt_discount3.Text = "0";
            }

            parent_mat.mat_auto_discount1 = chk_auto_discount1.Checked;
            parent_mat.mat_auto_discount2 = chk_auto_discount2.Checked;
            parent_mat.mat_auto_discount3 = chk_auto_discount3.Checked;

            parent_mat.acc_id_undo_sell = usc_undo_sell.GetValue();
            parent_mat.acc_id_sell = usc_sell.GetValue();
            parent_mat.acc_id_goods = usc_goods.GetValue();
            parent_mat.acc_id_cost = usc_cost.GetValue();
            // Cost price is parsed directly, without the blank-to-zero and comma handling the sale
            // prices get.
            parent_mat.cost_price = decimal.Parse(txt_cost_price.Text);
            parent_mat.cost_cur = cbo_cost_cur.SelectedIndex;
            parent_mat.cost_type = cbo_cost_type.SelectedIndex;
            parent_mat.mat_note = txt_note.Text;
            #region تلوين
            if (cbo_colors.EditValue != null)
            {
                // EditValue is unboxed as Int64, so the colour editor has to hold a boxed long.
                parent_mat.mat_color = (Int64)cbo_colors.EditValue;
            }
            #endregion

            if (DAL_GENERAL.version_type.Contains("store"))
            {
                // Main_material is dynamic, so these check-box members are resolved at run time;
                // only store editions read them.
                parent_mat.mat_full_deleted = Main_material.ch_cancel_deleted0.Checked;
                parent_mat.mat_default_in_quantative = Main_material.ch_quantative0.Checked;
                parent_mat.mat_default_in_order = Main_material.ch_request0.Checked;
                parent_mat.mat_default_in_selling = Main_material.ch_sales0.Checked;
            }
            else
            {
                parent_mat.mat_full_deleted = false;
                parent_mat.mat_default_in_quantative = false;
                parent_mat.mat_default_in_order = false;
                parent_mat.mat_default_in_selling = false;
            }
            // Writes 0 or 1, matching the values show_material tests when choosing the
            // default-unit radio button.
            if (rdo_defult_unit1.Checked)
            {
                parent_mat.mat_unit_default = 0;
            }
            else
            {
                parent_mat.mat_unit_default = 1;
            }
            // vControl1 is dynamic, so Security_Get is bound at run time.
            parent_mat.mat_security = vControl1.Security_Get();
            // The id returned by the insert is what every barcode, serial, synonym, sales-man,
            // child and picture step below is keyed on.
            int new_id = DAL_MATERIAL.INSERT(parent_mat);

            ////////////////////////باركود/////////////////////////
            if (txt_code.Text.Length > 0)
            {
                // One barcode object is reused: only mat_code changes between inserts, so each
                // insert has to read its values at the time of the call.
                MODEL.MATERIAL_BARCODE bar = new MODEL.MATERIAL_BARCODE();
                bar.mat_id = new_id;
                string[] resul1 = txt_code.Text.Split(new[] { System.Environment.NewLine }, StringSplitOptions.None);
                string v_code = "";
                for (int i = 0; i < resul1.Length; i++)
                {

                    bar.mat_code = resul1[i].Trim();
                    DAL_MATERIAL.MATERIAL_BARCODE_INSERT(bar);
                    v_code = v_code + resul1[i].Trim() + ',';
                }
                DAL_GENERAL.save("update material set mat_code = '" + MySqlHelper.EscapeString(v_code) + "' where mat_id=" + parent_mat.mat_id);
            }
            //////////////////////////////////////////
            ////////////////////////باركود/////////////////////////
            if (txt_code_unit2.Text.Length > 0)
            {
                // Second-unit barcodes are inserted as rows for the same material, but no joined
                // string is written back for them.
                MODEL.MATERIAL_BARCODE bar = new MODEL.MATERIAL_BARCODE();
                bar.mat_id = new_id;
                string[] resul1 = txt_code_unit2.Text.Split(new[] { System.Environment.NewLine }, StringSplitOptions.None);
                string v_code = "";
                for (int i = 0; i < resul1.Length; i++)
                {
                    bar.mat_code = resul1[i].Trim();
                    DAL_MATERIAL.MATERIAL_BARCODE_INSERT(bar);
                    v_code = v_code + resul1[i].Trim() + ',';
                }
            }
            //////////////////////////////////////////

            if (DAL_GENERAL.version_type != "LANLANEX")
            {

                #region سلاسل
                // Serials come from the shared MATERIAL_BARCODE_R.dt_serial table. Each serial is
                // inserted as a row, and they are also joined without a trailing comma, so "S1"
                // and "S2" give "S1,S2".
                if (MATERIAL_BARCODE_R.dt_serial.Rows.Count > 0)
                {
                    MODEL.MATERIAL_BARCODE_R dts = new MODEL.MATERIAL_BARCODE_R();
                    dts.mat_id = new_id;
                    string str = "";
                    for (int i = 0; i < MATERIAL_BARCODE_R.dt_serial.Rows.Count; i++)
                    {
                        dts.r_serial = MATERIAL_BARCODE_R.dt_serial.Rows[i]["r_serial"].ToString();
                        if (i == MATERIAL_BARCODE_R.dt_serial.Rows.Count - 1)
                        {
                            str = str + MATERIAL_BARCODE_R.dt_serial.Rows[i]["r_serial"].ToString();
                        }
                        else
                        {
                            str = str + MATERIAL_BARCODE_R.dt_serial.Rows[i]["r_serial"].ToString() + ",";
                        }

                        DAL_MATERIAL.MATERIALr_BARCODE_INSERT(dts);
                    }
                    DAL_GENERAL.save("update material set mat_serial ='" + MySqlHelper.EscapeString(str) + "' where mat_id=" + parent_mat.mat_id);
                }
                #endregion
                #region تواريخ
                if (MATERIAL_BARCODE_R.dt_expire.Rows.Count > 0)
                {
                    MODEL.MATERIAL_BARCODE_R dte = new MODEL.MATERIAL_BARCODE_R();
                    dte.mat_id = new_id;
                    string str = "";
                    for (int i = 0; i < MATERIAL_BARCODE_R.dt_expire.Rows.Count; i++)
                    {
                        // Each expiry is parsed with DateTimeNull for its row, while the joined
                        // string keeps the cells' raw text.
                        dte.r_expire = DAL_GENERAL.DateTimeNull(MATERIAL_BARCODE_R.dt_expire.Rows[i]["r_expire"].ToString());

                        if (i == MATERIAL_BARCODE_R.dt_expire.Rows.Count - 1)
                        {
                            str = str + MATERIAL_BARCODE_R.dt_expire.Rows[i]["r_expire"].ToString();
                        }
                        else
                        {
                            str = str + MATERIAL_BARCODE_R.dt_expire.Rows[i]["r_expire"].ToString() + ",";
                        }
                        DAL_MATERIAL.MATERIALr_BARCODE_INSERT(dte);
                    }
                    DAL_GENERAL.save("update material set mat_expiredate ='" + MySqlHelper.EscapeString(str) + "' where mat_id=" + parent_mat.mat_id);
                }
                #endregion

            }

            ///////////////////////////meta data/////////////
            DAL_MATERIAL.MATERIAL_SYNONYM_DELETE(new_id);
            // Existing synonyms for the new id are deleted first. Then each row of dt_meta_data is
            // inserted through one reused object, with trend parsed as decimal and order taken
            // through GetValueNull.
            MODEL.MATERIAL_SYNONYM meta = new MODEL.MATERIAL_SYNONYM();
            meta.mat_id = new_id;
            for (int i = 0; i < dt_meta_data.Rows.Count; i++)
            {
                meta.mat_synonym = dt_meta_data.Rows[i]["mat_synonym"].ToString();
                meta.mat_text = dt_meta_data.Rows[i]["mat_text"].ToString();
                meta.mat_trend = decimal.Parse(dt_meta_data.Rows[i]["mat_trend"].ToString());
                meta.mat_order = (int?)DAL_GENERAL.GetValueNull(dt_meta_data.Rows[i]["mat_order"].ToString());
                DAL_MATERIAL.MATERIAL_SYNONYM_INSERT(meta);
            }

            //////////////////////sales_man/////////////////////
            string str_sales = "";
            // Names are joined without a trailing comma, so rows "A" and "B" give "A,B" and an
            // empty table gives "". show_material splits on commas and drops empty pieces.
            for (int i = 0; i < dt_saleman.Rows.Count; i++)
            {


                if (i == dt_saleman.Rows.Count - 1)
                {
                    str_sales = str_sales + dt_saleman.Rows[i]["sal_name"].ToString();
                }
                else
                {
                    str_sales = str_sales + dt_saleman.Rows[i]["sal_name"].ToString() + ",";
                }
            }
            DAL_MATERIAL.MATERIAL_sales_man_UPDATE(new_id, str_sales);
            //////////////////////////////////////////////////
            if (parent_mat.mat_kind == 2)
            {

                // The child rows are read back from whatever table is bound to the agents grid;
                // each row needs mat_id and qty columns.
                DataTable DT_CHIELD = (DataTable)grd_agents.DataSource;
                MODEL.Material_Child mc = new MODEL.Material_Child();
                for (int i = 0; i < DT_CHIELD.Rows.Count; i++)
                {
                    mc.root_id = new_id;
                    mc.mat_id = (int)DAL_GENERAL.GetValueNull(DT_CHIELD.Rows[i]["mat_id"].ToString());
                    mc.quantity = decimal.Parse(DT_CHIELD.Rows[i]["qty"].ToString());
                    DAL_MATERIAL.Material_Child_INSERT(mc);
                }

            }

            // Store and lanlanex editions upload the picture to cloud storage; other editions save
            // it as a local file named by the new id.
            if ((pic_image.Image != null) && (DAL_GENERAL.version_type.Contains("store") || DAL_GENERAL.version_type.Contains("lanlanex")))
            {

                // المفتاح الذي سيتم استخدامه لحفظ الملف في الحاوية S3

                string objectKey = $"material/{Guid.NewGuid().ToString("N")}.png";
                // The key is a random GUID in "N" form (32 hex digits, no hyphens) under
                // material/. The picture is first saved to cache_path under that key, then that
                // file is opened for the upload.
                pic_image.Image.Save(DAL_GENERAL.cache_path + @"\" + objectKey);
                using (var client = CreateClient())
                {
                    using (var stream = File.OpenRead(DAL_GENERAL.cache_path + @"\" + objectKey))
                    {
                        var request = new PutObjectRequest
                        {
                            BucketName = "pelrimex",
                            Key = objectKey,
                            InputStream = stream,
                            ContentType = "image/png" // أو أي نوع ملف آخر حسب ما ترغب في رفعه
                        };

                        await client.PutObjectAsync(request);

                        // image_url is written only after the upload call returns, and it holds
                        // the object key.
                        DAL_GENERAL.save("update material set image_url='" + objectKey + "' where mat_id=" + new_id);
                    }
                }
            }
            else
            {
                if (pic_image.Image != null)
                {
                    // The material folder is created on first use, before the picture is saved
                    // there as <new_id>.png, the name show_material reads.
                    if (!Directory.Exists(DAL_GENERAL.current_settings.Attachment_Path + @"\material\"))
                    {
                        Directory.CreateDirectory(DAL_GENERAL.current_settings.Attachment_Path + @"\material\");
                    }
                    pic_image.Image.Save(DAL_GENERAL.current_settings.Attachment_Path + @"\material\" + new_id + ".png");
                }
            }

            // Reloads the new material's row into the main screen's table, rebinds it, and
            // rebuilds the parent tree so the new item appears; each of these members is bound at
            // run time through dynamic.
            Main_material.dt_mat = DAL_MATERIAL.material_Information(Main_material.dt_mat, new_id);
            Main_material.frm_mat.material_bind();

            Main_material.tree_parent.itemsTree.Clear();

            Main_material.tree_parent.FillTree();
            DAL_GENERAL.ExecuteNew("update material set mat_lastupdate = getutcdate() where mat_id=" + new_id);

            // The success alert is shown before the form closes.
            Well_alert.AlertSuccess("تمت  عملية الاضافة وفتح بطاقة جديدة");

            this.Close();



        }


    }
}
