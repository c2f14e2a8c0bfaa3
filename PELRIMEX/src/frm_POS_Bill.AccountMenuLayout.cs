/*
 * Finishes frm_POS_Bill's layout by setting up the account popup items and their click handlers,
 * the dock controls of both bar managers, and the form's own properties and events. It then ends
 * the initialization and resumes the layout of the controls.
 */
using DevExpress.Export;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using HtmlAgilityPack;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using MySql.Data.MySqlClient;
using Owf.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;
using WIA;
using Timer = System.Windows.Forms.Timer;
using PrintDocument = System.Drawing.Printing.PrintDocument;
using Google.Apis.Drive.v3.Data;
using DevExpress.XtraBars.Localization;
 

namespace PELRIMEX
{
    public partial class frm_POS_Bill : XtraForm
    {
        /// <summary>
        /// Popup items use Ids 8 to 10 under barManager_accounts, whose MaxItemId of 11 must stay
        /// above any Id added later.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager b = new System.ComponentModel.ComponentResourceManager(typeof(frm_POS_Bill));
            ((DevExpress.Utils.ImageOptions)pop_accout_edit.ImageOptions).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(b.GetObject("pop_accout_edit.ImageOptions.SvgImage")));
            pop_accout_edit.Name = "pop_accout_edit";
            pop_accout_edit.ItemClick += pop_account_edit_ItemClick;
            // 
            // pop_account_new
            // 
            pop_account_new.Caption = "حساب جديد";
            pop_account_new.Id = 8;
            ((DevExpress.Utils.ImageOptions)pop_account_new.ImageOptions).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(b.GetObject("pop_account_new.ImageOptions.SvgImage")));
            pop_account_new.Name = "pop_account_new";
            pop_account_new.ItemClick += pop_account_new_ItemClick;
            // 
            // pop_account_teacher
            // 
            pop_account_teacher.Caption = "كشف حساب";
            pop_account_teacher.Id = 9;
            ((DevExpress.Utils.ImageOptions)pop_account_teacher.ImageOptions).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(b.GetObject("pop_account_teacher.ImageOptions.SvgImage")));
            pop_account_teacher.Name = "pop_account_teacher";
            pop_account_teacher.ItemClick += pop_account_tacher_ItemClick;
            // 
            // pop_account_refresh
            // 
            pop_account_refresh.Caption = "تحديث";
            pop_account_refresh.Id = 10;
            ((DevExpress.Utils.ImageOptions)pop_account_refresh.ImageOptions).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(b.GetObject("pop_account_refresh.ImageOptions.SvgImage")));
            pop_account_refresh.Name = "pop_account_refresh";
            pop_account_refresh.ItemClick += pop_account_refresh_ItemClick;
            // 
            // barManager_accounts
            // 
            barManager_accounts.DockControls.Add(barDockControl5);
            barManager_accounts.DockControls.Add(barDockControl6);
            barManager_accounts.DockControls.Add(barDockControl7);
            barManager_accounts.DockControls.Add(barDockControl8);
            barManager_accounts.Form = this;
            barManager_accounts.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItem4, barButtonItem5, barButtonItem6, pop_accout_edit, pop_account_new, pop_account_teacher, pop_account_refresh });
            barManager_accounts.MaxItemId = 11;
            // 
            // barDockControl5
            // 
            barDockControl5.CausesValidation = false;
            barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl5.Location = new System.Drawing.Point(0, 0);
            barDockControl5.Manager = barManager_accounts;
            barDockControl5.Size = new System.Drawing.Size(1693, 0);
            // 
            // barDockControl6
            // 
            barDockControl6.CausesValidation = false;
            barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl6.Location = new System.Drawing.Point(0, 827);
            barDockControl6.Manager = barManager_accounts;
            barDockControl6.Size = new System.Drawing.Size(1693, 0);
            // 
            // barDockControl7
            // 
            barDockControl7.CausesValidation = false;
            barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl7.Location = new System.Drawing.Point(0, 0);
            barDockControl7.Manager = barManager_accounts;
            barDockControl7.Size = new System.Drawing.Size(0, 827);
            // 
            // barDockControl8
            // 
            barDockControl8.CausesValidation = false;
            barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl8.Location = new System.Drawing.Point(1693, 0);
            barDockControl8.Manager = barManager_accounts;
            barDockControl8.Size = new System.Drawing.Size(0, 827);
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = "تكبير +";
            barButtonItem4.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.True;
            barButtonItem4.Id = 0;
            barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "تصغير -";
            barButtonItem5.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.True;
            barButtonItem5.Id = 1;
            barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            barButtonItem6.Caption = "اظهار اعمدة";
            barButtonItem6.Id = 2;
            barButtonItem6.Name = "barButtonItem6";
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Manager = barManager2;
            barDockControl1.Size = new System.Drawing.Size(1693, 0);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 827);
            barDockControl2.Manager = barManager2;
            barDockControl2.Size = new System.Drawing.Size(1693, 0);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 0);
            barDockControl3.Manager = barManager2;
            barDockControl3.Size = new System.Drawing.Size(0, 827);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(1693, 0);
            barDockControl4.Manager = barManager2;
            barDockControl4.Size = new System.Drawing.Size(0, 827);
            // 
            // frm_POS_Bill
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btn_cancel;
            ClientSize = new System.Drawing.Size(1693, 827);
            Controls.Add(progressPanel1);
            Controls.Add(kryptonPanel1);
            Controls.Add(lbl_serial);
            Controls.Add(btn_cancel);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(barDockControl7);
            Controls.Add(barDockControl8);
            Controls.Add(barDockControl6);
            Controls.Add(barDockControl5);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            Controls.Add(men_shorcuts);
            IconOptions.Icon = ((System.Drawing.Icon)(b.GetObject("frm_POS_Bill.IconOptions.Icon")));
            LookAndFeel.SkinName = "DevExpress Style";
            LookAndFeel.TouchScaleFactor = 1.5F;
            LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.True;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MinimumSize = new System.Drawing.Size(762, 35);
            Name = "frm_POS_Bill";
            Opacity = 0D;
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;  
            Text = "نقطة مبيعات";
            FormClosing += frm_Bill_FormClosing;
            FormClosed += frm_Bill_FormClosed;
            Load += frm_Bill_Load;
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            pnl_material.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grd_material).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv_materials).EndInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl_Main.Panel1).EndInit();
            SplitContainerControl_Main.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl_Main.Panel2).EndInit();
            SplitContainerControl_Main.Panel2.ResumeLayout(false);
            SplitContainerControl_Main.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl_Main).EndInit();
            SplitContainerControl_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grd_service).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv_service).EndInit();
            ((System.ComponentModel.ISupportInitialize)officeNavigationBar1).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            grp_details.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grd_details).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv_details).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit5).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCalcEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnl_bottom).EndInit();
            pnl_bottom.ResumeLayout(false);
            tableLayoutPanel10.ResumeLayout(false);
            tbl_name.ResumeLayout(false);
            tbl_name.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_note2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_name.Properties).EndInit();
            tableLayoutPanel9.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lbl_bill_net.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txt_discount.Properties).EndInit();
            tbl_keyboard.ResumeLayout(false);
            tableLayoutPanel11.ResumeLayout(false);
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_note.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbo_account.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv_accounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_payment.Properties).EndInit();
            pnl_cach.ResumeLayout(false);
            pnl_cach.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnl_top).EndInit();
            pnl_top.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbo_currency.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)bin_items).EndInit();
            contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            men_shorcuts.ResumeLayout(false);
            men_shorcuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager2).EndInit();
            ((System.ComponentModel.ISupportInitialize)popup_accounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager_accounts).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
