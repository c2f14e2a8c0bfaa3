/*
 * Finishes building the main window. It loads icons, images and HTML message templates from the
 * form's resources, attaches handlers to timers and background workers, and lays out two flyout
 * panels: one with two backup buttons and one showing a printer error. It then sets the form's
 * size, right-to-left layout and event handlers, and last ends initialization and resumes layout
 * on each container so the settings take effect together.
 */
using DevExpress.XtraEditors;
using Guna.UI2.WinForms;
using System.Resources;
using System.Windows.Forms;
using System;
using System.Drawing;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Skins;
using DevExpress.XtraTabbedMdi;
using System.Collections.Generic;
using DevExpress.XtraEditors.Container;
using System.ComponentModel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ViewInfo;
using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;
using Microsoft.Web.WebView2;
using Microsoft.Web.WebView2.Core;
using AutoCompleteStringCollection = System.Windows.Forms.AutoCompleteStringCollection;
using TreeEx;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HtmlAgilityPack;
using System.Runtime.Remoting.Messaging;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars.ToolbarForm;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraTreeList.Columns;
using System.IO.Compression;
using DevExpress.XtraBars.FluentDesignSystem;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors.DXErrorProvider;
using CheckBox = System.Windows.Forms.CheckBox;
using Panel = System.Windows.Forms.Panel;
using TextBox = System.Windows.Forms.TextBox;
using RichTextBox = System.Windows.Forms.RichTextBox;
using ProgressBar = System.Windows.Forms.ProgressBar;
using DataGridView = System.Windows.Forms.DataGridView;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.ServiceProcess;
using Microsoft.Win32;
using DataRow = System.Data.DataRow;

