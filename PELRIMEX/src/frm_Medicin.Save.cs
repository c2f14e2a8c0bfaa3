/*
 * Saves the material being edited on this form and loads the autocomplete list for its notes
 * field. Add_Edit runs in order: lock check, permission check, commit of the agents grid,
 * validation, building a MATERIAL, image handling, then an insert or an update through
 * DAL_MATERIAL chosen by browse_medicin.mat_id. After a successful save it brings the form's own
 * state up to date: dt_items and the binding source bs, any unit typed into the unit combos, an
 * open frm_Material_Tree and the main form. load_clean_setting runs a query off the UI thread and
 * fills the note autocomplete list.
 */
using DAL;
using MODEL;
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.Http;
using System.Text.Json;
using System.Net.Http.Headers;
using System.IO;
using PELRIMEX;
using DevExpress.XtraBars;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Threading.Tasks;
using System.Linq;

namespace PELRIMEX
{
    public partial class frm_Medicin : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Async void, so an exception thrown after an await goes to the WinForms synchronization
        /// context and does not come back to the caller; the caller gets control back at the first
        /// await. browse_medicin.mat_id of -1 means a new item; any other value is the id of the
        /// item to update.
        /// </summary>
        private async void Add_Edit()
        {
            // The save only runs when Check_File_Lock returns false; otherwise nothing happens.
            if (General.Check_File_Lock(this) == false)
            {
                //Add new
                if (browse_medicin.mat_id == -1)
                {
                     // Insert and update need different permissions, so the check follows the same
                     // -1 test that later picks Material_Add or Material_Update.
                     if (Program.Has_Prmission("material_add", true) == false)
                    {
                        return;
                    }
                }
                else
                {
                     if (Program.Has_Prmission("material_update", true) == false)
                    {
                        return;
                    }
                }

                // Commits a cell still being edited in the agents grid so that check_input and
                // buildObject read the committed value.
                dgv_agents.CloseEditor();
                this.dgv_agents.UpdateCurrentRow();

                if (check_input() == false)
                {
                    return;
                }
                // Disabled only after every early return, so validation or permission failures
                // leave the button usable; it is enabled again at the end of the method.
                tsb_save.Enabled = false;
                MATERIAL mat = buildObject();
                string image_path = null;

                // pic_image.Tag holds the path of a newly chosen image file; a null Tag means no
                // new image was picked in this session.
                if (this.pic_image.Tag != null)
                {
                    image_path = this.pic_image.Tag.ToString();
                }
                // upload image online
                if (image_path != null && DAL.DAL_GENERAL.version_type == "store")
                {
                    // upload to  online server
                   
                    mat.image_url = Guid.NewGuid().ToString() + ".jpeg";
                    // In the "store" version the image goes to the cloud under a new GUID name
                    // such as "<guid>.jpeg"; the other versions copy the file locally after the
                    // insert instead.
                    await UploadImageToCloudAsync(mat.image_url, this.pic_image);

                }

                if (browse_medicin.mat_id == -1)
                {

                    // Material_Add returns null, -1, -2 or the new id. Null shows no message, -1
                    // and -2 go to the duplicate handling below, and any other value is treated as
                    // the new mat_id.
                    int? mat_id = DAL.DAL_MATERIAL.Material_Add(mat);

                    if (mat_id != null)
                    {
                        if (mat_id != -1 && mat_id != -2)
                        {
                            Program.main_form_refernce.frm_message.show(this, "تم اضافة المادة ");
                            mat.mat_id = (int)mat_id;
                            this.browse_medicin = mat;
                            // Only mat_id is set on the new row. AcceptChanges marks it unchanged
                            // so the grid does not treat it as a pending edit.
                            DataRow dr = dt_items.NewRow();
                            dr["mat_id"] = mat_id;

                            dt_items.Rows.Add(dr);
                            dt_items.AcceptChanges();
                            bs.DataSource = dt_items.DefaultView;
                            lbl_count.Caption = dt_items.Rows.Count.ToString();

                            // SelectedIndex -1 with text present means the user typed a unit that
                            // is not in the list. Adding it to the combo's DataTable offers it
                            // from then on without reloading.
                            if (cbo_unit1.SelectedIndex == -1 && cbo_unit1.Text.Length > 0)
                            {
                                System.Data.DataTable dt_unit = (System.Data.DataTable)(cbo_unit1.DataSource);
                                DataRow dr_unit = dt_unit.NewRow();
                                dr_unit["mat_unit"] = cbo_unit1.Text;
                                dt_unit.Rows.Add(dr_unit);
                                dt_unit = null;
                                dr_unit = null;
                            }
                            if (cbo_unit2.SelectedIndex == -1 && cbo_unit2.Text.Length > 0)
                            {
                                System.Data.DataTable dt_unit = (System.Data.DataTable)(cbo_unit2.DataSource);
                                DataRow dr_unit = dt_unit.NewRow();
                                dr_unit["mat_unit2"] = cbo_unit2.Text;
                                dt_unit.Rows.Add(dr_unit);
                                dt_unit = null;
                                dr_unit = null;
                            }

                            // The local copy is named after the new id, e.g. id 57 gives
                            // Attachment_Path\material\57.png. File.Copy without the overwrite
                            // flag throws if that file already exists.
                            if (image_path != null && DAL.DAL_GENERAL.version_type != "store")
                            {
                                if (!Directory.Exists(DAL_GENERAL.current_settings.Attachment_Path + "\\material\\"))
                                {
                                    Directory.CreateDirectory(DAL_GENERAL.current_settings.Attachment_Path + "\\material\\");
                                }
                                System.IO.File.Copy(image_path, DAL.DAL_GENERAL.current_settings.Attachment_Path + "\\material\\" + mat_id.ToString() + ".png");
                            }

                            // after_material_add false keeps the new item on screen in edit mode;
                            // true calls btn_new_Click to start another entry.
                            if (DAL.DAL_GENERAL.current_settings.after_material_add == false)
                            {
                                // The filter is built from the id, e.g. "mat_id=57". result[0] is
                                // the row added above, and its index moves bs onto it.
                                DataRow[] result = dt_items.Select("mat_id=" + mat_id);
                                int index = dt_items.Rows.IndexOf(result[0]);
                                bs.Position = index;
                                dt_items.AcceptChanges();
                                tsb_delete.Enabled = true;
                                tsb_undo.Enabled = false;
                                tsb_save.Caption = "تعديل";
                                RibbonStatusBar1.Refresh();

                                 result = null;
                            }
                            else
                            {
                                btn_new_Click(null, null);
                            }
                    

                            // frm_Material_Tree is looked up by name among open forms and receives
                            // the new id only if it is open.
                            if (System.Windows.Forms.Application.OpenForms["frm_Material_Tree"] != null)
                            {
                                var frm = (frm_Material_Tree)System.Windows.Forms.Application.OpenForms["frm_Material_Tree"];

                                frm.Row_Add((int)mat_id);
                                frm = null;
                            }
                            Program.main_form_refernce.Reload_Data();
                            dr = null;
                        }
                        else
                        {
                            // Tells the two duplicate cases apart by looking the number up. A
                            // found item (mat_id not -1) means the number is taken and the message
                            // names that item; otherwise the name is reported as taken.
                            MATERIAL mat_old = DAL.DAL_MATERIAL.Material_Get(mat_number: mat.mat_number, rowsAffected: out int rows);
                            if (mat_old.mat_id != -1)
                                Program.Message_Error(this, "رقم المادة مستخدم للمادة: " + mat_old.mat_full_name);
                            else
                                Program.Message_Error(this, "اسم المادة مستخدم لمادة اخرى ");
                            mat_old = null;
                        }
                        mat_id = null;
                    }
                }
                else
                {
                    // image_url starts empty on update and only gets a new GUID name when a new
                    // image was chosen.
                    mat.mat_id = browse_medicin.mat_id;
                    mat.image_url = "";
                    if (this.pic_image.Tag != null)
                    {
                        image_path = this.pic_image.Tag.ToString();
                        mat.image_url = Guid.NewGuid().ToString() + ".jpeg";
                        if (DAL.DAL_GENERAL.version_type == "store")
                        {
                            // upload to  online server
                            await UploadImageToCloudAsync(mat.image_url, this.pic_image);
                        }
                    }
                    // Material_Update returns null (no message shown), true (saved) or false
                    // (treated as a duplicate number or name, as in the insert branch).
                    bool? Result = DAL.DAL_MATERIAL.Material_Update(mat);
                    if (Result != null)
                    {
                        if ((bool)Result)
                        {
                            Program.main_form_refernce.frm_message.show(this, "تم تعديل المادة");
                            this.browse_medicin = mat;
                            // Select(...)[0] requires the edited item to be present in dt_items;
                            // it throws if no row matches.
                            DataRow dr = dt_items.Select("mat_id=" + browse_medicin.mat_id.ToString())[0];
                            DataView dv = dt_items.DefaultView;
                            // DataView.ToTable replaces dt_items with a new table in the view's
                            // current order and filter, and bs is rebound to it.
                            dt_items = dv.ToTable();
                           
                            bs.DataSource = dt_items.DefaultView;
                            lbl_count.Caption = dt_items.Rows.Count.ToString();
                            if (image_path != null && DAL.DAL_GENERAL.version_type != "store")
                            {
                                if (!Directory.Exists(DAL_GENERAL.current_settings.Attachment_Path + "\\material\\"))
                                {
                                    Directory.CreateDirectory(DAL_GENERAL.current_settings.Attachment_Path + "\\material\\");
                                }
                                // Unlike the insert branch, the overwrite flag is true, so
                                // choosing a new image replaces an existing <id>.png.
                                System.IO.File.Copy(image_path, DAL.DAL_GENERAL.current_settings.Attachment_Path + "\\material\\" + mat.mat_id.ToString() + ".png", true);
                            }

                            else if (image_path == null)
                            {
                                // This runs whenever no new picture was chosen. It clears
                                // mat_has_image and image_url in the database for this item.
                                DAL_GENERAL.one_op("update material set mat_has_image=0,image_url='' where mat_id=" + this.browse_medicin.mat_id.ToString());
                            }
                            // An open frm_Material_Tree is told to refresh this item's row.
                            if (System.Windows.Forms.Application.OpenForms["frm_Material_Tree"] != null)
                            {
                                var frm = (frm_Material_Tree)System.Windows.Forms.Application.OpenForms["frm_Material_Tree"];
                                frm.Row_Update(this.browse_medicin.mat_id);
                                frm = null;
                            }

                            if (cbo_unit1.SelectedIndex == -1 && cbo_unit1.Text.Length > 0)
                            {
                                System.Data.DataTable dt_unit = (System.Data.DataTable)(cbo_unit1.DataSource);
                                DataRow dr_unit = dt_unit.NewRow();
                                dr_unit["mat_unit"] = cbo_unit1.Text;
                                dt_unit.Rows.Add(dr_unit);
                                dt_unit = null;
                                dr_unit = null;
                            }
                            if (cbo_unit2.SelectedIndex == -1 && cbo_unit2.Text.Length > 0)
                            {
                                System.Data.DataTable dt_unit = (System.Data.DataTable)(cbo_unit2.DataSource);
                                DataRow dr_unit = dt_unit.NewRow();
                                dr_unit["mat_unit2"] = cbo_unit2.Text;
                                dt_unit.Rows.Add(dr_unit);
                                dt_unit = null;
                                dr_unit = null;
                            }

                            // after_material_update chooses between staying on the edited item and
                            // calling btn_new_Click, just as after_material_add does for inserts.
                            if (DAL_GENERAL.current_settings.after_material_update == false)
                            {
                                DataRow[] result = dt_items.Select("mat_id=" + browse_medicin.mat_id);
                                int index = dt_items.Rows.IndexOf(result[0]);
                                bs.Position = index;
                                result = null;
                            }
                            else
                            {
                                btn_new_Click(null, null);
                            }
                            Program.main_form_refernce.Reload_Data();
                            dr = null;
                            dv = null;
                        }
                        else
                        {
                            MATERIAL mat_old = DAL.DAL_MATERIAL.Material_Get(mat_number: mat.mat_number, rowsAffected: out int rows);
                            if (mat_old.mat_id != -1)
                                Program.Message_Error(this, "رقم المادة مستخدم للمادة: " + mat_old.mat_full_name);
                            else
                                Program.Message_Error(this, "اسم المادة مستخدم لمادة اخرى ");
                            mat_old = null;
                        }
                        Result = null;
                    }
                }
                // Reached on every path that got past validation, whether the save succeeded,
                // returned null, or hit a duplicate.
                tsb_save.Enabled = true;

                mat = null;
                image_path = null;
            }
        }

        /// <summary>
        /// Async void and fire-and-forget: the caller continues before the list is filled.
        /// </summary>
        private async void load_clean_setting()
        {
            try
            {
                // The query runs on a thread-pool thread. The await then resumes on the UI thread,
                // so the editor property set below is touched only from that thread.
                System.Data.DataTable dtRow = await Task.Run(() =>
               DAL.DAL_GENERAL.select("select distinct mat_note from material where mat_note IS NOT NULL AND mat_note <> ''"));
                 
                var autoCompleteCollection = new System.Windows.Forms.AutoCompleteStringCollection();

                foreach (DataRow row in dtRow.Rows)
                {
                    autoCompleteCollection.Add(row["mat_note"].ToString());
                }

                // The new collection replaces any earlier list, so each call rebuilds the
                // suggestions.
                this.txt_note.Properties.AdvancedModeOptions.AutoCompleteCustomSource = autoCompleteCollection;
                dtRow = null;
                autoCompleteCollection = null;
               
            }
            catch { }
        }
    }
}
