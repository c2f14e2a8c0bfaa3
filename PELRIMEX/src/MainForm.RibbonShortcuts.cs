/*
 * Builds the main form's dynamic shortcuts from database settings and saves the user's layout
 * settings back on request. Fill_ShortCuts rebuilds four drop-down menus from setting_forms rows.
 * It then refills the ribbon groups from the current user's setting_controls rows and shows only
 * the groups that received links, subject to version_type checks. Every generated item is named
 * after its source so that barItem_click can route ribbon clicks by Name to the same handlers the
 * menus use. Save_Settings writes panel heights to the users table, then writes the cached form
 * and setting rows into the local Access database inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;
using System.Net.Http;
using DevExpress.XtraTreeList;
using DevExpress.XtraScheduler;
using System.Text.Json;
using DevExpress.XtraBars;
using System.Timers;
using DAL;
using HW_LIB;
using DevExpress.XtraTab;
using DevExpress.Utils.Builder;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.Outlook;
using DevExpress.XtraScheduler.Internal.Diagnostics;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.OleDb;

namespace PELRIMEX
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Call this again to rebuild. Each menu and ribbon group is cleared before being refilled,
        /// so a repeated call replaces the generated items instead of appending duplicates.
        /// </summary>
        public void Fill_ShortCuts()
        {

            // The bill menu is emptied first so the loop below decides its whole generated content
            // and the placement of its separators.
            bill.DropDownItems.Clear();
            //shortcuts
            DataTable dt = DAL.DAL_SETTING.Setting_Forms_All_Get("'buy','undo_buy','sell','undo_sell','input','output','bill0','transport'");
            // prev holds the form_kind of the row handled just before, and starts empty. Because
            // of that, no separator can be inserted ahead of the very first item.
            string form_kind = "";
            string prev = "";
            int buy = 0;
            int un_buy = 0;
            int sell = 0;
            int un_sell = 0;
            int inp = 0;
            int outp = 0;
            foreach (DataRow dtr in dt.Rows)
            {
                // Each row gets a fresh menu item with the same Tahoma 8.25pt font used by every
                // generated shortcut. Its image and Tag come from the form_kind branches below.
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Font = new Font("Tahoma", 8.25f,
                FontStyle.Regular,
                GraphicsUnit.Point, Convert.ToByte(0));
                form_kind = dtr["form_kind"].ToString();
                // Paired kinds share a picture and a Tag. buy and undo_buy both get img_buy and
                // 17, and sell and undo_sell both get img_sell and 18, so only the row's form_id
                // in the Name tells the two forms of a pair apart.
                if (form_kind.Equals("buy"))
                {
                    menu.Image = PELRIMEX.Properties.Resources.img_buy;
                    menu.Tag = 17;
                    buy++;
                }
                else if (form_kind.Equals("undo_buy"))
                {
                    menu.Image = PELRIMEX.Properties.Resources.img_buy;
                    menu.Tag = 17;
                    un_buy++;
                }
                else if (form_kind.Equals("sell"))
                {
                    menu.Image = PELRIMEX.Properties.Resources.img_sell;
                    menu.Tag = 18;
                    sell++;
                }
                else if (form_kind.Equals("undo_sell"))
                {
                    menu.Image = PELRIMEX.Properties.Resources.img_sell;
                    menu.Tag = 18;
                    un_sell++;
                }
                else if (form_kind.Equals("input"))
                {
                    menu.Image = PELRIMEX.Properties.Resources.img_input;
                    menu.Tag = 49;
                    inp++;
                }
                else if (form_kind.Equals("output"))
                {
                    menu.Image = PELRIMEX.Properties.Resources.img_output;
                    menu.Tag = 50;
                    outp++;
                }
                else if (form_kind.Equals("bill0"))
                {
                    menu.Image = PELRIMEX.Properties.Resources.img_bill0;
                    menu.Tag = 19;
                }
                else if (dtr["form_kind"].ToString().Equals("offer"))
                {
                    menu.Image = PELRIMEX.Properties.Resources.img_offer;
                    menu.Tag = 55;
                }
                else if (dtr["form_kind"].ToString().Equals("transport"))
                {
                    menu.Image = PELRIMEX.Properties.Resources.img_transport;
                    menu.Tag = 20;
                }

                else
                {
                    menu.Image = PELRIMEX.Properties.Resources.men_debit_rv_Image;
                    menu.Tag = 20;
                }

                // A separator is added before the current item whenever the previous row belonged
                // to a group and this row does not. For rows buy, undo_buy, sell, input, output,
                // bill0, separators land between undo_buy and sell, between sell and input, and
                // between output and bill0. The result depends on the row order returned by the
                // query, and a group that appears in two runs gets two separators.
                if ((prev == "buy" || prev == "undo_buy") && (form_kind != "buy" && form_kind != "undo_buy"))
                {
                    ToolStripSeparator sep = new ToolStripSeparator();
                    int x = bill.DropDownItems.Add(sep);
                }
                if ((prev == "sell" || prev == "undo_sell") && (form_kind != "sell" && form_kind != "undo_sell"))
                {
                    ToolStripSeparator sep = new ToolStripSeparator();
                    int x = bill.DropDownItems.Add(sep);
                }

                if ((prev == "input" || prev == "output") && (form_kind != "input" && form_kind != "output"))
                {
                    ToolStripSeparator sep = new ToolStripSeparator();
                    int x = bill.DropDownItems.Add(sep);
                }
                // The Name carries the form_id, as men_bill_<form_id>. barItem_click routes any
                // ribbon item whose name contains men_bill_ back to men_bill_Click with an item of
                // this same Name.
                menu.Name = "men_bill_" + dtr["form_id"].ToString();
                menu.Text = dtr["form_name"].ToString();
                // All generated items share one Click handler per menu, plus the same three mouse
                // handlers that every other shortcut item uses.
                menu.Click += men_bill_Click;
                 menu.MouseDown += Menu_MouseDown;
                 menu.MouseMove += Menu_MouseMove;
                 menu.MouseUp += menu_MouseUp;
                int i = bill.DropDownItems.Add(menu);
                prev = form_kind;
            }
            // This is a substring test, so any version_type containing "work" gets the extra work
            // item at the end of the bill menu. Its click goes to btn_work_ItemClick, which
            // barItem_click also reaches through the name men_work.
            if (DAL.DAL_GENERAL.version_type.Contains("work"))
            {
                ToolStripMenuItem men_work = new ToolStripMenuItem();
                men_work.Font = new Font("Tahoma", 8.25f,
                   FontStyle.Regular,
                   GraphicsUnit.Point, Convert.ToByte(0));
                men_work.Name = "men_work";
                men_work.Text = "الاعمال والصيانة";
                men_work.Tag = 72;
                men_work.Image = Properties.Resources.icons8_work_50;
                men_work.Click += btn_work_ItemClick;
                 men_work.MouseDown += Menu_MouseDown;
                 men_work.MouseMove += Menu_MouseMove;
                 men_work.MouseUp += menu_MouseUp;
                int i = bill.DropDownItems.Add(men_work);
            }

            //offer

            DataTable dgr = DAL.DAL_SETTING.Setting_Forms_All_Get("'offer'");
            // The offer menu is only switched on here and never switched off. A menu already
            // visible stays visible even when no offer rows come back.
            if (dgr.Rows.Count > 0)
                offer.Visible = true;
            offer.DropDownItems.Clear();
            foreach (DataRow ggr in dgr.Rows)
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Font = new Font("Tahoma", 8.25f,
                                  FontStyle.Regular,
                                  GraphicsUnit.Point, Convert.ToByte(0));

                menu.Name = "men_bill_" + ggr["form_id"].ToString();
                menu.Text = ggr["form_name"].ToString();
                menu.Image = PELRIMEX.Properties.Resources.img_offer;
                menu.Tag = 55;
                menu.Click += men_bill_Click;
                 menu.MouseDown += Menu_MouseDown;
                 menu.MouseMove += Menu_MouseMove;
                 menu.MouseUp += menu_MouseUp;
                int i = offer.DropDownItems.Add(menu);
            }


            // The fixed separator and report item are appended after the generated offer entries,
            // so they always end the list.
            offer.DropDownItems.AddRange(new ToolStripItem[]{toolStripSeparator11,offer_report});
            //end offer
            
            //pos
            pos.DropDownItems.Clear();
            
            // Point-of-sale forms all share image index 21, Tag 21 and men_pos_bill_Click. They
            // differ only by the form_id in the men_pos_ name.
            DataTable sd0 = DAL.DAL_SETTING.Setting_Forms_All_Get("'bill_point'");
            foreach (DataRow sdr in sd0.Rows)
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Font = new Font("Tahoma", 8.25f,
                   FontStyle.Regular,
                   GraphicsUnit.Point, Convert.ToByte(0));

                menu.Image = imageList1.Images[21];
                menu.Tag = 21;
                menu.Name = "men_pos_" + sdr["form_id"].ToString();
                menu.Text = sdr["form_name"].ToString();
                menu.Click += men_pos_bill_Click;
                 menu.MouseDown += Menu_MouseDown;
                 menu.MouseMove += Menu_MouseMove;
                 menu.MouseUp += menu_MouseUp;
                int i = pos.DropDownItems.Add(menu);
            }
            // The fixed merge item is appended last. barItem_click checks the exact name
            // men_pos_merg before its men_pos prefix test, so this item is never treated as a pos
            // bill.
            pos.DropDownItems.AddRange(new ToolStripItem[] { toolStripSeparator11, men_pos_merg });
            //end pos            
            //debit              
            string str0 = "select form_id, form_kind, form_icon, form_name,case   form_kind when 'debit_box' then 0 when 'debit_rv' then 1 when 'debit_pv' then 2 else 3 end as ord  from setting_forms where form_kind in('debit_customize', 'debit_box', 'debit_rv', 'debit_pv','debit_pc','debit_rc','debit_employee','debit_employee_out','debit_rv_simple','debit_pv_simple','debit_discount') order by ord";
            DataTable sd = DAL.DAL_GENERAL.select(str0);
            debit.DropDownItems.Clear();
            foreach (DataRow dr in sd.Rows)
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Font = new Font("Tahoma", 8.25f,
                   FontStyle.Regular,
                   GraphicsUnit.Point, Convert.ToByte(0));

                form_kind = dr["form_kind"].ToString();
                // form_icon serves as both the imageList1 index and the Tag. For example,
                // form_icon 5 gives image 5 and Tag 5. The (int) cast is an unboxing cast, so the
                // column must arrive as a boxed int, and the index must fall within imageList1.
                menu.Image = imageList1.Images[(int)dr["form_icon"]];

                menu.Tag = dr["form_icon"];

                // The men_debit_ prefix is what barItem_click matches to send ribbon clicks to
                // men_debit_customize_Click.
                menu.Name = "men_debit_" + dr["form_id"].ToString();
                menu.Text = dr["form_name"].ToString();
                menu.Click += men_debit_customize_Click;
                 menu.MouseDown += Menu_MouseDown;
                 menu.MouseMove += Menu_MouseMove;
                 menu.MouseUp += menu_MouseUp;
                int i = debit.DropDownItems.Add(menu);
                prev = form_kind;
            }
            // Fixed debit entries follow the generated ones. men_debit0 and men_debit_Multiple
            // have exact-name checks in barItem_click ahead of the men_debit prefix test.
            debit.DropDownItems.AddRange(new ToolStripItem[]{toolStripSeparator11,
                men_debit0, men_debit_Multiple,men_debit_difference});
            //end debit
            //set visibility on
            try{
                // Every group starts hidden and empty. After the try block, a group becomes
                // visible again only if it gained at least one link, with extra version_type
                // conditions for the man, resturant and point groups.
                page_account.Visible = false;
                page_bill.Visible = false;
                page_debit.Visible = false;
                page_mangment.Visible = false;
                page_material.Visible = false;
                page_point.Visible = false;
                page_report.Visible = false;
                page_file.Visible = false;
                page_man.Visible = false;
                page_resturant.Visible = false;
                page_patient.Visible = false;
                page_offer.Visible = false;
                page_account.ItemLinks.Clear();
                page_bill.ItemLinks.Clear();
                page_debit.ItemLinks.Clear();
                page_mangment.ItemLinks.Clear();
                page_material.ItemLinks.Clear();
                page_point.ItemLinks.Clear();
                page_report.ItemLinks.Clear();
                page_file.ItemLinks.Clear();
                page_man.ItemLinks.Clear();
                page_resturant.ItemLinks.Clear();
                page_patient.ItemLinks.Clear();
                page_offer.ItemLinks.Clear();
                if ((DAL.DAL_GENERAL.version_type.Contains("store") 
                    || DAL.DAL_GENERAL.version_type.Contains("lanlanex")) )
                {
                  // For store and lanlanex versions, btn_lanlanex is linked first, so page_point
                  // always has at least one link in those versions.
                  page_point.ItemLinks.Add(btn_lanlanex);
                    // Removing page_point and inserting it at index 0 makes it the first group of
                    // its parent page. BeginInit and EndInit bracket the move so the ribbon
                    // applies it as one update.
                    ribbonControl1.BeginInit();
                    RibbonPage rp2 = page_point.Page;
                    rp2.Groups.Remove(page_point);
                    rp2.Groups.Insert(0, page_point);
                    ribbonControl1.EndInit();
                }
                // Rows are read in ID order, so within each group the links appear in that order.
                // The query uses Entered_user, so Entered_user has to be set by the time this
                // runs.
                DataTable setc = DAL.DAL_GENERAL.select("select * from setting_controls where usr_id=" + DAL.DAL_GENERAL.Entered_user.usr_id.ToString() + " ORDER BY ID");
                foreach (DataRow dr in setc.Rows)
                {
                    DevExpress.XtraBars.BarButtonItem bm = new DevExpress.XtraBars.BarButtonItem();
                    bm.Caption = dr["con_text"].ToString();
                    // con_image must parse as an integer. A FormatException here, or any other
                    // exception in this block, is caught below: it stops the remaining rows, while
                    // the links already added stay and the visibility checks after the catch still
                    // run.
                    bm.Tag = int.Parse(dr["con_image"].ToString());
                    // A row whose con_image is 73 also becomes btn_offer. If several rows have 73,
                    // the last one read is kept.
                    if ((int)bm.Tag == 73)
                        btn_offer = bm;
                    bm.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    bm.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    bm.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    bm.Name = dr["con_name"].ToString();
                    bm.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
                    // Three fixed captions borrow the image of an existing menu item. Every other
                    // caption uses imageList1 at the con_image index, which must be within the
                    // list's range.
                    if(bm.Caption.Equals("دليل المواد"))
                        bm.ImageOptions.Image = men_material_tree.Image;
                    else if(bm.Caption.Equals("تقرير سندات ق/ص"))
                        bm.ImageOptions.Image = men_report_voucher.Image;
                    else if(bm.Caption.Equals("طلب المساعدة"))
                        bm.ImageOptions.Image = men_file_any_disk.Image;
                    else
                        bm.ImageOptions.Image = imageList1.Images[int.Parse(dr["con_image"].ToString())];
                    // Every ribbon button shares barItem_click, which routes only by the button's
                    // Name, so con_name must match one of the names it tests.
                    bm.ItemClick += barItem_click;
                    // The page column maps to a group. manage goes to page_mangment, pos to
                    // page_point and man to page_man. A page value not listed here leaves the
                    // button built but linked to no group.
                    if (dr["page"].ToString().Equals("account"))
                    {
                       BarItemLink bil= page_account.ItemLinks.Add(bm);
                    }
                    else if (dr["page"].ToString().Equals("debit"))
                        page_debit.ItemLinks.Add(bm);
                    else if (dr["page"].ToString().Equals("material"))
                    {
                     BarItemLink bil= page_material.ItemLinks.Add(bm);
                    }
                    else if (dr["page"].ToString().Equals("bill"))
                    {
                       BarItemLink bil= page_bill.ItemLinks.Add(bm);
                        }
                    else if (dr["page"].ToString().Equals("offer"))
                        page_offer.ItemLinks.Add(bm);
                    else if (dr["page"].ToString().Equals("pos"))
                    {
                    BarItemLink bil= page_point.ItemLinks.Add(bm);
                    }
                    else if (dr["page"].ToString().Equals("report"))
                    {
                    BarItemLink bil= page_report.ItemLinks.Add(bm);
                   
                    }
                    else if (dr["page"].ToString().Equals("manage"))
                        page_mangment.ItemLinks.Add(bm);
                    else if (dr["page"].ToString().Equals("file"))
                        page_file.ItemLinks.Add(bm);
                    else if (dr["page"].ToString().Equals("man"))
                    {
                    BarItemLink bil= page_man.ItemLinks.Add(bm);
                    }
                    else if (dr["page"].ToString().Equals("resturant"))
                        page_resturant.ItemLinks.Add(bm);
                    else if (dr["page"].ToString().Equals("patient"))
                        page_patient.ItemLinks.Add(bm);
                    
                }
            }
            catch(Exception e) { }
            // These groups are shown whenever they have links. For page_man, page_resturant and
            // page_point, the version_type must also contain the matching word.
            if (page_account.ItemLinks.Count > 0)
                page_account.Visible = true;
            if (page_bill.ItemLinks.Count > 0)
                page_bill.Visible = true;
            if ( page_offer.ItemLinks.Count > 0)
                page_offer.Visible = true;
            if (page_debit.ItemLinks.Count > 0)
                page_debit.Visible = true;
            if (page_mangment.ItemLinks.Count > 0)
                page_mangment.Visible = true;
            if (page_material.ItemLinks.Count > 0)
                page_material.Visible = true;
            if (page_report.ItemLinks.Count > 0)
                page_report.Visible = true;
            if (page_file.ItemLinks.Count > 0)
                page_file.Visible = true;
            if(page_patient.ItemLinks.Count>0)
                page_patient.Visible= true;
            if (DAL.DAL_GENERAL.version_type.Contains("manfact"))
            {
                if (page_man.ItemLinks.Count > 0)
                    page_man.Visible = true;

            }
            if (DAL.DAL_GENERAL.version_type.Contains("resturant"))
            {
                if (page_resturant.ItemLinks.Count > 0)
                    page_resturant.Visible = true;
            }
            if (DAL.DAL_GENERAL.version_type.Contains("clinic"))
            {
                if (page_patient.ItemLinks.Count > 0)
                    page_patient.Visible = true;
            }
            // page_point appears only for pos or pharmcey versions. Store and lanlanex add a link to
            // it but do not show it by themselves.
            if ((DAL.DAL_GENERAL.version_type.Contains("pos") 
                || DAL.DAL_GENERAL.version_type.Contains("pharmcey"))
                && page_point.ItemLinks.Count > 0)
                page_point.Visible = true;
        }
        /// <summary>
        /// Routes a ribbon click to a handler by e.Item.Name, and the first matching test wins.
        /// Exact names that share a prefix, such as men_debit0, men_debit_Multiple and
        /// men_pos_merg, are tested before the Contains checks on men_debit and men_pos, so they
        /// reach their own handlers. A name that matches no test does nothing.
        /// </summary>
        public void barItem_click(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Name.Equals("men_file_backup"))
                men_file_backup_Click(null,null);
            else if (e.Item.Name.Equals("men_file_manage"))
                men_file_manage_Click(null,null);
            else if (e.Item.Name.Equals("men_file_changepassword"))
                men_file_changepassword_Click(null,null);
            else if(e.Item.Name.Equals("men_file_switch_user"))
                men_file_switch_user_Click(null,null);
            else if (e.Item.Name.Equals("men_file_exit"))
                men_file_exit_Click(null,null);
            else if (e.Item.Name.Equals("men_file_backup"))
                men_file_backup_Click(null,null);
            else if(e.Item.Name.Equals("men_file_reminder"))
                men_file_reminder_Click(null,null);
            else if(e.Item.Name.Equals("men_account_tree"))
                men_account_tree_Click(null,null);
            else if(e.Item.Name.Equals("men_account_card"))
                men_account_card_Click(null,null);
            else if(e.Item.Name.Equals("men_managment_setting"))
                men_managment_setting_Click(null,null);
            else if (e.Item.Name.Equals("men_account_transction"))
                men_account_transction_Click(null,null);
            else if(e.Item.Name.Equals("men_debit_Multiple"))
                men_debit_Multiple_Click(null,null);
            else if(e.Item.Name.Equals("men_debit0"))
                men_debit0_Click(null,null);
            else if(e.Item.Name.Equals("men_material_tree"))
                men_material_tree_Click(null,null);
            else if(e.Item.Name.Equals("men_material_card"))
                men_material_card_Click(null,null);
            else if(e.Item.Name.Equals("men_material_transction"))
                men_material_transction_Click(null,null);
            else if(e.Item.Name.Equals("men_material_edit"))
                men_material_edit_Click(null,null);
            else if(e.Item.Name.Equals("men_report_store_month"))
                men_report_store_month_Click(null,null);
            else if(e.Item.Name.Equals("men_report_store_stasis"))
                men_report_store_stasis_Click(null,null);
            else if (e.Item.Name.Equals("men_report_store_region"))
                men_report_store_region_Click(null,null);
            else if(e.Item.Name.Contains("men_bill_"))
            {
                // For the prefix routes, the target handler receives a new menu item that carries
                // only the ribbon item's Name, with null event args, in the same shape the
                // generated drop-down items send as sender.
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Name = e.Item.Name;
                men_bill_Click(menu, null);
            }
            else if(e.Item.Name == "men_pos_merg")
            {
                men_pos_merg_Click(null,null);
            }
            else if(e.Item.Name.Contains("men_pos"))
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Name = e.Item.Name;
                men_pos_bill_Click(menu, null);
            }
            else if(e.Item.Name.Contains("men_debit"))
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                menu.Name = e.Item.Name;
                men_debit_customize_Click(menu, null);
            }
            else if(e.Item.Name.Equals("offer_report"))
                men_order_report_Click(null,null);
            else if(e.Item.Name.Equals("men_report_AccountTeacher"))
                men_report_Accountteacher_Click(null,null);
            else if(e.Item.Name.Equals("men_report_DebitDaily"))
                men_report_daily_Click(null,null);
            else if(e.Item.Name.Equals("men_report_EndAccount_trading"))
                men_report_endaccount_trading_Click(null,null);
            else if(e.Item.Name.Equals("men_report_EndAccount_winer"))
                men_report_endaccount_winer_Click(null,null);
            else if(e.Item.Name.Equals("men_report_EndAccount_balance"))
                men_report_endaccount_balance_Click(null,null);
            else if(e.Item.Name.Equals("men_report_account_top"))
                men_report_account_top_Click(null,null);
            else if(e.Item.Name.Equals("men_report_account_age"))
                men_report_Account_Age_Click(null,null);
            else if(e.Item.Name.Equals("men_report_sell"))
                men_report_material_Click(null,null);
            else if(e.Item.Name.Equals("men_report_bill_winer"))
                men_report_bill_winer_Click(null,null);
            else if(e.Item.Name.Equals("men_report_bill"))
                men_report_bill_Click(null,null);
            else if(e.Item.Name.Equals("men_report_material_movment"))
                men_report_material_movment_Click(null,null);
            else if(e.Item.Name.Equals("men_report_Material_inventory"))
                men_report_store_inventory_Click(null,null);
            else if(e.Item.Name.Equals("men_report_trial"))
                men_report_trial_Click(null,null);
            else if(e.Item.Name.Equals("men_report_balance"))
                men_report_Balances_Click(null,null);
            else if( e.Item.Name.Equals("men_report_saleman"))
                Men_report_saleman_Click(null,null);
            else if(e.Item.Name.Equals("men_report_store_serial"))
                men_report_Store_Serial_Click(null,null);
            else if(e.Item.Name.Equals("men_report_store_min"))
                men_report_store_min_Click(null,null);
            else if(e.Item.Name.Equals("men_report_store_enddate"))
                men_report_store_enddate_Click(null,null);
            else if(e.Item.Name.Equals("men_report_voucher"))
                men_report_voucher_Click(null,null);
            else if(e.Item.Name.Equals("men_managment_setting"))
                men_managment_setting_Click(null,null);
            else if(e.Item.Name.Equals("men_managment_users"))
                men_managment_users_Click(null,null);
            else if( e.Item.Name.Equals("men_mange_new_Year"))
                men_mange_new_Year_Click(null,null);
            else if(e.Item.Name.Equals("men_manment_desginer"))
                men_manment_desginer_Click(null,null);
            else if( e.Item.Name.Equals("men_pos_merg"))
                men_pos_merg_Click(null,null);
            else if(e.Item.Name.Equals("men_resturant_Bill"))
                men_resturant_Bill_Click(null,null);
            else if(e.Item.Name.Equals("men_Man_patern"))
                men_Man_patern_Click(null,null);
            else if(e.Item.Name.Equals("men_man_bill"))
                men_man_bill_Click(null,null);
            else if(e.Item.Name.Equals("men_man_report"))
                men_man_report_Click(null,null);
            else if(e.Item.Name.Equals("men_man_auto"))
                men_man_auto_Click(null,null);
            else if(e.Item.Name.Equals("men_file_any_disk"))
                Men_file_any_disk_Click(null,null);
            else if(e.Item.Name.Equals("men_resturant_report"))
                men_resturant_report_Click(null, null);
            else if(e.Item.Name.Equals("men_resturant_setting"))
                men_resturant_setting_Click(null,null);
            else if(e.Item.Name.Equals("men_patient_card"))
                men_patient_card_Click(null,null);
            else if(e.Item.Name.Equals("men_patient_view"))
                men_patient_view_Click(null,null);
            else if(e.Item.Name.Equals("men_work"))
                btn_work_ItemClick(null,null);
        }
        /// <summary>
        /// Does nothing when no user is logged in or the user id is -1. Otherwise it saves to the
        /// server first and then to the local Access file, so a failure in the Access part does not
        /// undo the users update already made.
        /// </summary>
        public void Save_Settings()
        {
            if (DAL.DAL_GENERAL.Entered_user == null || DAL.DAL_GENERAL.Entered_user.usr_id == -1)
                return;
            try
            {
                // The eight panel heights are joined in a fixed order with commas, for example
                // "150,90,0,120,80,200,60,100". Whatever reads panels back must split it in this
                // same order.
                string panels = header_info.Height.ToString() + "," + header_reminder.Height.ToString() + "," + header_recycle.Height.ToString() + "," + header_favourite.Height.ToString() + ","
                        + header_Currency.Height.ToString() + "," + header_daily.Height.ToString() + "," + header_syria_price.Height.ToString() + "," + grp_islam.Height.ToString();
                DAL.DAL_GENERAL.one_op($"update users set panels='{panels}', ofr_id={DAL.DAL_GENERAL.Entered_user.ofr_id} where usr_id={DAL.DAL_GENERAL.Entered_user.usr_id}");
                // This runs after the users row is updated and before the local database work
                // starts.
                DAL.DAL_USER.Update_setting_layout_and_condtion();

                // بيانات اعتماد قاعدة البيانات المحلية
                string connectionString = DAL.DAL_GENERAL.Access_str_connection_string;

                // Both local tables are written on one connection and one transaction. If any
                // update throws, Commit is never reached, the using block disposes the transaction
                // uncommitted, and the catch only writes the message to the console.
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();

                    // فتح معاملة على قاعدة البيانات
                    using (OleDbTransaction transaction = connection.BeginTransaction())
                    {

                        // A null cache table skips its update block, and the other block still
                        // runs.
                        if (DAL.DAL_GENERAL.dt_local_size_location != null)
                        {
                            // إنشاء أمر التحديث

                            using (OleDbCommand command = new OleDbCommand("UPDATE form_setting SET form_size=@form_size, form_location=@form_location WHERE form_name=@form_name", connection, transaction))
                            {
                                OleDbParameter par3 = command.Parameters.Add("@form_size", OleDbType.VarChar);
                                OleDbParameter par4 = command.Parameters.Add("@form_location", OleDbType.VarChar);
                                OleDbParameter par5 = command.Parameters.Add("@form_name", OleDbType.VarChar);
                                // These are UPDATEs only. A row whose form_name has no match in
                                // form_setting changes nothing, and ExecuteNonQuery returns 0 for
                                // it. No new row is inserted.
                                foreach (DataRow dr in DAL.DAL_GENERAL.dt_local_size_location.Rows)
                                {
                                    // إضافة المعلمات
                                    command.Parameters["@form_size"].Value = dr["form_size"];
                                    command.Parameters["@form_location"].Value = dr["form_location"];
                                    command.Parameters["@form_name"].Value = dr["form_name"];

                                    // تنفيذ الأمر
                                    int x0 = command.ExecuteNonQuery();
                                }
                            }
                        }
                        if (DAL.DAL_GENERAL.dt_local_settings != null)
                        {
                            // As above, set_value is added before set_name because the OleDb
                            // binding is positional and set_value comes first in the statement.
                            using (OleDbCommand command = new OleDbCommand("UPDATE settings SET set_value=@set_value WHERE set_name=@set_name", connection, transaction))
                            {
                                OleDbParameter par3 = command.Parameters.Add("@set_value", OleDbType.VarChar);
                                OleDbParameter par4 = command.Parameters.Add("@set_name", OleDbType.VarChar);
                                // Each cached setting overwrites the local row with the same
                                // set_name. Names missing from the local table are left unsaved.
                                foreach (DataRow dr in DAL.DAL_GENERAL.dt_local_settings.Rows)
                                {
                                    // إضافة المعلمات
                                    command.Parameters["@set_value"].Value = dr["set_value"];
                                    command.Parameters["@set_name"].Value = dr["set_name"];

                                    // تنفيذ الأمر
                                    int x0 = command.ExecuteNonQuery();
                                }
                            }
                        }
                        // Committing once, after both loops, keeps the form layout rows and the
                        // settings rows saved together or not at all.
                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are not rethrown, so callers cannot tell whether the save succeeded.
                Console.WriteLine("Error saving settings: " + ex.Message);
            }
        }
    }
}