namespace PELRIMEX
{
    partial class MainForm
    {
        /// <summary>
        /// Resource keys such as "btn_local.Image" must match entries in the form's resource file.
        /// Timers given no Interval here keep their default.
        /// </summary>
        private void InitializeComponentPart5()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.imageList_dgv.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_dgv.Images.SetKeyName(0, "new_icon.png");
            this.imageList_dgv.Images.SetKeyName(1, "save_icon.png");
            this.imageList_dgv.Images.SetKeyName(2, "l.png");
            this.imageList_dgv.Images.SetKeyName(3, "j.png");
            this.tim_pryer.Tick += new System.EventHandler(this.Tim_pryer_Tick);
            this.men_pos_service.Name = "men_pos_service";
            this.men_pos_service.Size = new System.Drawing.Size(180, 22);
            this.men_pos_service.Text = "نقطة مبيعات رصيد";
            this.bw_attention.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_attention_DoWork);
            this.bw_attention.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_attention_RunWorkerCompleted);
            this.bw_logs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bw_logs_DoWork);
            this.bw_logs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_logs_RunWorkerCompleted);
            this.bw_backup_email.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_backup_email_DoWork);
            this.bw_backup_email.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_backup_email_RunWorkerCompleted);
            this.notifyIcon_remainder.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Warning;

            this.notifyIcon_remainder.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon_remainder.Icon")));
            this.htmlMessageTemplateCollection.AddRange(new DevExpress.Utils.Html.HtmlTemplate[] {
            this.confirmMessageTemplate1,
            this.confirmMessageTemplate2,
            this.notificationMessageTemplate1,
            this.htmlTemplate1});
            this.confirmMessageTemplate1.Name = "confirmMessageTemplate1";
            this.confirmMessageTemplate1.PreviewType = typeof(DevExpress.XtraEditors.XtraMessageBox);
            this.confirmMessageTemplate1.Styles = resources.GetString("confirmMessageTemplate1.Styles");
            this.confirmMessageTemplate1.Tag = "Confirmation Message #1";
            this.confirmMessageTemplate1.Template = resources.GetString("confirmMessageTemplate1.Template");
            // 
            // confirmMessageTemplate2
            // 
            this.confirmMessageTemplate2.Name = "confirmMessageTemplate2";
            this.confirmMessageTemplate2.PreviewType = typeof(DevExpress.XtraEditors.XtraMessageBox);
            this.confirmMessageTemplate2.Styles = resources.GetString("confirmMessageTemplate2.Styles");
            this.confirmMessageTemplate2.Tag = "Confirmation Message #2";
            this.confirmMessageTemplate2.Template = resources.GetString("confirmMessageTemplate2.Template");
            // 
            // notificationMessageTemplate1
            // 
            this.notificationMessageTemplate1.Name = "notificationMessageTemplate1";
            this.notificationMessageTemplate1.PreviewType = typeof(DevExpress.XtraEditors.XtraMessageBox);
            this.notificationMessageTemplate1.Styles = resources.GetString("notificationMessageTemplate1.Styles");
            this.notificationMessageTemplate1.Tag = "Notification Message";
            this.notificationMessageTemplate1.Template = resources.GetString("notificationMessageTemplate1.Template");
            // 
            // htmlTemplate1
            // 
            this.htmlTemplate1.Name = "htmlTemplate1";
            this.htmlTemplate1.PreviewType = typeof(DevExpress.XtraEditors.XtraMessageBox);
            this.htmlTemplate1.Styles = resources.GetString("htmlTemplate1.Styles");
            this.htmlTemplate1.Template = resources.GetString("htmlTemplate1.Template");
            // 
            // fly_backup
            // 
            this.fly_backup.Controls.Add(this.flyoutPanelControl1);
            this.fly_backup.Location = new System.Drawing.Point(910, 44);
            this.fly_backup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fly_backup.Name = "fly_backup";
            this.fly_backup.OwnerControl = this.pnl_top;
            this.fly_backup.Size = new System.Drawing.Size(308, 150);
            this.fly_backup.TabIndex = 2094;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.panelControl11);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.fly_backup;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(308, 150);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.bindingNavigator4);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl11.Location = new System.Drawing.Point(2, 2);
            this.panelControl11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(304, 146);
            this.panelControl11.TabIndex = 14;
            // 
            // bindingNavigator4
            // 
            this.bindingNavigator4.AddNewItem = null;
            this.bindingNavigator4.AutoSize = false;
            this.bindingNavigator4.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator4.CountItem = null;
            this.bindingNavigator4.DeleteItem = null;
            this.bindingNavigator4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bindingNavigator4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.bindingNavigator4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator4.ImageScalingSize = new System.Drawing.Size(50, 55);
            this.bindingNavigator4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel7,
            this.btn_idrive,
            this.btn_local});
            this.bindingNavigator4.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.bindingNavigator4.Location = new System.Drawing.Point(2, 2);
            this.bindingNavigator4.MoveFirstItem = null;
            this.bindingNavigator4.MoveLastItem = null;
            this.bindingNavigator4.MoveNextItem = null;
            this.bindingNavigator4.MovePreviousItem = null;
            this.bindingNavigator4.Name = "bindingNavigator4";
            this.bindingNavigator4.PositionItem = null;
            this.bindingNavigator4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bindingNavigator4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bindingNavigator4.ShowItemToolTips = false;
            this.bindingNavigator4.Size = new System.Drawing.Size(300, 142);
            this.bindingNavigator4.TabIndex = 13;
            this.bindingNavigator4.Text = "bindingNavigator4";
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(28, 139);
            this.toolStripLabel7.Text = "     ";
            // 
            // btn_idrive
            // 
            this.btn_idrive.AutoSize = false;
            this.btn_idrive.AutoToolTip = false;
            this.btn_idrive.BackColor = System.Drawing.Color.Transparent;
            this.btn_idrive.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_idrive.ForeColor = System.Drawing.Color.Black;
            this.btn_idrive.Image = ((System.Drawing.Image)(resources.GetObject("btn_idrive.Image")));
            this.btn_idrive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_idrive.Name = "btn_idrive";
            this.btn_idrive.Size = new System.Drawing.Size(120, 80);
            this.btn_idrive.Text = "Google Drive";
            this.btn_idrive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_idrive.Click += new System.EventHandler(this.btn_idrive_Click);
            // 
            // btn_local
            // 
            this.btn_local.AutoSize = false;
            this.btn_local.AutoToolTip = false;
            this.btn_local.BackColor = System.Drawing.Color.Transparent;
            this.btn_local.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_local.ForeColor = System.Drawing.Color.Black;
            this.btn_local.Image = ((System.Drawing.Image)(resources.GetObject("btn_local.Image")));
            this.btn_local.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_local.Name = "btn_local";
            this.btn_local.Size = new System.Drawing.Size(100, 80);
            this.btn_local.Text = "قرص تخزين";
            this.btn_local.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_local.Click += new System.EventHandler(this.btn_local_Click);
            // 
            // timer2
            // 
            this.timer2.Interval = 20000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3_syr_price
            // 
            this.timer3_syr_price.Tick += new System.EventHandler(this.timer3_syr_price_Tick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(22, 17);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "64px-Flag_of_Syria_(2025-)_(stars_variant).svg.png");
            this.imageCollection1.Images.SetKeyName(1, "Flag_of_United_States-64x34.png");
            this.imageCollection1.Images.SetKeyName(2, "64px-Flag_of_Europe.svg.png");
            this.imageCollection1.Images.SetKeyName(3, "64px-Flag_of_Turkey.svg.png");
            this.imageCollection1.Images.SetKeyName(4, "64px-Flag_of_Saudi_Arabia.svg.png");
            this.imageCollection1.Images.SetKeyName(5, "64px-Flag_of_the_United_Arab_Emirates.svg.png");
            this.imageCollection1.Images.SetKeyName(6, "Flag_of_Sudan.png");
            // 
            // tsb_reminders
            // 
            this.tsb_reminders.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tsb_reminders.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.tsb_reminders.Id = 43;
            this.tsb_reminders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tsb_reminders.ImageOptions.SvgImage")));
            this.tsb_reminders.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.tsb_reminders.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.tsb_reminders.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
            this.tsb_reminders.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsb_reminders.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tsb_reminders.ItemAppearance.Normal.Options.UseBackColor = true;
            this.tsb_reminders.ItemAppearance.Normal.Options.UseFont = true;
            this.tsb_reminders.ItemAppearance.Normal.Options.UseForeColor = true;
            this.tsb_reminders.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsb_reminders.ItemAppearance.Pressed.ForeColor = System.Drawing.Color.Maroon;
            this.tsb_reminders.ItemAppearance.Pressed.Options.UseFont = true;
            this.tsb_reminders.ItemAppearance.Pressed.Options.UseForeColor = true;
            this.tsb_reminders.Name = "tsb_reminders";
            this.tsb_reminders.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // lbl_db_name
            // 
            this.lbl_db_name.Caption = "BarButtonItem1";
            this.lbl_db_name.Id = 41;
            this.lbl_db_name.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_db_name.ImageOptions.Image")));
            this.lbl_db_name.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("lbl_db_name.ImageOptions.LargeImage")));
            this.lbl_db_name.Name = "lbl_db_name";
            // 
            // lbl_username
            // 
            this.lbl_username.Caption = "BarButtonItem2";
            this.lbl_username.Id = 42;
            this.lbl_username.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lbl_username.ImageOptions.Image")));
            this.lbl_username.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("lbl_username.ImageOptions.LargeImage")));
            this.lbl_username.Name = "lbl_username";
            // 
            // btn_setting
            // 
            this.btn_setting.Caption = "اعدادات خاصة";
            this.btn_setting.Id = 173;
            this.btn_setting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_setting.ImageOptions.SvgImage")));
            this.btn_setting.Name = "btn_setting";
            // 
            // tsbEmailSend
            // 
            this.tsbEmailSend.Caption = "ارسال بريد الاكتروني";
            this.tsbEmailSend.Id = 75;
            this.tsbEmailSend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tsbEmailSend.ImageOptions.Image")));
            this.tsbEmailSend.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("tsbEmailSend.ImageOptions.LargeImage")));
            this.tsbEmailSend.Name = "tsbEmailSend";
            this.tsbEmailSend.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // lbl_soket_message
            // 
            this.lbl_soket_message.Id = 130;
            this.lbl_soket_message.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lbl_soket_message.ImageOptions.SvgImage")));
            this.lbl_soket_message.Name = "lbl_soket_message";
            // 
            // lbl_services
            // 
            this.lbl_services.Id = 162;
            this.lbl_services.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lbl_services.ImageOptions.SvgImage")));
            this.lbl_services.Name = "lbl_services";
            // 
            // ribbonControl2
            // 
            this.ribbonControl2.Dock = System.Windows.Forms.DockStyle.None;
            this.ribbonControl2.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.ribbonControl2.ExpandCollapseItem.Id = 0;
            this.ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl2.ExpandCollapseItem,
            this.btn_attchment,
            this.men_security,
            this.men_level1,
            this.men_level2,
            this.men_level3,
            this.txt_index});
            this.ribbonControl2.Location = new System.Drawing.Point(799, 430);
            this.ribbonControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonControl2.MaxItemId = 32;
            this.ribbonControl2.Name = "ribbonControl2";
            this.ribbonControl2.OptionsMenuMinWidth = 385;
            this.ribbonControl2.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl2.ShowQatLocationSelector = false;
            this.ribbonControl2.ShowToolbarCustomizeItem = false;
            this.ribbonControl2.Size = new System.Drawing.Size(12, 65);
            this.ribbonControl2.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl2.Visible = false;
            // 
            // btn_attchment
            // 
            this.btn_attchment.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btn_attchment.Enabled = false;
            this.btn_attchment.Id = 25;
            this.btn_attchment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_attchment.ImageOptions.Image")));
            this.btn_attchment.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn_attchment.ImageOptions.LargeImage")));
            this.btn_attchment.Name = "btn_attchment";
            // 
            // men_security
            // 
            this.men_security.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.men_security.Id = 26;
            this.men_security.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_security.ImageOptions.Image")));
            this.men_security.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.men_level1),
            new DevExpress.XtraBars.LinkPersistInfo(this.men_level2),
            new DevExpress.XtraBars.LinkPersistInfo(this.men_level3)});
            this.men_security.Name = "men_security";
            // 
            // men_level1
            // 
            this.men_level1.Caption = "عادي";
            this.men_level1.Id = 27;
            this.men_level1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level1.ImageOptions.Image")));
            this.men_level1.Name = "men_level1";
            this.men_level1.Tag = "0";
            // 
            // men_level2
            // 
            this.men_level2.Caption = "سري";
            this.men_level2.Id = 28;
            this.men_level2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level2.ImageOptions.Image")));
            this.men_level2.Name = "men_level2";
            this.men_level2.Tag = "1";
            // 
            // men_level3
            // 
            this.men_level3.Caption = "سري للغاية";
            this.men_level3.Id = 29;
            this.men_level3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("men_level3.ImageOptions.Image")));
            this.men_level3.Name = "men_level3";
            this.men_level3.Tag = "2";
            // 
            // txt_index
            // 
            this.txt_index.Edit = null;
            this.txt_index.Enabled = false;
            this.txt_index.Id = 30;
            this.txt_index.Name = "txt_index";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonPageGroup1});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "RibbonPage1";
            // 
            // RibbonPageGroup1
            // 
            this.RibbonPageGroup1.Name = "RibbonPageGroup1";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem5.Id = 43;
            this.barButtonItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem5.ImageOptions.SvgImage")));
            this.barButtonItem5.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.barButtonItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.barButtonItem5.ItemAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
            this.barButtonItem5.ItemAppearance.Normal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem5.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.barButtonItem5.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barButtonItem5.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem5.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItem5.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem5.ItemAppearance.Pressed.ForeColor = System.Drawing.Color.Maroon;
            this.barButtonItem5.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem5.ItemAppearance.Pressed.Options.UseForeColor = true;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "BarButtonItem1";
            this.barButtonItem6.Id = 41;
            this.barButtonItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.Image")));
            this.barButtonItem6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem6.ImageOptions.LargeImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "BarButtonItem2";
            this.barButtonItem7.Id = 42;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "اعدادات خاصة";
            this.barButtonItem8.Id = 173;
            this.barButtonItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem8.ImageOptions.SvgImage")));
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "ارسال بريد الاكتروني";
            this.barButtonItem9.Id = 75;
            this.barButtonItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.Image")));
            this.barButtonItem9.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.ImageOptions.LargeImage")));
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Id = 130;
            this.barButtonItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem10.ImageOptions.SvgImage")));
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Id = 162;
            this.barButtonItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem11.ImageOptions.SvgImage")));
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // bw_mobile
            // 
            this.bw_mobile.WorkerReportsProgress = true;
            this.bw_mobile.WorkerSupportsCancellation = true;
            this.bw_mobile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_mobile_DoWork);
            this.bw_mobile.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_mobile_ProgressChanged);
            this.bw_mobile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_mobile_RunWorkerCompleted);

            this.timer_mobile.Interval = 40000;
            this.timer_mobile.Tick += new System.EventHandler(this.timer_mobile_Tick);
            // 
            // bw_fill_medicin
            // 
            this.bw_fill_medicin.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_fill_medicin_DoWork);
            this.bw_fill_medicin.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_fill_medicin_RunWorkerCompleted);
            // 
            // bw_returant
            // 
            this.bw_returant.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_returant_DoWork);
            this.bw_returant.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_returant_RunWorkerCompleted);
            // 
            // tim_resturant
            // 
            this.tim_resturant.Interval = 60000;
            this.tim_resturant.Tick += new System.EventHandler(this.tim_resturant_Tick);
            // 
            // marqueeTimer
            // 
            this.marqueeTimer.Tick += new System.EventHandler(this.MarqueeTimer_Tick);
            // 
            // fly_printer_error
            // 
            this.fly_printer_error.AnimationRate = 5;
            this.fly_printer_error.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.fly_printer_error.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.fly_printer_error.Appearance.Options.UseBackColor = true;
            this.fly_printer_error.Appearance.Options.UseBorderColor = true;
            this.fly_printer_error.AutoSize = true;
            this.fly_printer_error.Controls.Add(this.flyoutPanelControl4);
            this.fly_printer_error.Location = new System.Drawing.Point(883, 416);
            this.fly_printer_error.LookAndFeel.SkinName = "Office 2019 White";
            this.fly_printer_error.LookAndFeel.UseDefaultLookAndFeel = false;
            this.fly_printer_error.Margin = new System.Windows.Forms.Padding(0);
            this.fly_printer_error.Name = "fly_printer_error";
            this.fly_printer_error.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
            this.fly_printer_error.Options.CloseOnHidingOwner = false;
            this.fly_printer_error.Options.HorzIndent = 12;
            this.fly_printer_error.OptionsBeakPanel.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Fade;
            this.fly_printer_error.OptionsBeakPanel.BackColor = System.Drawing.Color.Transparent;
            this.fly_printer_error.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Right;
            this.fly_printer_error.OptionsBeakPanel.BorderColor = System.Drawing.Color.Transparent;
            this.fly_printer_error.OptionsBeakPanel.CloseOnOuterClick = false;
            this.fly_printer_error.OptionsBeakPanel.Opacity = 0.95D;
            this.fly_printer_error.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.fly_printer_error.OptionsButtonPanel.ButtonPanelHeight = 37;
            this.fly_printer_error.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            this.fly_printer_error.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton()});
            this.fly_printer_error.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fly_printer_error.Size = new System.Drawing.Size(410, 128);
            this.fly_printer_error.TabIndex = 89080;
            // 
            // flyoutPanelControl4
            // 
            this.flyoutPanelControl4.Controls.Add(this.panel7);
            this.flyoutPanelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl4.FlyoutPanel = this.fly_printer_error;
            this.flyoutPanelControl4.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.flyoutPanelControl4.Name = "flyoutPanelControl4";
            this.flyoutPanelControl4.Size = new System.Drawing.Size(410, 128);
            this.flyoutPanelControl4.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.tableLayoutPanel6);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(2, 2);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(406, 124);
            this.panel7.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.guna2Panel2, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(406, 129);
            this.tableLayoutPanel6.TabIndex = 1189;
            // 
            // guna2Panel2
            // 
            this.guna2Panel2.BorderColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.guna2Panel2.BorderRadius = 10;
            this.guna2Panel2.BorderThickness = 1;
            this.guna2Panel2.Controls.Add(this.guna2CirclePictureBox7);
            this.guna2Panel2.Controls.Add(this.label7);
            this.guna2Panel2.Controls.Add(this.guna2Button2);
            this.guna2Panel2.Controls.Add(this.lbl_print_error);
            this.guna2Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.guna2Panel2.FillColor = System.Drawing.Color.Crimson;
            this.guna2Panel2.Location = new System.Drawing.Point(0, 0);
            this.guna2Panel2.Margin = new System.Windows.Forms.Padding(0);
            this.guna2Panel2.Name = "guna2Panel2";
            this.guna2Panel2.Size = new System.Drawing.Size(406, 123);
            this.guna2Panel2.TabIndex = 2112;
            // 
            // guna2CirclePictureBox7
            // 
            this.guna2CirclePictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.guna2CirclePictureBox7.FillColor = System.Drawing.Color.Transparent;
            this.guna2CirclePictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("guna2CirclePictureBox7.Image")));
            this.guna2CirclePictureBox7.ImageRotate = 0F;
            this.guna2CirclePictureBox7.Location = new System.Drawing.Point(325, 25);
            this.guna2CirclePictureBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.guna2CirclePictureBox7.Name = "guna2CirclePictureBox7";
            this.guna2CirclePictureBox7.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
            this.guna2CirclePictureBox7.Size = new System.Drawing.Size(57, 60);
            this.guna2CirclePictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.guna2CirclePictureBox7.TabIndex = 1186;
            this.guna2CirclePictureBox7.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("GE SS Two Light", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(180, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(142, 25);
            this.label7.TabIndex = 0;
            this.label7.Text = "خطأ في الطابعة";
            // 
            // guna2Button2
            // 
            this.guna2Button2.BackColor = System.Drawing.Color.Transparent;
            this.guna2Button2.BorderRadius = 10;
            this.guna2Button2.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button2.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.guna2Button2.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.guna2Button2.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.guna2Button2.FillColor = System.Drawing.Color.Crimson;
            this.guna2Button2.Font = new System.Drawing.Font("GE SS Two Light", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.guna2Button2.ForeColor = System.Drawing.Color.White;
            this.guna2Button2.Location = new System.Drawing.Point(9, 68);
            this.guna2Button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.guna2Button2.Name = "guna2Button2";
            this.guna2Button2.Size = new System.Drawing.Size(69, 36);
            this.guna2Button2.TabIndex = 1174;
            this.guna2Button2.Text = "اغلاق";
            this.guna2Button2.Click += new System.EventHandler(this.guna2Button2_Click);
            // 
            // lbl_print_error
            // 
            this.lbl_print_error.BackColor = System.Drawing.Color.Transparent;
            this.lbl_print_error.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_print_error.ForeColor = System.Drawing.Color.White;
            this.lbl_print_error.Location = new System.Drawing.Point(98, 58);
            this.lbl_print_error.Name = "lbl_print_error";
            this.lbl_print_error.Size = new System.Drawing.Size(217, 39);
            this.lbl_print_error.TabIndex = 1;
            this.lbl_print_error.Text = "يتوفر اصدار جديد... .";
            // 
            // tim_lanlanex
            // 
            this.tim_lanlanex.Interval = 10000;
            this.tim_lanlanex.Tick += new System.EventHandler(this.tim_lanlanex_Tick);
            // 
            // Adorner_notification
            // 
            this.Adorner_notification.Owner = this;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.EnableBonusSkins = true;
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "DevExpress Style";
            // 
            // adorner_monitor
            // 
            this.adorner_monitor.Owner = this;
            // 
            // adorner_pharmcey_price
            // 
            this.adorner_pharmcey_price.Owner = this;
            // 
            // MainForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1602, 882);
            this.Controls.Add(this.fly_printer_error);
            this.Controls.Add(this.fly_backup);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ribbonControl2);
            this.Controls.Add(this.men_menu);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MainForm";
            this.Opacity = 0D;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "تــــداول للمحاسبة والمستودعات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.men_menu.ResumeLayout(false);
            this.men_menu.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tbl_main.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayout_section3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_islam)).EndInit();
            this.grp_islam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_pryer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.header_syria_price)).EndInit();
            this.header_syria_price.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_changes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.header_daily)).EndInit();
            this.header_daily.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tableLayoutPanel_section1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.header_reminder)).EndInit();
            this.header_reminder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.tableLayoutPanel_reminder.ResumeLayout(false);
            this.pnl_empty_reminder.ResumeLayout(false);
            this.pnl_empty_reminder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.header_info)).EndInit();
            this.header_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.header_attention)).EndInit();
            this.header_attention.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tbl_price.ResumeLayout(false);
            this.tbl_bill_reminder.ResumeLayout(false);
            this.tbl_bill_reminder.PerformLayout();
            this.tbl_quntity.ResumeLayout(false);
            this.tbl_quntity.PerformLayout();
            this.tbl_backup.ResumeLayout(false);
            this.tbl_backup.PerformLayout();
            this.tbl_endate.ResumeLayout(false);
            this.tbl_endate.PerformLayout();
            this.tableLayout_Secion2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.header_recycle)).EndInit();
            this.header_recycle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.header_Currency)).EndInit();
            this.header_Currency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_currency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.header_favourite)).EndInit();
            this.header_favourite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.tableLayoutPanel_account.ResumeLayout(false);
            this.tableLayoutPanel_account.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_accounts)).EndInit();
            this.pnl_empty_accounts.ResumeLayout(false);
            this.pnl_empty_accounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.kryptonHeaderGroup1.PerformLayout();
            this.pnl_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WebView_dubi)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_connect)).EndInit();
            this.panel4.ResumeLayout(false);
            this.pnl_second.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fly_backup)).EndInit();
            this.fly_backup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator4)).EndInit();
            this.bindingNavigator4.ResumeLayout(false);
            this.bindingNavigator4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fly_printer_error)).EndInit();
            this.fly_printer_error.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl4)).EndInit();
            this.flyoutPanelControl4.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.guna2Panel2.ResumeLayout(false);
            this.guna2Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guna2CirclePictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Adorner_notification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adorner_monitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adorner_pharmcey_price)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
