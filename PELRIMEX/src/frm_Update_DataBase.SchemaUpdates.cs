/*
 * Brings an existing company database up to the schema the rest of the program reads, from the
 * background worker that frm_Update_DataBase starts. The method reads the stored version once,
 * sends a long list of statements through one_op whatever that version is, and wraps older
 * conversions in db_version gates spread through the body. Near the end it stamps the application
 * version, makes settings columns nullable and recreates the report views, after every column
 * those views select has been added. Two steps leave MySQL: window sizes and a keyboard setting go
 * to the local Access config through OleDb, and stored FastReport designs are rewritten through
 * temporary files.
 */
using System;
using System.IO;
using System.Windows.Forms;

using System.Data.OleDb;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System.Collections.Generic;
using MODEL;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;

using DAL;
using System.Data.SqlClient;
using Google.Apis.Drive.v3;

using System.IO.Compression;
using Guna.UI2.WinForms;
using DevExpress.XtraTreeList.Nodes;
using FastReport.Preview;
using DevExpress.XtraBars;
using FastReport;

using System.Collections;

using System.Linq;
using HW_LIB;

using System.Net.NetworkInformation;

using Microsoft.Win32;
using System.Text.Json;
using System.Net.Http;

using Newtonsoft.Json;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Drawing.Drawing2D;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

using DevExpress.LookAndFeel;
using DevExpress.XtraDialogs;
using DevExpress.UserSkins;
using DevExpress.Skins;

namespace PELRIMEX
{
    public partial class frm_Update_DataBase : Form
    {
        /// <summary>
        /// Runs on the background worker thread and brings the company database up to the current
        /// schema. Most statements run on every start, whatever the stored version, so each must be
        /// harmless when its table, column or index already exists. The boolean results are
        /// captured but never checked, so one failed statement does not stop the ones after it.
        /// Blocks gated on db_version run only for databases older than that version.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            // Read once, before any change, so every version gate below tests the version the
            // database had on arrival. The version is stamped further down, and that stamp does
            // not change this local.
            int db_version = get_ver();

            // New table for payments against a bill. The primary key and AUTO_INCREMENT are added
            // in separate statements after CREATE, all sent in one batch.
            bool a84 = one_op(@"CREATE TABLE `bill_payment` (
  `pay_id` int(11) NOT NULL,
  `pay_date` date NOT NULL,
  `pay_amount` decimal(10,0) NOT NULL,
  `pay_note` varchar(500) CHARACTER SET utf16 COLLATE utf16_bin NOT NULL DEFAULT '',
  `BIL_ID` int(11) NOT NULL,
  `pay_collection` tinyint(1) NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

 
ALTER TABLE `bill_payment`
  ADD PRIMARY KEY (`pay_id`);

 
ALTER TABLE `bill_payment`
  MODIFY `pay_id` int(11) NOT NULL AUTO_INCREMENT, AUTO_INCREMENT=1;");
            // Same create, key and auto-increment pattern as bill_payment, for a log of phone
            // numbers with a time. The counter is set to start at 4 and the batch ends with
            // COMMIT.
            bool a84_1 = one_op(" \r\nCREATE TABLE `call_logs` (\r\n  `id` int(11) NOT NULL,\r\n  `phone` text COLLATE utf8mb4_unicode_ci,\r\n  `timestamp` datetime DEFAULT NULL\r\n) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;\r\n\r\n \r\nALTER TABLE `call_logs`\r\n  ADD PRIMARY KEY (`id`);\r\n\r\n \r\nALTER TABLE `call_logs`\r\n  MODIFY `id` int(11) NOT NULL AUTO_INCREMENT, AUTO_INCREMENT=4;\r\nCOMMIT;\r\n\r\n \r\n");
            // Customer card keyed by phone, so two cards cannot share a first phone number. phone2
            // is NOT NULL without a default, so every insert must give it, and calls_count starts
            // at 1 for a new row. No AUTO_INCREMENT is set, because the key is the phone text
            // itself.
            bool a84_2 = one_op(@"CREATE TABLE `customers` (
  `phone` varchar(100) COLLATE utf8mb4_unicode_ci NOT NULL,
  `name` text COLLATE utf8mb4_unicode_ci,
  `address` text COLLATE utf8mb4_unicode_ci,
  `notes` text COLLATE utf8mb4_unicode_ci,
  `calls_count` int(11) DEFAULT '1',
  `last_call` text COLLATE utf8mb4_unicode_ci,
  `phone2` varchar(100) COLLATE utf8mb4_unicode_ci NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;
 
ALTER TABLE `customers`
  ADD PRIMARY KEY (`phone`);");
            // Walls of a hall map, one row per straight segment from (start_x, start_y) to (end_x,
            // end_y), tied to pos_hall through hal_id. fk_walls_salon is declared here as a plain
            // index, not as a foreign key, so deleting a hall removes no walls at the database
            // level; the tables map clears the walls itself before it deletes a hall. thickness
            // defaults to 10, the same width the map uses for its dashed wall preview.
            bool a84_3 = one_op(@" 

CREATE TABLE `pos_wall` (
  `wal_id` int(11) NOT NULL,
  `hal_id` int(11) NOT NULL,
  `start_x` float NOT NULL,
  `start_y` float NOT NULL,
  `end_x` float NOT NULL,
  `end_y` float NOT NULL,
  `thickness` float NOT NULL DEFAULT '10'
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

 
ALTER TABLE `pos_wall`
  ADD PRIMARY KEY (`wal_id`),
  ADD KEY `fk_walls_salon` (`hal_id`);
 
ALTER TABLE `pos_wall`
  MODIFY `wal_id` int(11) NOT NULL AUTO_INCREMENT, AUTO_INCREMENT=90;
 
");
            // Floor-plan columns for POS tables and halls. Each is nullable with a default, so
            // existing rows stay valid without a backfill.
            bool a84_4 = one_op("alter table pos_bill add bil_name VARCHAR(500) CHARACTER SET utf32 COLLATE utf32_bin    NULL DEFAULT NULL ");
            // Table label, stored as text so a label can mix letters and digits. Rows that existed
            // before the column keep null until a label is saved.
            bool a84_5 = one_op("alter table pos_table add  tbl_number VARCHAR(500) CHARACTER SET utf32 COLLATE utf32_bin    NULL DEFAULT NULL ");
            // shape_type and the position, size, rotation, capacity and status columns that follow
            // all default to 0, so every existing row gets position (0, 0) and zero width and
            // height until it is written again.
            bool a84_6 = one_op("alter table pos_table add  shape_type int NULL DEFAULT 0");
            bool a84_7 = one_op("alter table pos_table add  pos_x float NULL DEFAULT 0");
            bool a84_8 = one_op("alter table pos_table add  pos_y float NULL DEFAULT 0");
            bool a84_9 = one_op("alter table pos_table add  width float NULL DEFAULT 0");
            bool a84_10 = one_op("alter table pos_table add  height float NULL DEFAULT 0");
            bool a84_11 = one_op("alter table pos_table add  rotation float NULL DEFAULT 0");
            bool a84_12 = one_op("alter table pos_table add  capacity float NULL DEFAULT 0");
            bool a84_13 = one_op("alter table pos_table add  status int NULL DEFAULT 0");
            bool a84_14 = one_op("alter table pos_table add  color_hex VARCHAR(500) CHARACTER SET utf32 COLLATE utf32_bin    NULL DEFAULT NULL ");
            // Map size of a hall. The tables map never shows a hall smaller than its panel,
            // because it takes the larger of this size and the panel's client size, and a hall
            // created there gets the size of a fresh Salon written right after creation.
            bool a84_15 = one_op("alter table pos_hall add  canvas_width int NULL DEFAULT NULL");
            bool a84_16 = one_op("alter table pos_hall add  canvas_height int NULL DEFAULT NULL");
            // Must follow the two canvas columns above. Only rows still null get 100 x 100, so a
            // size already set is kept on later runs.
            one_op("update pos_hall set canvas_width=100,canvas_height=100 where canvas_height is null");
            // One of two statements that add acc_region. This one runs on every start and comes
            // first, as VARCHAR(500) with a null default; the version-83 block further down tries
            // VARCHAR(1000) with an empty-string default and then copies acc_address into it.
            one_op("ALTER TABLE account add acc_region VARCHAR(500) NULL DEFAULT NULL");

            // Three account columns for a certificate owner, an update reason id and an update
            // time; all are nullable, so existing accounts need no values.
            one_op("ALTER TABLE `account` ADD `ACC_CERT_OWNER` VARCHAR(255) NULL DEFAULT NULL;");
            one_op("ALTER TABLE account add update_reason_id int NULL DEFAULT NULL");
            one_op("ALTER TABLE account add update_date datetime NULL DEFAULT NULL" );

            // acc_target here and mat_color below are plain nullable ints with no constraint.
            bool a84_17 = one_op("ALTER TABLE account add acc_target int NULL DEFAULT NULL");

            bool a84_18 = one_op("ALTER TABLE material add mat_color int NULL DEFAULT NULL");

            // NOT NULL with default 1, so every existing user gets 1 when the column is added, and
            // later inserts that leave it out get 1 as well.
            bool a9444411 = one_op("ALTER TABLE users ADD COLUMN ACC_ID_BOX INT(11) NOT NULL DEFAULT 1   ");

            // Two offer columns follow: acc_add_method, up to 20 characters, and bil_execute_note,
            // up to 500 characters in utf32; both are null by default.
            bool a949 = one_op("ALTER TABLE offer ADD acc_add_method VARCHAR(20) DEFAULT NULL");

            bool a80_9 = one_op("ALTER TABLE `offer` ADD `bil_execute_note` VARCHAR(500) CHARACTER SET utf32 COLLATE utf32_bin    NULL DEFAULT NULL");

            bool a8a = one_op("ALTER TABLE `users` add `pth_ids`  VARCHAR(255) NULL DEFAULT NULL;");

            // parent_id on dt_saleman is a nullable int with no foreign key, so it can hold any
            // value or none.
            bool a8_0 = one_op("ALTER TABLE dt_saleman add parent_id int NULL DEFAULT NULL");
            // Makes TBL_ID nullable, so a POS bill can be saved without a table.
            one_op("ALTER TABLE `pos_bill` CHANGE `TBL_ID` `TBL_ID` INT(11) NULL DEFAULT NULL;");
            // Like the other sync columns in this method it is NOT NULL or defaulted to 0, so
            // every existing row starts at 0.
            one_op("ALTER TABLE `pos_nadel` ADD `sync` INT NOT NULL DEFAULT '0' ");
            // ty defaults to 'table', so every POS bill that existed before the column reads as
            // 'table'; kit_status below starts at 0 the same way.
            bool a77_10 = one_op("ALTER TABLE pos_bill ADD ty VARCHAR(20) DEFAULT 'table'");
            bool a77_11 = one_op("ALTER TABLE pos_bill ADD kit_status INT DEFAULT '0'");

            // Nullable at first, so the ALTER never needs a value for existing rows; the update
            // that follows turns those nulls into -1.
            bool a123 = one_op("ALTER TABLE `setting_resturant` ADD `acc_id_bank` INT NULL DEFAULT NULL "); 
            // Fills the new bank column with -1 only where it is null. Values already set survive
            // repeated runs.
            bool a124 = one_op("update setting_resturant set acc_id_bank=-1 where acc_id_bank is null");


            // Widens both amount columns of delete_debit_details to four decimals and lets them be
            // null with 0 as default. MODIFY restates the full definition, so running it again on
            // every start leaves the columns as they are.
            bool a120 = one_op("ALTER TABLE `delete_debit_details` MODIFY `DET_MADUIN` DECIMAL(18, 4) NULL DEFAULT 0,MODIFY `DET_LOANER` DECIMAL(18, 4) NULL DEFAULT 0;");

            // sync on dt_center has DEFAULT 0 but no NOT NULL, so unlike most sync columns here it
            // still accepts null when written so.
            bool a77_13 = one_op("ALTER TABLE `dt_center` ADD `sync` INT  DEFAULT 0");

            // cnt_id here and update_date below are nullable columns on users with no constraint.
            bool a77_14 = one_op("ALTER TABLE `users` ADD `cnt_id` INT NULL DEFAULT NULL ");

            bool a77_15 = one_op("ALTER TABLE `users` ADD  update_date  datetime NULL DEFAULT NULL ");
            // Ids of the user who last changed an account and of the user who added it; both are
            // nullable ints with no foreign key.
            one_op("ALTER TABLE `account` ADD `usr_id_update` INT NULL DEFAULT NULL ");
            one_op("ALTER TABLE `account` ADD `usr_id_add` INT NULL DEFAULT NULL   ");




            // The ADD gives new databases the column. The CHANGE statements at 176 and 178
            // reassert NOT NULL DEFAULT TRUE where the column already existed.
            bool a77_16 = one_op("ALTER TABLE `account` ADD `acc_status` BOOLEAN NOT NULL DEFAULT TRUE ");
            // acc_rate, acc_class and acc_potential are nullable account columns; acc_class holds
            // up to 20 characters.
            bool a77_17 = one_op("ALTER TABLE `account` ADD `acc_rate` INT NULL DEFAULT NULL ;");
            // Same NOT NULL DEFAULT TRUE pattern as acc_status: every existing material gets TRUE
            // when the column is added, and the CHANGE further down reasserts the definition where
            // the column was already there.
            bool a77_18 = one_op("ALTER TABLE `material` ADD `mat_status` BOOLEAN NOT NULL DEFAULT TRUE");

            bool a77_19 = one_op("ALTER TABLE `account` ADD `acc_class` varchar(20) NULL DEFAULT NULL ");
            bool a77_20 = one_op("ALTER TABLE `account` ADD `acc_potential` INT NULL DEFAULT NULL   ");
            

            bool a77_21 = one_op("ALTER TABLE `account` CHANGE `acc_status` `acc_status` BOOLEAN NOT NULL DEFAULT TRUE;");

            // MySQL stores BOOLEAN as TINYINT(1), so TRUE here is the value 1, the same value the
            // null-filling update below writes.
            bool a77_22 = one_op("ALTER TABLE `material` CHANGE `mat_status` `mat_status` BOOLEAN NOT NULL DEFAULT TRUE;");


            // Must run after the status columns exist. It turns any null status into active (1).
            bool a77_23 = one_op("update account set acc_status=1 where acc_status is null; update material set mat_status=1 where mat_status is null");
               
            // Gives settings.id AUTO_INCREMENT and a primary key. The statement repeats on every
            // start.
            bool a77_24 = one_op("ALTER TABLE `settings` CHANGE `id` `id` INT(11) NOT NULL AUTO_INCREMENT, add PRIMARY KEY (`id`);");
            // Update reasons, keyed by an auto-increment id whose counter starts at 6.
            // account.update_reason_id, added above, is a plain nullable int with no foreign key
            // to this table.
            one_op("CREATE TABLE `dt_update_reason` (\r\n  `id` int(11) NOT NULL,\r\n  `name` varchar(45) DEFAULT NULL,\r\n  `sync` int(11) NOT NULL DEFAULT 0\r\n) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;\r\n\r\n \r\nALTER TABLE `dt_update_reason`\r\n  ADD PRIMARY KEY (`id`);\r\n\r\n \r\nALTER TABLE `dt_update_reason`\r\n  MODIFY `id` int(11) NOT NULL AUTO_INCREMENT, AUTO_INCREMENT=6;\r\nCOMMIT;");

            // For pharmacy builds only. Each discounted sell bill spreads its bill-level discount
            // over its line costs. Per line, det_cost = (det_price - det_price * bil_discount /
            // bil_total) / |det_quntity|. Example: price 100, discount 10, total 200 gives 100 - 5
            // = 95. With quantity -2 that is 95 / 2 = 47.5. abs() keeps the cost positive when
            // quantities are stored negative. This loop runs on every start.
            if (DAL.DAL_GENERAL.version_type.Contains("pharmcey"))
            {
                // Only bills with a positive discount are picked, so lines of undiscounted bills
                // keep their stored cost. The build check is a substring test, so any version_type
                // containing pharmcey qualifies, unlike the exact comparison in the permission
                // block further down.
                var dtx = DAL.DAL_GENERAL.select("select * from bill where bil_discount >0 and bil_kind='sell'");
                // One UPDATE per bill, each covering all of that bill's detail lines at once.
                foreach (DataRow row in dtx.Rows)
                {
                    // Values are concatenated as text from the bill row. They reach SQL in
                    // whatever format ToString gives the current culture.
                    one_op("update bill_details set det_cost=(det_price - (det_price * " + row["bil_discount"]?.ToString() + " / " + row["bil_total"]?.ToString() + "))/abs(det_quntity) where bil_id=" + row["bil_id"]?.ToString());

                }
            }

            // Version gates are not in ascending order. Each block tests the stored version on its
            // own, so an old database can go through several blocks in the order they appear.
            if (db_version < 83)
            {
                // By the time this block runs, the always-run statement near the top has already
                // tried to add acc_region as VARCHAR(500) with a null default. The copy from
                // acc_address that follows runs whatever this ADD does.
                bool a83 = one_op("ALTER TABLE `account` ADD `acc_region` varchar(1000)  NULL DEFAULT ''");
                // Seeds the new region column with each account's existing address.
                one_op("update account set acc_region=acc_address");
            }
            if (db_version < 82)
            {
                // Adds indexes on the columns the later views filter and join on
                // (temp_formid.form_id, query_date.parm2).
                bool a9444444 = one_op("ALTER TABLE `temp_formid` ADD INDEX `idx_form_id` (`form_id`);"+
                    "ALTER TABLE `query_date` ADD INDEX `idx_parm2` (`parm2`); ");
            }

            // db_guid on settings, an int with default 0.
            one_op("ALTER TABLE `settings` ADD `db_guid` int     DEFAULT 0");
            // The work tables use MyISAM and latin1, unlike most tables here, which use InnoDB and
            // utf8mb4.
            one_op("CREATE TABLE `work` (\r\n              `wrk_id` int(11) NOT NULL,\r\n              `wrk_date` date DEFAULT NULL,\r\n              `acc_id` int(11) NOT NULL,\r\n              `wrk_note` varchar(5000) CHARACTER SET utf16 COLLATE utf16_bin NOT NULL,\r\n              `ty` int(11) NOT NULL,\r\n              `sync` int(11) NOT NULL DEFAULT '0',\r\n              `guid` varchar(36) DEFAULT NULL\r\n            ) ENGINE = MyISAM DEFAULT CHARSET = latin1;\r\n\r\n                        \r\n                       ALTER TABLE `work`\r\n              ADD PRIMARY KEY(`wrk_id`);\r\n\r\n\r\n                        ALTER TABLE `work`\r\n              MODIFY `wrk_id` int(11) NOT NULL AUTO_INCREMENT, AUTO_INCREMENT = 10;\r\n                        COMMIT; ");
            // Link rows between a work entry and an account, one row per employee on that entry.
            // MyISAM does not enforce foreign keys, so wrk_id and acc_id are kept consistent only
            // by whatever writes them.
            one_op("CREATE TABLE `work_employee` (\r\n              `id` int(11) NOT NULL,             \r\n              `acc_id` int(11) NOT NULL,\r\n            `wrk_id` int(11) NOT NULL,  \r\n              `guid` varchar(36) DEFAULT NULL\r\n            ) ENGINE = MyISAM DEFAULT CHARSET = latin1;\r\n\r\n                   \r\n                       ALTER TABLE `work_employee`\r\n              ADD PRIMARY KEY(`id`);\r\n\r\n\r\n                        ALTER TABLE `work_employee`\r\n              MODIFY `id` int(11) NOT NULL AUTO_INCREMENT, AUTO_INCREMENT = 10;\r\n                        COMMIT; ");
            // Runs after the work table is created, so the table never keeps acc_id. Employees are
            // linked through work_employee instead.
            bool a701 = one_op("ALTER TABLE `work` DROP `acc_id`;");
            // Scratch table of store ids. vw_material_balance_date and the sell views filter on it
            // with EXISTS, so it has to exist before those views are created below.
            bool a702 = one_op("CREATE TABLE   temp_store  ( str_id  INT NOT NULL ) ENGINE = InnoDB;");
            // pay_type on account, a nullable int.
            bool a703 = one_op("ALTER TABLE `account` ADD  pay_type int   NULL DEFAULT NULL");
            // Seven nullable decimal(18,2) columns on debit_details, suffixed sat, sun, mon, tus,
            // win, thr and fri in that order.
            bool a704 = one_op("ALTER TABLE `debit_details` ADD `det_sat` decimal(18, 2)   NULL DEFAULT NULL");
            bool a705 = one_op("ALTER TABLE `debit_details` ADD `det_sun` decimal(18, 2)   NULL DEFAULT NULL");
            bool a706 = one_op("ALTER TABLE `debit_details` ADD `det_mon` decimal(18, 2)   NULL DEFAULT NULL");
            bool a707 = one_op("ALTER TABLE `debit_details` ADD `det_tus` decimal(18, 2)   NULL DEFAULT NULL");
            bool a708 = one_op("ALTER TABLE `debit_details` ADD `det_win` decimal(18, 2)   NULL DEFAULT NULL");
            bool a709 = one_op("ALTER TABLE `debit_details` ADD `det_thr` decimal(18, 2)   NULL DEFAULT NULL");
            bool a710 = one_op("ALTER TABLE `debit_details` ADD `det_fri` decimal(18, 2)   NULL DEFAULT NULL");
            // Material, quantity and unit price columns on a debit line, followed by a second set
            // with the _out suffix; every one is nullable, so lines without material data stay
            // valid.
            bool a711 = one_op("ALTER TABLE `debit_details` ADD `mat_id` int  NULL DEFAULT NULL");
            one_op("ALTER TABLE `debit_details` ADD `det_quntity` decimal(18, 2)   NULL DEFAULT NULL");
            one_op("ALTER TABLE `debit_details` ADD `det_single_price` decimal(18, 2)   NULL DEFAULT NULL");
            bool a712 = one_op("ALTER TABLE `debit_details` ADD `mat_id_out` int  NULL DEFAULT NULL");
            bool a713 = one_op("ALTER TABLE `debit_details` ADD `det_quntity_out` decimal(18, 2)   NULL DEFAULT NULL");
            bool a714 = one_op("ALTER TABLE `debit_details` ADD `det_single_price_out` decimal(18, 2)   NULL DEFAULT NULL");
            // man_id on debit and det_count on offer_details are nullable decimal or int columns
            // with no constraint.
            one_op("ALTER TABLE `debit` ADD `man_id` int   NULL DEFAULT NULL");
            one_op("ALTER TABLE `offer_details` ADD `det_count` decimal(18, 2)   NULL DEFAULT NULL");
            // det_unit2 is added to both bill_details and offer_details as a nullable int, so bill
            // and offer lines keep the same column set.
            bool a715 = one_op("ALTER TABLE `bill_details` ADD `det_unit2` int  NULL DEFAULT NULL");
            bool a716 = one_op("ALTER TABLE `offer_details` ADD `det_unit2` int  NULL DEFAULT NULL");
            // ty on man_bill defaults to 0 and has no NOT NULL.
            bool a717 = one_op("ALTER TABLE `man_bill` ADD `ty` int     DEFAULT 0");

            if (db_version < 75)
            {
                
                // Inserts a default report design as a byte blob under des_id 3. It runs only
                // below version 75, because a second insert with the same id would collide.
                bool a999 = one_op("INSERT INTO `setting_reports` (`des_id`, `des_name`, `report_name`, `DES_CONTENT`, `DES_DEFAULT`) VALUES\r\n(3, 'ورق مخصص', 'dgv', 0xefbbbf3c3f786d6c2076657273696f6e3d22312e302220656e636f64696e673d227574662d38223f3e0d0a3c5265706f7274205363726970744c616e67756167653d2243536861727022205265706f7274496e666f2e437265617465643d2230352f30382f323031382030313a34393a333022205265706f7274496e666f2e4d6f6469666965643d2230362f32312f323032362031353a30383a353922205265706f7274496e666f2e43726561746f7256657273696f6e3d22323032312e342e31352e30223e0d0a20203c44696374696f6e6172793e0d0a202020203c5461626c6544617461536f75726365204e616d653d22446174615461626c653122205265666572656e63654e616d653d2244532e446174615461626c6531222044617461547970653d2253797374656d2e496e7433322220456e61626c65643d2274727565223e0d0a2020202020203c436f6c756d6e204e616d653d2270696374757265222044617461547970653d2253797374656d2e427974655b5d222042696e6461626c65436f6e74726f6c3d2250696374757265222f3e0d0a2020202020203c436f6c756d6e204e616d653d227265706f72745f6e616d65222044617461547970653d2253797374656d2e537472696e67222f3e0d0a202020203c2f5461626c6544617461536f757263653e0d0a20203c2f44696374696f6e6172793e0d0a20203c5265706f727450616765204e616d653d2250616765312220506170657257696474683d22383922204c6566744d617267696e3d22302220546f704d617267696e3d2230222052696768744d617267696e3d22302220426f74746f6d4d617267696e3d22302220466972737450616765536f757263653d223122204f746865725061676573536f757263653d223122204c61737450616765536f757263653d2231222057617465726d61726b2e466f6e743d22417269616c2c2036307074223e0d0a202020203c5265706f72745469746c6542616e64204e616d653d225265706f72745469746c6531222057696474683d223333362e343222204865696768743d2237322e3139222043616e47726f773d2274727565222043616e427265616b3d2274727565223e0d0a2020202020203c4368696c6442616e64204e616d653d224368696c64312220546f703d2237362e3139222057696474683d223333362e343222204865696768743d2233342e3433222043616e47726f773d2274727565222043616e536872696e6b3d2274727565223e0d0a20202020202020203c546578744f626a656374204e616d653d22546578743122204c6566743d22302e30322220546f703d222d302e3337222057696474683d223332372e373222204865696768743d2233332e3637222046696c6c2e436f6c6f723d225768697465222043616e47726f773d22747275652220546578743d225b446174615461626c65312e7265706f72745f6e616d655d2220486f727a416c69676e3d225269676874222056657274416c69676e3d2243656e7465722220466f6e743d225461686f6d612c203870742c207374796c653d426f6c64222f3e0d0a2020202020203c2f4368696c6442616e643e0d0a202020203c2f5265706f72745469746c6542616e643e0d0a202020203c5061676548656164657242616e64204e616d653d2250616765486561646572312220546f703d223131342e3632222057696474683d223333362e343222204865696768743d2231382e39222043616e47726f773d2274727565222043616e536872696e6b3d2274727565222f3e0d0a202020203c4461746142616e64204e616d653d2244617461312220546f703d223133372e3532222057696474683d223333362e343222204865696768743d2233372e38222043616e47726f773d2274727565222043616e536872696e6b3d2274727565222f3e0d0a202020203c50616765466f6f74657242616e64204e616d653d2250616765466f6f746572312220546f703d223137392e3332222057696474683d223333362e343222204865696768743d2232342e3538223e0d0a2020202020203c546578744f626a656374204e616d653d22546578743222204c6566743d2232392e39352220546f703d22352e3638222057696474683d223237352e353122204865696768743d2231382e392220546578743d225b506167655d202f205b546f74616c5061676573235d2220486f727a416c69676e3d2243656e7465722220466f6e743d22417269616c2c2031307074222f3e0d0a202020203c2f50616765466f6f74657242616e643e0d0a20203c2f5265706f7274506167653e0d0a3c2f5265706f72743e0d0a, 0);\r\n");

            }
            // Converts debit.TY from numeric codes to names. The column must become VARCHAR first,
            // then each code is rewritten. Running the updates before the type change would leave
            // the codes untouched.
            if (db_version < 74)
            {
                // sql_mode is cleared for the duration of the ALTER, so strict-mode checks do not
                // reject existing values. It is then restored from the global setting in the same
                // batch.
                bool a9 = one_op("SET SESSION sql_mode = '';ALTER TABLE `delete_debit` CHANGE `TY` `TY` VARCHAR(100) NULL DEFAULT NULL;SET SESSION sql_mode = @@global.sql_mode; ");
                // Same three-step batch as for delete_debit: clear sql_mode, change TY to text,
                // then restore the mode from the global value.
                bool a10 = one_op("SET SESSION sql_mode = '';ALTER TABLE `debit` CHANGE `TY` `TY` VARCHAR(100) NULL DEFAULT NULL;SET SESSION sql_mode = @@global.sql_mode; ");
                // Each code maps to exactly one name, and every update matches only the old code.
                // Running the block again changes nothing.
                one_op("update debit set ty='debit'     where ty='0'");
                // The codes are quoted, which matches the column now that it is VARCHAR. A row
                // still holding '1' becomes 'debit_box', and a row already renamed matches no
                // code.
                bool a11 = one_op("update debit set ty='debit_box' where ty='1'");
                bool a12 = one_op("update debit set ty='debit_rv'  where ty='2'");

                bool a13 = one_op("update debit set ty='debit_pv'  where ty='3'");

                bool a14 = one_op("update debit set ty='bill'      where ty='4'");
                one_op("update debit set ty='debit_rc'    where ty='5'");
                bool a15 = one_op("update debit set ty='debit_pc'  where ty='6'");
                bool a16 = one_op("update debit set ty='def'       where ty='7'");

                // Codes 9, 50 to 53 and 60 follow the same one-code-one-name pattern; the
                // statements are independent, so their order does not change the result.
                bool a20 = one_op("update debit set ty='debit_customize' where ty='9'");

                bool a17 = one_op("update debit set ty='sell_contract' where ty='50'");
                bool a18 = one_op("update debit set ty='buy_contract'  where ty='51'");
                bool a19 = one_op("update debit set ty='project_cost'  where ty='52'");
               

                one_op("update debit set ty='project_winer'            where ty='53'");

                one_op("update debit set ty='visit'                    where ty='60'");
            }

            bool a65 = one_op("ALTER TABLE `material` ADD `last_update` DATE NULL DEFAULT NULL");


            // update_befror_55 receives db_version as read on arrival, and it is called at this
            // point, after all the always-run statements above it.
            if (db_version < 54)
            {
                // Older databases get their earlier conversion steps first.
                update_befror_55(db_version);

            }
       

            
            // Re-binds data bands in stored 'bill' report designs to the data sources in the
            // current dictionary file. Band names and source aliases are recorded first, the
            // dictionary is reloaded, then each band is pointed back at the source of the same
            // alias. Any error skips only that report.
            if (db_version < 67) 
            {
                // Only designs whose report_name is 'bill' are rebound. row[0] is des_id, cast
                // straight to int when the design is loaded.
                DataTable t = DAL_GENERAL.select("select des_id,report_name from SETTING_REPORTS where report_name IN ('bill')");
                foreach (DataRow row in t.Rows)
                {
                    try
                    {
                        // Entries take the form "BandName#Alias", for example "Data1#DataTable1".
                        // They are split on '#' later, so a band name containing '#' would break
                        // the pairing.
                        System.Collections.ArrayList dataSoources = new System.Collections.ArrayList();
                        dataSoources.Clear();
                        // DESGIN_GET_BY_ID returns the stored design; its DES_CONTENT bytes are
                        // what gets written to the temporary file below.
                        MODEL.REPORT_DESGIN model = DAL.DAL_REPORT.DESGIN_GET_BY_ID((int)row[0]);
                        // GetTempFileName creates an empty .tmp file. It is renamed to .frx so the
                        // design is written and loaded under a report extension. Any existing .frx
                        // with the same name is deleted first, so the move does not fail.
                        string path = System.IO.Path.GetTempFileName();
                        string path2 = path.Replace(".tmp", ".frx");
                        if (File.Exists(path2))
                            File.Delete(path2);
                        // GetTempFileName names end in .tmp, so path2 from Replace and
                        // ChangeExtension(path, "frx") name the same file; the delete just above
                        // clears that name before the move.
                        File.Move(path, System.IO.Path.ChangeExtension(path, "frx"));
                        path = System.IO.Path.ChangeExtension(path, "frx");
                        // The stored bytes are written unchanged and loaded as a FastReport
                        // report, so its bands and their current data sources can be read.
                        File.WriteAllBytes(path, model.DES_CONTENT);
                        FastReport.Report rep = new FastReport.Report();
                        rep.Load(path);
                        FastReport.ObjectCollection objs = rep.AllObjects;
                        // AllObjects walks every object in the report, nested ones included. The
                        // exact-type test picks DataBand objects only, not types derived from
                        // DataBand.
                        for (int i = 0; i < objs.Count; i++)
                        {

                            if (objs[i].GetType() == typeof(FastReport.DataBand))
                            {
                                FastReport.DataBand db = (DataBand)objs[i];
                                // A band with a source records its name and that source's alias; a
                                // band without a source is not recorded and stays without one
                                // after the rebinding.
                                if (db.DataSource != null)
                                {
                                    dataSoources.Add(db.Name + "#" + db.DataSource.Alias);
                                }
                                else
                                {
                                    FastReport.ObjectCollection objs2 = db.AllObjects;
                                    int count = 0;
                                    while (count < objs2.Count)
                                    {
                                        count++;
                                    }

                                }
                            }
                        }
                        // The dictionary comes from frd\<report_name>.frd under the application
                        // folder. A missing file throws, and that report is skipped.
                        string path2222 = System.IO.Path.Combine(Application.StartupPath, "frd", (model.REPORT_NAME + ".frd"));
                        rep.Dictionary.Load(path2222);
                        // Save target for the rebound report. Only the .frx name is used, and an
                        // older file with that name is removed first.
                        path = System.IO.Path.GetTempFileName();
                        path2 = path.Replace(".tmp", ".frx");
                        if (File.Exists(path2))
                        {
                            File.Delete(path2);
                        }
                        // Each recorded pair is split on '#': the first part finds the band by
                        // name in the loaded report, the second names the data source to look up
                        // in the newly loaded dictionary.
                        for (int tx = 0; tx < dataSoources.Count; tx++)
                        {
                            string[] split1 = dataSoources[tx].ToString().Split(new Char[] { '#' });
                            DataBand db = (DataBand)rep.FindObject(split1[0]);
                            // GetDataSource looks the source up by the alias saved earlier. If the
                            // new dictionary lacks that alias, the band is left with no source.
                            db.DataSource = rep.GetDataSource(split1[1]);

                        }
                        // The rebound report is saved to the .frx name computed just above.
                        rep.Save(path2);
                        FileInfo fileInfo = new FileInfo(path2);
                        long numBytes = fileInfo.Length;
                        // The saved file is read back whole and stored as the new design content.
                        FileStream fileStream = new FileStream(path2, FileMode.Open, FileAccess.Read);
                        BinaryReader br = new BinaryReader(fileStream);
                        // numBytes comes from the saved file's length, and the cast to int bounds
                        // a design to int.MaxValue bytes; the whole file is read in one call.
                        byte[] image = br.ReadBytes((int)numBytes);
                        br.Close();
                        fileStream.Close();
                        model.DES_CONTENT = image;
                        // DESGIN_UPDATE stores the whole model with the new content; its bool
                        // result is not read.
                        bool a99 = DAL.DAL_REPORT.DESGIN_UPDATE(model);


                    }
                    catch (Exception w)
                    {                       
                    }
                }
             
            }
            // Contract and center-partner tables, with foreign keys from contract to account. The
            // keys are added only after both contract tables exist.
            if (db_version < 69)
            {
                // acc_id on patient_visit_treatment and vst_id on debit are nullable ints with no
                // foreign key.
                one_op("ALTER TABLE `patient_visit_treatment` ADD `acc_id` INT NULL DEFAULT NULL");
                bool a11 = one_op("ALTER TABLE `debit` ADD `vst_id` INT NULL DEFAULT NULL ");
                // Partners of a center, one row per account with its percent and note. acc_percent
                // is decimal(18,0), so only whole percents are kept; acc_winer keeps five decimals
                // and may be null. acc_note is NOT NULL with no default, so every insert must give
                // it.
                bool a1 = one_op("CREATE TABLE `dt_center_partner` (\r\n  `id` int(11) NOT NULL,\r\n  `cnt_id` int(11) NOT NULL,\r\n  `acc_id` int(11) NOT NULL,\r\n  `acc_percent` decimal(18, 0) NOT NULL,\r\n  `acc_note` varchar(2000) CHARACTER SET utf16 COLLATE utf16_bin NOT NULL,\r\n  `acc_winer` decimal(18, 5) DEFAULT NULL\r\n) ENGINE = InnoDB DEFAULT CHARSET = utf8mb4 COLLATE = utf8mb4_unicode_ci;\r\n\r\n\r\n                ALTER TABLE `dt_center_partner`\r\n  ADD PRIMARY KEY(`id`);\r\n\r\n\r\n                ALTER TABLE `dt_center_partner`\r\n  MODIFY `id` int(11) NOT NULL AUTO_INCREMENT; ");
                // Contract with two parties described by parallel columns suffixed 1 and 2. All
                // columns except CUR_PRICE_EQUAL and NATIONAL1 are NOT NULL without defaults, so
                // an insert must give each of them. cnt_id, ACC_PROJECT, ACC_CLIENT and ACC_BOX
                // are made nullable by always-run statements near the end of this method, and the
                // foreign keys added below accept null there, since a null column needs no
                // matching account.
                one_op(@"
CREATE TABLE `contract` (
  `COR_ID` int(11) NOT NULL,
  `COR_NUMBER` int(11) NOT NULL,
  `COR_DATE` date NOT NULL,
  `COR_AMOUNT` decimal(10,0) NOT NULL,
  `COR_PAYMENT` decimal(10,0) NOT NULL,
  `CUR_ID` int(11) NOT NULL,
  `CUR_PRICE` decimal(10,0) NOT NULL,
  `ACC_PROJECT` int(11) NOT NULL,
  `ACC_CLIENT` int(11) NOT NULL,
  `ACC_BOX` int(11) NOT NULL,
  `NAME1` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `FATHER1` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `MOTHER1` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `KAID1` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `AMANA1` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `BIRTHPLACE1` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `BIRTHDATE1` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `MOBILE1` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `ADDRESS1` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `NAME2` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `FATHER2` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `MOTHER2` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `KAID2` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `AMANA2` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `BIRTHPLACE2` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `BIRTHDATE2` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `MOBILE2` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `ADDRESS2` varchar(200) COLLATE utf8mb4_unicode_ci NOT NULL,
  `CUR_PRICE_EQUAL` decimal(18,0) DEFAULT NULL,
  `NATIONAL1` varchar(100) COLLATE utf8mb4_unicode_ci DEFAULT NULL,
  `NATIONAL2` varchar(100) COLLATE utf8mb4_unicode_ci NOT NULL,
  `COR_NOTE` varchar(2000) CHARACTER SET utf16 COLLATE utf16_bin NOT NULL,
  `COR_KIND` int(11) NOT NULL,
  `COR_PAYMENTS_AMOUNT` decimal(10,0) NOT NULL,
  `COR_PAYMENTS_REMAIN` decimal(10,0) NOT NULL,
  `cnt_id` int(11) NOT NULL,
  `cor_desc` text COLLATE utf8mb4_unicode_ci NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci; 
ALTER TABLE `contract`
  ADD PRIMARY KEY (`COR_ID`); 
ALTER TABLE `contract`
  MODIFY `COR_ID` int(11) NOT NULL AUTO_INCREMENT;
 ");
                // Payments on a contract, linked through COR_ID. No foreign key is declared, so
                // deleting a contract removes none of its payments at the database level.
                bool a9 = one_op("CREATE TABLE `contract_payment` (\r\n  `PAY_ID` int(11) NOT NULL,\r\n  `PAY_AMOUNT` decimal(10,0) NOT NULL,\r\n  `PAY_DATE` date NOT NULL,\r\n  `PAY_NOTE` varchar(500) CHARACTER SET utf16 COLLATE utf16_bin NOT NULL,\r\n  `COR_ID` int(11) NOT NULL\r\n) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;\r\n\r\n \r\nALTER TABLE `contract_payment`\r\n  ADD PRIMARY KEY (`PAY_ID`);\r\n\r\n \r\nALTER TABLE `contract_payment`\r\n  MODIFY `PAY_ID` int(11) NOT NULL AUTO_INCREMENT;");
                // ON DELETE RESTRICT blocks deleting an account that a contract still references
                // as client, project or box.
                bool a10 = one_op(@"ALTER TABLE `contract` ADD  CONSTRAINT `cons_contract_account` FOREIGN KEY (`ACC_CLIENT`) REFERENCES `account`(`ACC_ID`) ON DELETE RESTRICT ON UPDATE NO ACTION;
                         ALTER TABLE `contract` ADD  CONSTRAINT `cons_contract_account2` FOREIGN KEY(`ACC_PROJECT`) REFERENCES `account`(`ACC_ID`) ON DELETE RESTRICT ON UPDATE NO ACTION;
                         ALTER TABLE `contract` ADD  CONSTRAINT `cons_contract_account3` FOREIGN KEY(`ACC_BOX`) REFERENCES `account`(`ACC_ID`) ON DELETE RESTRICT ON UPDATE NO ACTION; ");


            }
         

            // Start date, end date and licence text for a center; all three are nullable.
            bool a21 = one_op("ALTER TABLE `dt_center` ADD `cnt_start` date   NULL DEFAULT NULL");
            bool a22 = one_op("ALTER TABLE `dt_center` ADD `cnt_end` date   NULL DEFAULT NULL");
            bool a23 = one_op("ALTER TABLE `dt_center` ADD `cnt_licence` VARCHAR(500) CHARACTER SET utf32 COLLATE utf32_bin    NULL DEFAULT NULL");
            // cor_id on debit and center_id on account are nullable ints with no foreign key.
            bool a24 = one_op("ALTER TABLE `debit` ADD `cor_id` int   NULL DEFAULT NULL");
            bool a25 = one_op("ALTER TABLE `account` ADD `center_id` int   NULL DEFAULT NULL");

            // print_status on pos_bill is a nullable int with a null default.
            bool a26 = one_op("ALTER TABLE `pos_bill` ADD `print_status` int   NULL DEFAULT NULL");

            bool a27 = one_op("ALTER TABLE `users` ADD `sal_id` int   NULL DEFAULT NULL");

            // bil_status has no default, so bills from before this column hold null. The tables
            // map opens a table's payment when its latest bill has ifnull(bil_status,'') other
            // than 'finish', so such older bills count as open there.
            bool a28 = one_op("ALTER TABLE `pos_bill` ADD `bil_status` VARCHAR(100) CHARACTER SET utf32 COLLATE utf32_bin   NULL ");
            bool a29 = one_op("ALTER TABLE `bill` ADD `offer_id` int   NULL DEFAULT NULL");


            // Creates the offer tables, then sets up a sales-order form by copying the layout of
            // the existing orders form. The old orders form is renamed to the purchase-order name.
            if (db_version < 67)
            {
                // The offer table repeats the bill header's columns. Its unique key spans
                // BIL_NUMBER, form_id and BIL_SUFIX, so one number may repeat across forms or
                // suffixes but not within one. form_id carries two foreign keys to setting_forms,
                // one with ON DELETE CASCADE, so deleting a form deletes its offers, and deleting
                // a row of dt_saleman deletes the offers that name it.
                bool a5501 = one_op(" \r\n\r\nCREATE TABLE `offer` (\r\n  `BIL_ID` int(11) NOT NULL,\r\n  `BIL_NUMBER` int(11) NOT NULL,\r\n  `BIL_DATE` datetime NOT NULL,\r\n  `bil_total` decimal(18,4) DEFAULT NULL,\r\n  `bil_discount` decimal(18,4) DEFAULT NULL,\r\n  `bil_extra` decimal(18,4) DEFAULT NULL,\r\n  `bil_net` decimal(18,4) DEFAULT NULL,\r\n  `bil_payment` decimal(18,4) DEFAULT NULL,\r\n  `BIL_NAME` varchar(200) COLLATE utf8_bin NOT NULL,\r\n  `BIL_NOTE` tinytext COLLATE utf8_bin NOT NULL,\r\n  `BIL_KIND` varchar(20) COLLATE utf8_bin NOT NULL,\r\n  `SAL_ID` int(11) DEFAULT NULL,\r\n  `ACC_ID` int(11) DEFAULT NULL,\r\n  `CUR_ID` int(11) NOT NULL,\r\n  `cur_price` decimal(18,10) DEFAULT NULL,\r\n  `BIL_SECURITY` int(11) NOT NULL,\r\n  `pos_id` int(11) DEFAULT NULL,\r\n  `pay_type` int(11) NOT NULL,\r\n  `bil_charg` decimal(18,5) DEFAULT NULL,\r\n  `ACC_ID_charg` int(11) DEFAULT NULL,\r\n  `bil_charg2` decimal(18,2) NOT NULL DEFAULT '0.00',\r\n  `bil_charg3` decimal(18,2) NOT NULL DEFAULT '0.00',\r\n  `acc_id_charg2` int(11) DEFAULT NULL,\r\n  `acc_id_charg3` int(11) DEFAULT NULL,\r\n  `ACC_ID_CACH` int(11) DEFAULT NULL,\r\n  `lnk_id` int(11) DEFAULT NULL,\r\n  `cur_equal` decimal(10,0) DEFAULT NULL,\r\n  `CNT_ID` int(11) DEFAULT NULL,\r\n  `tax_per` decimal(10,2) DEFAULT NULL,\r\n  `form_id` int(11) DEFAULT NULL,\r\n  `jard_cur_id` int(11) DEFAULT NULL,\r\n  `jard_cur_price` decimal(18,11) DEFAULT NULL,\r\n  `cur_def` int(11) NOT NULL DEFAULT '-1',\r\n  `ACC_ID_CHARG1_SIDE` int(11) DEFAULT NULL,\r\n  `ACC_ID_CHARG2_SIDE` int(11) DEFAULT NULL,\r\n  `ACC_ID_CHARG3_SIDE` int(11) DEFAULT NULL,\r\n  `bil_reminder` tinyint(1) NOT NULL DEFAULT '0',\r\n  `bil_reminder_date` date DEFAULT NULL,\r\n  `bil_comission` decimal(18,2) NOT NULL DEFAULT '0.00',\r\n  `cur_price_equal` decimal(10,2) DEFAULT NULL,\r\n  `sync` int(11) NOT NULL DEFAULT '0',\r\n  `usr_id` int(11) DEFAULT NULL,\r\n  `BIL_PAYMENT2` decimal(10,2) DEFAULT NULL,\r\n  `CUR_PRICE_PAYMENT1` decimal(10,2) DEFAULT NULL,\r\n  `CUR_PRICE_PAYMENT2` decimal(10,2) DEFAULT NULL,\r\n  `CUR_PRICE_EQUAL_PAYMENT1` decimal(10,2) DEFAULT NULL,\r\n  `CUR_PRICE_EQUAL_PAYMENT2` decimal(10,2) DEFAULT NULL,\r\n  `CUR_ID_PAYMENT1` int(11) DEFAULT NULL,\r\n  `CUR_ID_PAYMENT2` int(11) DEFAULT NULL,\r\n  `guid` varchar(36) COLLATE utf8_bin DEFAULT NULL,\r\n  `BIL_SUFIX` varchar(1) COLLATE utf8_bin NOT NULL DEFAULT 'C',\r\n  `block` tinyint(1) NOT NULL DEFAULT '0',\r\n  `order_id` int(11) DEFAULT NULL,\r\n  `bill_status` int(11) DEFAULT NULL\r\n) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_bin;\r\n\r\n-- \r\nALTER TABLE `offer`\r\n  ADD PRIMARY KEY (`BIL_ID`),\r\n  ADD UNIQUE KEY `BIL_NUMBER` (`BIL_NUMBER`,`form_id`,`BIL_SUFIX`) USING BTREE,\r\n  ADD KEY `cons_bill_acc_id` (`ACC_ID`),\r\n  ADD KEY `cons_bill_sal_id` (`SAL_ID`),\r\n  ADD KEY `cnt_id` (`CNT_ID`),\r\n  ADD KEY `BIL_DATE` (`BIL_DATE`),\r\n  ADD KEY `CUR_ID` (`CUR_ID`),\r\n  ADD KEY `BIL_KIND` (`BIL_KIND`),\r\n  ADD KEY `cons_bill_form_id` (`form_id`);\r\n\r\n \r\nALTER TABLE `offer`\r\n  MODIFY `BIL_ID` int(11) NOT NULL AUTO_INCREMENT, AUTO_INCREMENT=4;\r\n \r\nALTER TABLE `offer`\r\n  ADD CONSTRAINT `cons_bill_acc_id` FOREIGN KEY (`ACC_ID`) REFERENCES `account` (`ACC_ID`) ON UPDATE NO ACTION,\r\n  ADD CONSTRAINT `cons_bill_center` FOREIGN KEY (`CNT_ID`) REFERENCES `dt_center` (`cnt_id`),\r\n  ADD CONSTRAINT `cons_bill_currency` FOREIGN KEY (`CUR_ID`) REFERENCES `dt_currency` (`cur_id`) ON UPDATE NO ACTION,\r\n  ADD CONSTRAINT `cons_bill_form_id` FOREIGN KEY (`form_id`) REFERENCES `setting_forms` (`form_id`) ON UPDATE NO ACTION,\r\n  ADD CONSTRAINT `cons_bill_from_id` FOREIGN KEY (`form_id`) REFERENCES `setting_forms` (`form_id`) ON DELETE CASCADE,\r\n  ADD CONSTRAINT `cons_bill_sal_id` FOREIGN KEY (`SAL_ID`) REFERENCES `dt_saleman` (`sal_id`) ON DELETE CASCADE;\r\n \r\n \r\n");
                // Offer lines with the bill-line columns. det_single_price_dolar, det_net_dolar,
                // det_cost_dolar, det_tabkha, DET_NOTE, DET_DISCOUNT and DET_EXTRA are NOT NULL
                // without defaults, so every insert must give them. The counter is set to start at
                // 90.
                one_op("CREATE TABLE `offer_details` (\r\n  `DET_ID` int(11) NOT NULL,\r\n  `BIL_ID` int(11) NOT NULL,\r\n  `MAT_ID` int(11) NOT NULL,\r\n  `det_quntity` decimal(18,2) DEFAULT NULL,\r\n  `det_bouns` decimal(18,2) DEFAULT NULL,\r\n  `det_single_price` decimal(18,4) DEFAULT NULL,\r\n  `DET_DISCOUNT` decimal(10,2) NOT NULL,\r\n  `DET_EXTRA` decimal(10,2) NOT NULL,\r\n  `det_net` decimal(18,4) DEFAULT NULL,\r\n  `det_price` decimal(18,4) DEFAULT NULL,\r\n  `det_cost` decimal(18,4) DEFAULT NULL,\r\n  `DET_ENDDATE` date DEFAULT NULL,\r\n  `DET_NUM` decimal(18,5) DEFAULT NULL,\r\n  `DET_WIDTH` decimal(10,2) DEFAULT NULL,\r\n  `DET_LENGTH` decimal(10,2) DEFAULT NULL,\r\n  `DET_HEIGHT` decimal(10,0) DEFAULT NULL,\r\n  `DET_AREA` decimal(10,2) DEFAULT NULL,\r\n  `DET_SIZE` decimal(10,2) DEFAULT NULL,\r\n  `STR_ID` int(11) NOT NULL,\r\n  `DET_NOTE` tinytext COLLATE utf8_bin NOT NULL,\r\n  `COLOR` int(11) DEFAULT NULL,\r\n  `mat_kind` int(11) NOT NULL,\r\n  `det_single_price_dolar` decimal(18,5) NOT NULL,\r\n  `det_net_dolar` decimal(18,5) NOT NULL,\r\n  `det_cost_dolar` decimal(18,5) NOT NULL,\r\n  `poi_id` int(11) DEFAULT NULL,\r\n  `poi_prev` int(11) DEFAULT NULL,\r\n  `poi_now` int(11) DEFAULT NULL,\r\n  `det_tabkha` varchar(100) COLLATE utf8_bin NOT NULL,\r\n  `det_product` date DEFAULT NULL,\r\n  `tax_per` decimal(10,4) DEFAULT NULL,\r\n  `tax_amount` decimal(10,0) DEFAULT NULL,\r\n  `cnt_id` int(11) DEFAULT NULL,\r\n  `sync` int(11) NOT NULL DEFAULT '0',\r\n  `guid` varchar(36) COLLATE utf8_bin DEFAULT NULL\r\n) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_bin;\r\n\r\n \r\nALTER TABLE `offer_details`\r\n  ADD PRIMARY KEY (`DET_ID`),\r\n  ADD KEY `cons_bill_details_store` (`STR_ID`),\r\n  ADD KEY `cons_bill_detials_material` (`MAT_ID`),\r\n  ADD KEY `cons_bill_details` (`BIL_ID`);\r\n\r\n \r\nALTER TABLE `offer_details`\r\n  MODIFY `DET_ID` int(11) NOT NULL AUTO_INCREMENT, AUTO_INCREMENT=90;\r\n\r\n Constraints for table `offer_details`\r\n--\r\nALTER TABLE `offer_details`\r\n  ADD CONSTRAINT `cons_bill_details` FOREIGN KEY (`BIL_ID`) REFERENCES `bill` (`BIL_ID`),\r\n  ADD CONSTRAINT `cons_bill_details_store` FOREIGN KEY (`STR_ID`) REFERENCES `dt_store` (`str_id`) ON DELETE CASCADE,\r\n  ADD CONSTRAINT `cons_bill_detials_material` FOREIGN KEY (`MAT_ID`) REFERENCES `material` (`MAT_ID`);\r\n");
                // The layout rows are inserted with an empty layout, then filled from the existing
                // form's layout at 432 and 433. The order of these steps matters.
                bool a5502 = one_op("INSERT INTO `setting_layout` (`FORM_NAME`, `usr_id`, `layout`, `print_desgn`, `selection_mode`, `id_pk`, `print_fields`, `header`) VALUES ('طلبية بيع_menu', '1', '', NULL, '0', NULL, '', NULL)");
                // form_id NULL lets setting_forms assign the id, and form_kind 'offer' marks the
                // new form's kind. The insert names every column, so the column list and the value
                // list must stay in the same order and length.
                one_op("INSERT INTO `setting_forms` (`form_id`, `form_name`, `print_policy`, `print_copy_count`, `print_desgin`, `menu_setting`, `balance_option`, `ACC_ID`, `price_type`, `ATTENTION_REPEATED`, `ATTENTION_STORE_QUNTITY`, `ATTENTION_COST`, `ATTENTION_BALANCE`, `ATTENTION_MIN`, `ofr_id`, `str_id`, `number_start`, `pay_type`, `backcolor1`, `backcolor2`, `merg_repeated`, `print_balance_now`, `print_balance_prev`, `print_payment_zero`, `acc_id_cach`, `debit_type`, `acc_id_charg1`, `acc_id_charg2`, `acc_id_charg3`, `print_prochore`, `tax_percent`, `tax_type`, `form_kind`, `acc_id_bill`, `acc_id_discount`, `acc_id_extra`, `acc_id_cost`, `charg1_effect`, `charg2_effect`, `charg3_effect`, `bill_point_count`, `bill_point_icon`, `bill_point_pasket_count`, `bill_point_pasket_icon`, `print_tafket`, `acc_id_charg1_side`, `acc_id_charg2_side`, `acc_id_charg3_side`, `show_calculator`, `show_saleman`, `cur_id`, `print_after_save`, `price_change`, `ACC_ID_CLIENT`, `sync`, `form_icon`, `pnl_material_width`, `pnl_top_status`) VALUES (NULL, 'طلبية بيع', '0', '0', '0', '', 'True,True,True,True', '0', '0', '-1', '0', '0', '0', '0', '3', '1', NULL, '0', '0', '0', '-1', '0', '0', '0', '1', '2', '-1', '-1', '-1', '0', '0.00', '0', 'offer', '-1', '-1', '-1', '-1', '0', '0', '0', NULL, NULL, '7', '0', '0', '-1', '-1', '-1', '0', '0', '0', '2', '2', '-1', '0', '0', '600', '1')");
                // A layout row for the form itself, beside the _menu row above; both start with an
                // empty layout text.
                bool a55 = one_op("INSERT INTO `setting_layout` (`FORM_NAME`, `usr_id`, `layout`, `print_desgn`, `selection_mode`, `id_pk`, `print_fields`, `header`) VALUES ('طلبية بيع', '1', '', NULL, '0', NULL, '', NULL)");
                // limit 1 keeps the subquery to one value when several layout rows share the
                // source name.
                bool a44 = one_op("update setting_layout set layout=(select layout from setting_layout where form_name='طلبيات' limit 1) where form_name='طلبية بيع'");
                one_op("update setting_layout set layout=(select layout from setting_layout where form_name='طلبيات_menu' limit 1) where form_name='طلبية بيع_menu'");
                // Must run after the layout copy at 432, which still looks up the old form name.
                one_op("update setting_forms set form_name='طلبية شراء' where form_name='طلبيات'");

                // The window size and position for three POS and offer screens are stored in the
                // local Jet config.mdb, not in MySQL. Any failure here is swallowed.
                OleDbConnection con2 = new OleDbConnection();
                try
                {
                    // Access_str_connection_string points OleDb at the local Access file, separate
                    // from the MySQL connection the rest of this method uses.
                    con2.ConnectionString = DAL.DAL_GENERAL.Access_str_connection_string;
                    con2.Open();
                    // OleDb binds parameters by position, not by name, so the three AddWithValue
                    // calls must follow the order of the placeholders: size, location, name. The
                    // first placeholder is spelled @from_size while its value is added as
                    // @form_size, which has no effect for the same reason.
                    OleDbCommand cmd2 = new OleDbCommand("insert into form_setting (form_size,form_location,form_name)values(@from_size,@form_location,@form_name) ", con2);
                    cmd2.CommandType = System.Data.CommandType.Text;
                    // Size is stored as "width,height" and location as "x,y" text: 1526 by 716 at
                    // 10, 100, the same for all three screens.
                    cmd2.Parameters.AddWithValue("@form_size", "1526,716");
                    cmd2.Parameters.AddWithValue("@form_location", "10,100");
                    cmd2.Parameters.AddWithValue("@form_name", "frm_POS_Bill");
                    int i = cmd2.ExecuteNonQuery();

                    // A new command on the same open connection for each screen; only form_name
                    // changes between the three inserts.
                    cmd2 = new OleDbCommand("insert into form_setting (form_size,form_location,form_name)values(@from_size,@form_location,@form_name) ", con2);
                    cmd2.CommandType = System.Data.CommandType.Text;
                    cmd2.Parameters.AddWithValue("@form_size", "1526,716");
                    cmd2.Parameters.AddWithValue("@form_location", "10,100");
                    cmd2.Parameters.AddWithValue("@form_name", "frm_offer");
                    i = cmd2.ExecuteNonQuery();


                    cmd2 = new OleDbCommand("insert into form_setting (form_size,form_location,form_name)values(@from_size,@form_location,@form_name) ", con2);
                    cmd2.CommandType = System.Data.CommandType.Text;
                    cmd2.Parameters.AddWithValue("@form_size", "1526,716");
                    cmd2.Parameters.AddWithValue("@form_location", "10,100");
                    cmd2.Parameters.AddWithValue("@form_name", "frm_Offers_Inventory");
                    i = cmd2.ExecuteNonQuery();
                }
                catch (Exception exc)
                {
                }
            }
            


                    bool a30 = one_op("ALTER TABLE `bill_details` ADD `det_count` DECIMAL(18,2) NULL DEFAULT NULL");
          

            bool a32 = one_op("ALTER TABLE `material` ADD `image_url` VARCHAR(200) CHARACTER SET utf32 COLLATE utf32_bin   NULL ");
          

            // update_query holds query text under an id. No primary key or auto-increment is
            // declared, so ids are whatever the writer supplies.
            bool a33 = one_op("CREATE TABLE `update_query` (\r\n                      `id` int(11) NOT NULL,\r\n                      `q` text CHARACTER SET utf8 COLLATE utf8_bin NOT NULL\r\n                    ) ENGINE = InnoDB DEFAULT CHARSET = utf8mb4 COLLATE = utf8mb4_unicode_ci; ");
            // Ads with title, url and an img code of at most 10 characters; ver may be null. No
            // key is declared.
            one_op("CREATE TABLE `ads` (\r\n  `id` int(11) NOT NULL,\r\n  `title` varchar(2000) CHARACTER SET utf16 COLLATE utf16_bin NOT NULL,\r\n  `ver` int(11) DEFAULT NULL,\r\n  `url` varchar(2000) CHARACTER SET utf16 COLLATE utf16_bin NOT NULL,\r\n  `img` varchar(10) COLLATE utf8mb4_unicode_ci NOT NULL\r\n) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;");
            // POS notifications per bill number with a date and a status, MyISAM and latin1 like
            // the work tables; no key is declared.
            bool a34 = one_op("CREATE TABLE `pos_notification` (\r\n  `id` int(11) NOT NULL,\r\n  `bill_number` int(11) NOT NULL,\r\n  `noi_date` datetime   NULL  ,\r\n  `noi_status` int(11) NOT NULL DEFAULT 0,\r\n  `sync` int(11) NOT NULL DEFAULT 0\r\n) ENGINE = MyISAM DEFAULT CHARSET = latin1 COLLATE = latin1_swedish_ci; ");
            // Widens ACC_ADDRESS to 1000 characters and lets it be null. The account conversion
            // near the end then sets its collation to utf8_general_ci with the rest of the table,
            // and the version-83 block copies this column into acc_region.
            bool a3311 = one_op("ALTER TABLE `account` CHANGE `ACC_ADDRESS` `ACC_ADDRESS` VARCHAR(1000) CHARACTER SET utf8 COLLATE utf8_bin NULL DEFAULT NULL;");


            // acc_device and acc_location are long utf32 text columns, nullable with no default.
            bool a36 = one_op("ALTER TABLE `account` ADD `acc_device` VARCHAR(2000) CHARACTER SET utf32 COLLATE utf32_bin   NULL ");
            bool a37 = one_op("ALTER TABLE `account` ADD `acc_location` VARCHAR(2000) CHARACTER SET utf32 COLLATE utf32_bin   NULL ");
            bool a39 = one_op("ALTER TABLE `account` ADD `acc_active` TINYINT(1) NULL DEFAULT 0");

            // public_key, fcm_token, google_id, last_challenge and acc_device_id are nullable text
            // columns on account, each added by its own statement, so one already present does not
            // hold back the rest.
            bool a40 = one_op("ALTER TABLE `account` ADD `public_key`  TEXT CHARACTER SET utf8 COLLATE utf8_bin NULL DEFAULT NULL;");
            one_op("ALTER TABLE `account` ADD `fcm_token` VARCHAR(2000) CHARACTER SET utf32 COLLATE utf32_bin   NULL ");
            bool a4431 = one_op("ALTER TABLE `account` ADD `google_id` VARCHAR(2000) CHARACTER SET utf32 COLLATE utf32_bin   NULL ");
            one_op("ALTER TABLE `account` ADD `last_challenge` VARCHAR(2000) CHARACTER SET utf32 COLLATE utf32_bin   NULL ");
            one_op("ALTER TABLE `account` ADD `acc_device_id` VARCHAR(2000) CHARACTER SET utf32 COLLATE utf32_bin   NULL ");



            // acc_sufix is NOT NULL with default 'C', so every existing account gets 'C';
            // offer.BIL_SUFIX uses the same one-letter default.
            bool a443 = one_op("ALTER TABLE `account` ADD `acc_sufix` VARCHAR(1) NOT NULL DEFAULT 'C'");

            // order_id here and bill_status below are nullable ints on bill, matching the last two
            // columns of the offer table.
            bool a49 = one_op("ALTER TABLE `bill` ADD `order_id` int   NULL DEFAULT NULL");
            bool a50 = one_op("ALTER TABLE `bill` ADD `bill_status` int   NULL DEFAULT NULL");
            one_op("ALTER TABLE `pos_group_material` ADD `mat_price_status` BOOLEAN NOT NULL DEFAULT TRUE");
            // Two statements in one batch add guid to pos_group and pos_group_material. The delete
            // triggers below copy OLD.guid into audit, so a row deleted while its guid is null
            // leaves an audit row with a null op_guid.
            one_op("ALTER TABLE `pos_group`ADD COLUMN `guid` VARCHAR(36) NULL;ALTER TABLE `pos_group_material`ADD COLUMN `guid` VARCHAR(36) NULL;           ");
            one_op("ALTER TABLE `pos_group_material` ADD `mat_price_status` BOOLEAN NOT NULL DEFAULT TRUE");
            // mat_status on pos_group_material is NOT NULL with default 0; price_status and sync
            // on setting_resturant follow the same pattern.
            bool a45 = one_op("ALTER TABLE `pos_group_material` ADD `mat_status` INT NOT NULL DEFAULT '0'  ");
            bool a446  = one_op("ALTER TABLE `setting_resturant` ADD `price_status` INT NOT NULL DEFAULT '0'  ");
            bool a447 = one_op("ALTER TABLE `setting_resturant` ADD `sync` INT NOT NULL DEFAULT '0'");
            // Failures of any single statement are ignored, because every call is independent.
            bool a46 = one_op("LTER TABLE `pos_group_material` DROP `mat_active`");
            // acc_visit on account, nullable utf32 text.
            bool a443_3 = one_op("ALTER TABLE `account` ADD `acc_visit` VARCHAR(200) CHARACTER SET utf32 COLLATE utf32_bin   NULL ");
              // Each delete on these tables records the row's guid in audit. The trigger is
              // dropped first, so re-creating it does not fail when it already exists.
              bool a347 = one_op("DROP TRIGGER IF EXISTS `pos_group_triger`; CREATE TRIGGER pos_group_triger AFTER DELETE ON pos_group\r\n FOR EACH ROW INSERT INTO  audit(\r\n        table_name,\r\n        op_guid,\r\n        op_by,\r\n        op_at\r\n    ) VALUES(\r\n        'pos_group',\r\n        OLD.guid,\r\n        CURRENT_USER(),\r\n        NOW()\r\n    )");
             // Each trigger writes one audit row per deleted row: the table name as a literal,
             // OLD.guid, CURRENT_USER() and NOW(). The audit table itself is created under the
             // version-73 gate further down.
             bool a367 = one_op("DROP TRIGGER IF EXISTS `pos_group_material_triger`; CREATE TRIGGER pos_group_material_triger AFTER DELETE ON pos_group_material\r\n FOR EACH ROW INSERT INTO  audit(\r\n        table_name,\r\n        op_guid,\r\n        op_by,\r\n        op_at\r\n    ) VALUES(\r\n        'pos_group_material',\r\n        OLD.guid,\r\n        CURRENT_USER(),\r\n        NOW()\r\n    )");
            // INT(200) sets display width only. The value range stays that of INT.
            one_op("ALTER TABLE `pos_group_material` CHANGE `mat_number` `mat_number` INT(200) NULL DEFAULT NULL;");
            // NOT NULL with defaults 600 and 1, so every existing form gets those values; the
            // sales-order form inserted under the version-67 gate writes the same 600 and 1.
            bool a456 = one_op("ALTER TABLE `setting_forms` ADD `pnl_material_width` INT NOT NULL DEFAULT '600'  ");
            bool a457 = one_op("ALTER TABLE `setting_forms` ADD `pnl_top_status` INT NOT NULL DEFAULT '1'  ");
            // mat_order is also selected by vw_material near the end, so it has to exist before
            // that view is created.
            one_op("ALTER TABLE `material` ADD `mat_order` VARCHAR(200) CHARACTER SET utf32 COLLATE utf32_bin   NULL ");
             
       
            
               // sync on pos_group and pos_group_material, NOT NULL with 0, beside the guid
               // columns that the delete triggers read.
               bool a58 = one_op("ALTER TABLE pos_group ADD sync INT NOT NULL DEFAULT 0");
               bool a466 = one_op("ALTER TABLE pos_group_material ADD sync INT NOT NULL DEFAULT 0");


            // Adds a default grid layout for each menu form only when the lookup finds no row with
            // that name. A database that already has the layout keeps its own.
            if (db_version < 61)
            {
                // Loads every setting_forms row once; each check below filters that DataTable in
                // memory with Select on form_name instead of sending a query per name.
                DataTable t = DAL.DAL_GENERAL.select("select * from setting_forms");
                // The layout text is a DevExpress grid layout for a 21-column material list. Six
                // columns are visible, in order: col_mat_name, col_mat_price1, col_mat_price3,
                // col_mat_price4, col_last_price and col_mat_balance; the others are stored hidden
                // with their widths. The row is saved for usr_id 1 with an empty print field list.
                if (t.Select("form_name='مشتريات_menu'").Length == 0)
                    one_op("INSERT INTO `setting_layout` (`FORM_NAME`, `usr_id`, `layout`, `print_desgn`, `selection_mode`, `id_pk`, `print_fields`, `header`) VALUES ('مشتريات_menu', '1', '<XtraSerializer version=\"1.0\" application=\"View\">\r\n <property name=\"#LayoutVersion\" />\r\n <property name=\"#LayoutScaleFactor\">@1,Width=1@1,Height=1</property>\r\n <property name=\"OptionsView\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"ColumnAutoWidth\">false</property>\r\n <property name=\"RowAutoHeight\">true</property>\r\n <property name=\"ShowGroupPanel\">false</property>\r\n <property name=\"ShowHorizontalLines\">False</property>\r\n <property name=\"ShowIndicator\">false</property>\r\n </property>\r\n <property name=\"ActiveFilterEnabled\">true</property>\r\n <property name=\"Columns\" iskey=\"true\" value=\"21\">\r\n <property name=\"Item1\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_id</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">20</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item2\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_number</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item3\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_parent_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item4\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_name</property>\r\n <property name=\"VisibleIndex\">0</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">273</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item5\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_full_name</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item6\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn19</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item7\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">mat_type</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item8\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_unit</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item9\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price1</property>\r\n <property name=\"VisibleIndex\">1</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item10\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price2</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item11\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price3</property>\r\n <property name=\"VisibleIndex\">2</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item12\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price4</property>\r\n <property name=\"VisibleIndex\">3</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item13\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_last_price</property>\r\n <property name=\"VisibleIndex\">4</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item14\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn6</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item15\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn7</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item16\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_cur_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item17\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_balance</property>\r\n <property name=\"VisibleIndex\">5</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item18\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn15</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item19\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn18</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item20\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_note</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item21\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn23</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">25</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n </property>\r\n <property name=\"GroupSummary\" iskey=\"true\" value=\"0\" />\r\n <property name=\"ActiveFilterString\" />\r\n <property name=\"GroupSummarySortInfoState\" />\r\n <property name=\"FindFilterText\" />\r\n <property name=\"FindPanelVisible\">false</property>\r\n</XtraSerializer>', NULL, '0', NULL, '', NULL)");

                // The same layout text is inserted for each of the remaining menu names, so a
                // change to the default grid has to be repeated in every copy.
                if (t.Select("form_name='مبيعات_menu'").Length == 0)
                {
                    bool a2929 = one_op("INSERT INTO `setting_layout` (`FORM_NAME`, `usr_id`, `layout`, `print_desgn`, `selection_mode`, `id_pk`, `print_fields`, `header`) VALUES ('مبيعات_menu', '1', '<XtraSerializer version=\"1.0\" application=\"View\">\r\n <property name=\"#LayoutVersion\" />\r\n <property name=\"#LayoutScaleFactor\">@1,Width=1@1,Height=1</property>\r\n <property name=\"OptionsView\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"ColumnAutoWidth\">false</property>\r\n <property name=\"RowAutoHeight\">true</property>\r\n <property name=\"ShowGroupPanel\">false</property>\r\n <property name=\"ShowHorizontalLines\">False</property>\r\n <property name=\"ShowIndicator\">false</property>\r\n </property>\r\n <property name=\"ActiveFilterEnabled\">true</property>\r\n <property name=\"Columns\" iskey=\"true\" value=\"21\">\r\n <property name=\"Item1\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_id</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">20</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item2\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_number</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item3\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_parent_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item4\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_name</property>\r\n <property name=\"VisibleIndex\">0</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">273</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item5\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_full_name</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item6\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn19</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item7\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">mat_type</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item8\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_unit</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item9\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price1</property>\r\n <property name=\"VisibleIndex\">1</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item10\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price2</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item11\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price3</property>\r\n <property name=\"VisibleIndex\">2</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item12\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price4</property>\r\n <property name=\"VisibleIndex\">3</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item13\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_last_price</property>\r\n <property name=\"VisibleIndex\">4</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item14\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn6</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item15\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn7</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item16\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_cur_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item17\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_balance</property>\r\n <property name=\"VisibleIndex\">5</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item18\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn15</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item19\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn18</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item20\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_note</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item21\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn23</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">25</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n </property>\r\n <property name=\"GroupSummary\" iskey=\"true\" value=\"0\" />\r\n <property name=\"ActiveFilterString\" />\r\n <property name=\"GroupSummarySortInfoState\" />\r\n <property name=\"FindFilterText\" />\r\n <property name=\"FindPanelVisible\">false</property>\r\n</XtraSerializer>', NULL, '0', NULL, '', NULL)");
                }
                if (t.Select("form_name='مردود مشتريات_menu'").Length == 0)
                {
                    bool a45555 = one_op("INSERT INTO `setting_layout` (`FORM_NAME`, `usr_id`, `layout`, `print_desgn`, `selection_mode`, `id_pk`, `print_fields`, `header`) VALUES ('مردود مشتريات_menu', '1', '<XtraSerializer version=\"1.0\" application=\"View\">\r\n <property name=\"#LayoutVersion\" />\r\n <property name=\"#LayoutScaleFactor\">@1,Width=1@1,Height=1</property>\r\n <property name=\"OptionsView\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"ColumnAutoWidth\">false</property>\r\n <property name=\"RowAutoHeight\">true</property>\r\n <property name=\"ShowGroupPanel\">false</property>\r\n <property name=\"ShowHorizontalLines\">False</property>\r\n <property name=\"ShowIndicator\">false</property>\r\n </property>\r\n <property name=\"ActiveFilterEnabled\">true</property>\r\n <property name=\"Columns\" iskey=\"true\" value=\"21\">\r\n <property name=\"Item1\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_id</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">20</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item2\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_number</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item3\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_parent_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item4\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_name</property>\r\n <property name=\"VisibleIndex\">0</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">273</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item5\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_full_name</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item6\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn19</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item7\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">mat_type</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item8\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_unit</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item9\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price1</property>\r\n <property name=\"VisibleIndex\">1</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item10\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price2</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item11\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price3</property>\r\n <property name=\"VisibleIndex\">2</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item12\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price4</property>\r\n <property name=\"VisibleIndex\">3</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item13\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_last_price</property>\r\n <property name=\"VisibleIndex\">4</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item14\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn6</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item15\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn7</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item16\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_cur_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item17\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_balance</property>\r\n <property name=\"VisibleIndex\">5</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item18\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn15</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item19\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn18</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item20\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_note</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item21\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn23</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">25</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n </property>\r\n <property name=\"GroupSummary\" iskey=\"true\" value=\"0\" />\r\n <property name=\"ActiveFilterString\" />\r\n <property name=\"GroupSummarySortInfoState\" />\r\n <property name=\"FindFilterText\" />\r\n <property name=\"FindPanelVisible\">false</property>\r\n</XtraSerializer>', NULL, '0', NULL, '', NULL)");
                }
                // This name is also the source the version-67 block copies from when it sets up
                // the sales-order menu layout.
                if (t.Select("form_name='طلبيات_menu'").Length == 0)
                {
                    bool aasas = one_op("INSERT INTO `setting_layout` (`FORM_NAME`, `usr_id`, `layout`, `print_desgn`, `selection_mode`, `id_pk`, `print_fields`, `header`) VALUES ('طلبيات_menu', '1', '<XtraSerializer version=\"1.0\" application=\"View\">\r\n <property name=\"#LayoutVersion\" />\r\n <property name=\"#LayoutScaleFactor\">@1,Width=1@1,Height=1</property>\r\n <property name=\"OptionsView\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"ColumnAutoWidth\">false</property>\r\n <property name=\"RowAutoHeight\">true</property>\r\n <property name=\"ShowGroupPanel\">false</property>\r\n <property name=\"ShowHorizontalLines\">False</property>\r\n <property name=\"ShowIndicator\">false</property>\r\n </property>\r\n <property name=\"ActiveFilterEnabled\">true</property>\r\n <property name=\"Columns\" iskey=\"true\" value=\"21\">\r\n <property name=\"Item1\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_id</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">20</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item2\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_number</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item3\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_parent_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item4\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_name</property>\r\n <property name=\"VisibleIndex\">0</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">273</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item5\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_full_name</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item6\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn19</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item7\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">mat_type</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item8\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_unit</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item9\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price1</property>\r\n <property name=\"VisibleIndex\">1</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item10\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price2</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item11\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price3</property>\r\n <property name=\"VisibleIndex\">2</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item12\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price4</property>\r\n <property name=\"VisibleIndex\">3</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item13\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_last_price</property>\r\n <property name=\"VisibleIndex\">4</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item14\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn6</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item15\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn7</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item16\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_cur_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item17\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_balance</property>\r\n <property name=\"VisibleIndex\">5</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item18\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn15</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item19\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn18</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item20\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_note</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item21\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn23</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">25</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n </property>\r\n <property name=\"GroupSummary\" iskey=\"true\" value=\"0\" />\r\n <property name=\"ActiveFilterString\" />\r\n <property name=\"GroupSummarySortInfoState\" />\r\n <property name=\"FindFilterText\" />\r\n <property name=\"FindPanelVisible\">false</property>\r\n</XtraSerializer>', NULL, '0', NULL, '', NULL)");

                }
                if (t.Select("form_name='ادخال_menu'").Length == 0)
                {
                    bool aas = one_op("INSERT INTO `setting_layout` (`FORM_NAME`, `usr_id`, `layout`, `print_desgn`, `selection_mode`, `id_pk`, `print_fields`, `header`) VALUES ('ادخال_menu', '1', '<XtraSerializer version=\"1.0\" application=\"View\">\r\n <property name=\"#LayoutVersion\" />\r\n <property name=\"#LayoutScaleFactor\">@1,Width=1@1,Height=1</property>\r\n <property name=\"OptionsView\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"ColumnAutoWidth\">false</property>\r\n <property name=\"RowAutoHeight\">true</property>\r\n <property name=\"ShowGroupPanel\">false</property>\r\n <property name=\"ShowHorizontalLines\">False</property>\r\n <property name=\"ShowIndicator\">false</property>\r\n </property>\r\n <property name=\"ActiveFilterEnabled\">true</property>\r\n <property name=\"Columns\" iskey=\"true\" value=\"21\">\r\n <property name=\"Item1\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_id</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">20</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item2\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_number</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item3\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_parent_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item4\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_name</property>\r\n <property name=\"VisibleIndex\">0</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">273</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item5\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_full_name</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item6\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn19</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item7\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">mat_type</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item8\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_unit</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item9\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price1</property>\r\n <property name=\"VisibleIndex\">1</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item10\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price2</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item11\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price3</property>\r\n <property name=\"VisibleIndex\">2</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item12\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price4</property>\r\n <property name=\"VisibleIndex\">3</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item13\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_last_price</property>\r\n <property name=\"VisibleIndex\">4</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item14\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn6</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item15\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn7</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item16\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_cur_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item17\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_balance</property>\r\n <property name=\"VisibleIndex\">5</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item18\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn15</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item19\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn18</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item20\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_note</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item21\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn23</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">25</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n </property>\r\n <property name=\"GroupSummary\" iskey=\"true\" value=\"0\" />\r\n <property name=\"ActiveFilterString\" />\r\n <property name=\"GroupSummarySortInfoState\" />\r\n <property name=\"FindFilterText\" />\r\n <property name=\"FindPanelVisible\">false</property>\r\n</XtraSerializer>', NULL, '0', NULL, '', NULL)");

                }
                    
                // The name here is a form class name rather than a menu caption; the layout text
                // is the same.
                if (t.Select("form_name='frm_Bill_Transction_menu'").Length == 0)
                                one_op("INSERT INTO `setting_layout` (`FORM_NAME`, `usr_id`, `layout`, `print_desgn`, `selection_mode`, `id_pk`, `print_fields`, `header`) VALUES ('frm_Bill_Transction_menu', '1', '<XtraSerializer version=\"1.0\" application=\"View\">\r\n <property name=\"#LayoutVersion\" />\r\n <property name=\"#LayoutScaleFactor\">@1,Width=1@1,Height=1</property>\r\n <property name=\"OptionsView\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"ColumnAutoWidth\">false</property>\r\n <property name=\"RowAutoHeight\">true</property>\r\n <property name=\"ShowGroupPanel\">false</property>\r\n <property name=\"ShowHorizontalLines\">False</property>\r\n <property name=\"ShowIndicator\">false</property>\r\n </property>\r\n <property name=\"ActiveFilterEnabled\">true</property>\r\n <property name=\"Columns\" iskey=\"true\" value=\"21\">\r\n <property name=\"Item1\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_id</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">20</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item2\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_number</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item3\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_parent_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item4\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_name</property>\r\n <property name=\"VisibleIndex\">0</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">273</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item5\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_full_name</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item6\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn19</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item7\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">mat_type</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item8\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_unit</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item9\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price1</property>\r\n <property name=\"VisibleIndex\">1</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item10\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price2</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item11\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price3</property>\r\n <property name=\"VisibleIndex\">2</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item12\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price4</property>\r\n <property name=\"VisibleIndex\">3</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item13\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_last_price</property>\r\n <property name=\"VisibleIndex\">4</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item14\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn6</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item15\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn7</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item16\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_cur_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item17\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_balance</property>\r\n <property name=\"VisibleIndex\">5</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item18\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn15</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item19\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn18</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item20\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_note</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item21\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn23</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">25</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n </property>\r\n <property name=\"GroupSummary\" iskey=\"true\" value=\"0\" />\r\n <property name=\"ActiveFilterString\" />\r\n <property name=\"GroupSummarySortInfoState\" />\r\n <property name=\"FindFilterText\" />\r\n <property name=\"FindPanelVisible\">false</property>\r\n</XtraSerializer>', NULL, '0', NULL, '', NULL)");
                if (t.Select("form_name='bill0_menu'").Length == 0)
                {
                    bool a8899 = one_op("INSERT INTO `setting_layout` (`FORM_NAME`, `usr_id`, `layout`, `print_desgn`, `selection_mode`, `id_pk`, `print_fields`, `header`) VALUES ('bill0_menu', '1', '<XtraSerializer version=\"1.0\" application=\"View\">\r\n <property name=\"#LayoutVersion\" />\r\n <property name=\"#LayoutScaleFactor\">@1,Width=1@1,Height=1</property>\r\n <property name=\"OptionsView\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"ColumnAutoWidth\">false</property>\r\n <property name=\"RowAutoHeight\">true</property>\r\n <property name=\"ShowGroupPanel\">false</property>\r\n <property name=\"ShowHorizontalLines\">False</property>\r\n <property name=\"ShowIndicator\">false</property>\r\n </property>\r\n <property name=\"ActiveFilterEnabled\">true</property>\r\n <property name=\"Columns\" iskey=\"true\" value=\"21\">\r\n <property name=\"Item1\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_id</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">20</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item2\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_number</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item3\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_parent_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item4\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_name</property>\r\n <property name=\"VisibleIndex\">0</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">273</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item5\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_full_name</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item6\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn19</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item7\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">mat_type</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item8\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_unit</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item9\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price1</property>\r\n <property name=\"VisibleIndex\">1</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item10\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price2</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item11\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price3</property>\r\n <property name=\"VisibleIndex\">2</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item12\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price4</property>\r\n <property name=\"VisibleIndex\">3</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item13\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_last_price</property>\r\n <property name=\"VisibleIndex\">4</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item14\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn6</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item15\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn7</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item16\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_cur_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item17\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_balance</property>\r\n <property name=\"VisibleIndex\">5</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item18\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn15</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item19\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn18</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item20\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_note</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item21\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn23</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">25</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n </property>\r\n <property name=\"GroupSummary\" iskey=\"true\" value=\"0\" />\r\n <property name=\"ActiveFilterString\" />\r\n <property name=\"GroupSummarySortInfoState\" />\r\n <property name=\"FindFilterText\" />\r\n <property name=\"FindPanelVisible\">false</property>\r\n</XtraSerializer>', NULL, '0', NULL, '', NULL)");
                }
                if (t.Select("form_name='مردود مبيعات_menu'").Length == 0)
                {
                    bool a445 = one_op("INSERT INTO `setting_layout` (`FORM_NAME`, `usr_id`, `layout`, `print_desgn`, `selection_mode`, `id_pk`, `print_fields`, `header`) VALUES ('مردود مبيعات_menu', '1', '<XtraSerializer version=\"1.0\" application=\"View\">\r\n <property name=\"#LayoutVersion\" />\r\n <property name=\"#LayoutScaleFactor\">@1,Width=1@1,Height=1</property>\r\n <property name=\"OptionsView\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"ColumnAutoWidth\">false</property>\r\n <property name=\"RowAutoHeight\">true</property>\r\n <property name=\"ShowGroupPanel\">false</property>\r\n <property name=\"ShowHorizontalLines\">False</property>\r\n <property name=\"ShowIndicator\">false</property>\r\n </property>\r\n <property name=\"ActiveFilterEnabled\">true</property>\r\n <property name=\"Columns\" iskey=\"true\" value=\"21\">\r\n <property name=\"Item1\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_id</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">20</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item2\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_number</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item3\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_parent_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item4\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_name</property>\r\n <property name=\"VisibleIndex\">0</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">273</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item5\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_full_name</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item6\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn19</property>\r\n <property name=\"Width\">120</property>\r\n <property name=\"MinWidth\">120</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item7\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">mat_type</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item8\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_unit</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item9\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price1</property>\r\n <property name=\"VisibleIndex\">1</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item10\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price2</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item11\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price3</property>\r\n <property name=\"VisibleIndex\">2</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item12\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_price4</property>\r\n <property name=\"VisibleIndex\">3</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item13\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_last_price</property>\r\n <property name=\"VisibleIndex\">4</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item14\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn6</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item15\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn7</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item16\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_cur_name</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item17\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_balance</property>\r\n <property name=\"VisibleIndex\">5</property>\r\n <property name=\"Visible\">true</property>\r\n <property name=\"Width\">75</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item18\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn15</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item19\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn18</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item20\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">col_mat_note</property>\r\n <property name=\"Width\">60</property>\r\n <property name=\"MinWidth\">60</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n <property name=\"Item21\" isnull=\"true\" iskey=\"true\">\r\n <property name=\"Name\">gridColumn23</property>\r\n <property name=\"Width\">94</property>\r\n <property name=\"MinWidth\">25</property>\r\n <property name=\"MaxWidth\">0</property>\r\n </property>\r\n </property>\r\n <property name=\"GroupSummary\" iskey=\"true\" value=\"0\" />\r\n <property name=\"ActiveFilterString\" />\r\n <property name=\"GroupSummarySortInfoState\" />\r\n <property name=\"FindFilterText\" />\r\n <property name=\"FindPanelVisible\">false</property>\r\n</XtraSerializer>', NULL, '0', NULL, '', NULL)");
                }

            }


            // Adds the serial columns motor and color, then fills color per row with as many
            // commas as the row's sn holds. Example: sn "a,b,c" has 2 commas, so ",," is used,
            // which keeps one empty slot per serial.
            if (db_version < 59)
            {
                // motor and color are NOT NULL without a default, so MySQL gives every existing
                // serial row an empty string when the column is added.
                bool w140 = one_op("ALTER TABLE `bill_details_serial` ADD `motor` VARCHAR(2000) NOT NULL ");
                one_op(" ALTER TABLE `bill_details_serial` ADD `color` VARCHAR(2000) NOT NULL  ");

                // Widens MAT_CODE to 2000 characters with binary collation and lets it be null;
                // the utf8 conversion near the end changes its collation with the rest of
                // material.
                bool w1300 = one_op("ALTER TABLE `material` CHANGE `MAT_CODE` `MAT_CODE` VARCHAR(2000) CHARACTER SET utf8mb3 COLLATE utf8mb3_bin NULL DEFAULT NULL;");
                // Comma count = length of sn minus its length with the commas removed. For "a,b,c"
                // that is 5 - 3 = 2.
                DataTable wt = DAL.DAL_GENERAL.select("SELECT id,    CHAR_LENGTH(sn) - CHAR_LENGTH(REPLACE(sn, ',', '')) AS comma_count FROM    bill_details_serial; ");
                // One update per serial row, keyed by id; a row whose sn has no commas gets an
                // empty append.
                foreach (DataRow row in wt.Rows)
                {
                    string append = "";
                    for (int xx = 0; xx < Convert.ToInt32(row["comma_count"]); xx++)
                        append = append + ",";
                    bool a = one_op("update bill_details_serial set color='" + append + "','" + append + "' where id=" + row["id"]?.ToString());


                }

                // create_date is NOT NULL with CURRENT_TIMESTAMP, so existing lines all receive
                // the time of this ALTER and new lines their insert time.
                one_op("ALTER TABLE `pos_bill_details` ADD `create_date` timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP  ");

                bool a3110 = one_op("ALTER TABLE `pos_bill_details` ADD `print_status` int NOT NULL DEFAULT 0 ");
            }


            if (db_version < 72)
            {

                // Deletes the saved account-tree layout, so the screen starts again from its
                // default.
                bool aaa = one_op("DELETE FROM `setting_layout` WHERE  FORM_NAME='Frm_Accounts_Tree'");
            }

            // Adds the pos_keyboard setting to config.mdb with value "0", only when no row with
            // that name exists. An existing value is left alone.
            if (db_version <71)
            {
                try
                {
                    // Checks the Access settings table for a pos_keyboard row first. The read has
                    // its own try so the connection is closed whether it succeeds or not, and any
                    // failure in the read or the insert ends this block silently while the update
                    // goes on.
                    DataTable dt = new DataTable();
                    OleDbConnection con2 = new OleDbConnection();
                    con2.ConnectionString = DAL.DAL_GENERAL.Access_str_connection_string;
                    try
                    {
                        con2.Open();
                        OleDbDataAdapter oda = new OleDbDataAdapter("select *  from settings where set_name='pos_keyboard'", con2);
                        int x = oda.Fill(dt);
                    }
                    catch (Exception ex)
                    {

                        // Rethrows to the outer catch, so the insert below is skipped when the
                        // read fails.
                        throw ex;
                    }
                    finally
                    {
                        con2.Close();
                    }
                    // No row found means the setting was never stored; one row with value "0" is
                    // added.
                    if (dt.Rows.Count == 0)
                    {
                        // The same connection object is opened again for the insert after the
                        // finally block closed it.
                        con2.Open();
                        // As with the form_setting inserts, OleDb matches these parameters by
                        // position: set_name first, then set_value.
                        OleDbCommand cmd = new OleDbCommand("insert into settings (set_name,set_value)values(@set_name,@set_value) ", con2);
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.Parameters.AddWithValue("@set_name", "pos_keyboard");
                        cmd.Parameters.AddWithValue("@set_value", "0");

                        cmd.ExecuteNonQuery();
                        con2.Close();
                    }
                }
                catch (Exception wqe)
                {

                }

            }



            // Moves the charge 2 and charge 3 amounts into bill_out rows. bil_charg first takes
            // the sum of all three charges. Example: 10 + 5 + 3 makes bil_charg 18.
            if (db_version < 70)
            {

                // Charge lines per bill: an amount, two accounts, a note and an active flag, keyed
                // by an auto-increment det_id. bil_id has no foreign key to bill.
                one_op("CREATE TABLE `bill_out` (\r\n  `det_id` int(11) NOT NULL,\r\n  `det_amount` DECIMAL(18,2) NOT NULL,\r\n  `acc_id` int(11) NOT NULL,\r\n  `acc_id2` int(11) NOT NULL,\r\n  `det_note` varchar(300) CHARACTER SET utf16 COLLATE utf16_bin NOT NULL,\r\n  `det_active` tinyint(1) NOT NULL DEFAULT '0',\r\n    `bil_id` int(11) NOT NULL\r\n) ENGINE = InnoDB DEFAULT CHARSET = utf8mb4 COLLATE = utf8mb4_unicode_ci;\r\n\r\n\r\n                ALTER TABLE `bill_out`\r\n  ADD PRIMARY KEY(`det_id`);\r\n\r\n\r\n                ALTER TABLE `bill_out`\r\n  MODIFY `det_id` int(11) NOT NULL AUTO_INCREMENT; ");

                //-**************************** نقل قيم عمولات التوصيل و الاكسترا و الجمارك اذا وجد الى جدول عمولات الفاتورة
                bool aa0 = one_op("update bill set bil_charg=bil_charg+bil_charg2+bil_charg3");
                // bil_charg2 and bil_charg3 keep their values after the sum, so this select still
                // finds the second and third charges to copy. A bill whose only charge is the
                // first comes back too but yields no bill_out row, since only charges 3 and 2 are
                // copied. The sum is not added twice, because the version is stamped later in this
                // run.
                DataTable tx = DAL.DAL_GENERAL.select("select * from bill where bil_charg<>0 or bil_charg2<>0 or bil_charg3<>0");
                // One MySqlConnection serves every insert in the loop; it is opened before and
                // closed after each ExecuteNonQuery.
                MySqlConnection con = new MySqlConnection();
                con.ConnectionString = DAL.DAL_GENERAL.str_connection_string;
                foreach (DataRow row in tx.Rows)
                {
                    // One bill_out row per non-zero charge, carrying that charge's account pair. A
                    // charge of zero adds no row. The connection is opened and closed around each
                    // insert.
                    if (decimal.Parse(row["bil_charg3"].ToString()) != 0)
                    {
                        string sql2 = "insert into bill_out (BIL_ID,acc_id,acc_id2,det_amount,det_active,det_note)values(@BIL_ID,@acc_id,@acc_id2,@det_amount,@det_active,@det_note)";
                        MySqlCommand cmd2 = new MySqlCommand(sql2, con);
                        cmd2.CommandType = System.Data.CommandType.Text;
                        cmd2.Parameters.AddWithValue("@BIL_ID", row["bil_id"]);
                        // acc_id takes the charge's own account and acc_id2 its _SIDE account;
                        // det_active 0 and an empty note are fixed for every copied row.
                        cmd2.Parameters.AddWithValue("@acc_id", row["ACC_ID_charg3"]);
                        cmd2.Parameters.AddWithValue("@acc_id2", row["ACC_ID_charg3_SIDE"]);
                        cmd2.Parameters.AddWithValue("@det_amount", row["bil_charg3"]);
                        cmd2.Parameters.AddWithValue("@det_active", 0);
                        cmd2.Parameters.AddWithValue("@det_note", "");
                        con.Open();
                        int cc = cmd2.ExecuteNonQuery();
                        con.Close();
                    }
                    // Same insert for charge 2 with its own account pair. For a bill with both,
                    // charge 3 is inserted first and so gets the lower det_id.
                    if (decimal.Parse(row["bil_charg2"].ToString()) != 0)
                    {
                        string sql2 = "insert into bill_out (BIL_ID,acc_id,acc_id2,det_amount,det_active,det_note)values(@BIL_ID,@acc_id,@acc_id2,@det_amount,@det_active,@det_note)";
                        MySqlCommand cmd2 = new MySqlCommand(sql2, con);
                        cmd2.CommandType = System.Data.CommandType.Text;
                        cmd2.Parameters.AddWithValue("@BIL_ID", row["bil_id"]);
                        cmd2.Parameters.AddWithValue("@acc_id", row["ACC_ID_charg2"]);
                        cmd2.Parameters.AddWithValue("@acc_id2", row["ACC_ID_charg2_SIDE"]);
                        cmd2.Parameters.AddWithValue("@det_amount", row["bil_charg2"]);
                        cmd2.Parameters.AddWithValue("@det_active", 0);
                        cmd2.Parameters.AddWithValue("@det_note", "");
                        con.Open();
                        int cc = cmd2.ExecuteNonQuery();
                        con.Close();
                    }
                }
            }
            // Moves point bills and their reversals from account 4 to account 1. This runs on
            // every start.
            bool aa = one_op("update bill set acc_id=1 where acc_id=4 and bil_kind in('bill_point','undo_bill_point')");
            // Deletes debit headers that have no detail rows. deb_id 1 is always kept.
            one_op("delete from debit where deb_id<>1 and deb_id not in(select deb_id from debit_details);");
            // attachment_path on settings becomes long utf32 text, nullable.
            one_op("ALTER TABLE `settings` CHANGE `attachment_path` `attachment_path` VARCHAR(2000) CHARACTER SET utf32 COLLATE utf32_bin NULL DEFAULT NULL;");
            // jard_cur_price on bill keeps 11 decimals, the same precision the offer table uses.
            one_op("ALTER TABLE `bill` CHANGE `jard_cur_price` `jard_cur_price` DECIMAL(18,11) NULL DEFAULT NULL;");

            // Renames permissions from a kind prefix to the form id of that kind. Each lookup
            // reads Rows[0] and throws when no form of that kind exists. The exception then leaves
            // the method.
            if (db_version < 57)
            {
                /////***************************تعديل اسماء الصلاحيات
                DataTable tt = DAL.DAL_GENERAL.select("select * from  user_permissions where per_name like 'sell_%'");
                // setting_forms can hold several forms of one kind; Rows[0] takes whichever row
                // the query returns first, and the cast expects the value to come back as an int.
                int form_id = (int)DAL.DAL_GENERAL.select("select form_id from setting_forms where form_kind='sell'").Rows[0][0];
                bool aqa = one_op("update user_permissions set per_name=REPLACE(per_name, 'sell_', " + form_id + " '_')");

                // Pharmacy builds skip the undo_sell rename.
                if (DAL.DAL_GENERAL.version_type != "pharmcey")
                {
                    form_id = (int)DAL.DAL_GENERAL.select("select form_id from setting_forms where form_kind='undo_sell'").Rows[0][0];
                    bool aqa2 = one_op("update user_permissions set per_name=REPLACE(per_name, 'undo_sell_', " + form_id + " '_')");
                }

                // buy, input, output, debit and debit_box follow the same pattern as sell, each
                // with its own form_kind lookup and prefix.
                form_id = (int)DAL.DAL_GENERAL.select("select form_id from setting_forms where form_kind='buy'").Rows[0][0];
                bool aqa3 = one_op("update user_permissions set per_name=REPLACE(per_name, 'buy_', " + form_id + " '_')");

                form_id = (int)DAL.DAL_GENERAL.select("select form_id from setting_forms where form_kind='input'").Rows[0][0];
                bool aqa4 = one_op("update user_permissions set per_name=REPLACE(per_name, 'input_', " + form_id + " '_')");

                form_id = (int)DAL.DAL_GENERAL.select("select form_id from setting_forms where form_kind='output'").Rows[0][0];
                one_op("update user_permissions set per_name=REPLACE(per_name, 'output_', " + form_id + " '_')");

                form_id = (int)DAL.DAL_GENERAL.select("select form_id from setting_forms where form_kind='debit'").Rows[0][0];
                bool aqa5 = one_op("update user_permissions set per_name=REPLACE(per_name, 'debit_', " + form_id + " '_')");


                form_id = (int)DAL.DAL_GENERAL.select("select form_id from setting_forms where form_kind='debit_box'").Rows[0][0];
                one_op("update user_permissions set per_name=REPLACE(per_name, 'debit_box_', " + form_id + " '_')");



            }
           

            // mat_active on pos_group_material is BOOLEAN NOT NULL with TRUE, so every existing
            // group item reads as active.
            bool aa4 = one_op("ALTER TABLE `pos_group_material` ADD `mat_active` BOOLEAN NOT NULL DEFAULT TRUE ");
            // Bills with no user are assigned user 1; bills that already have a user are left
            // alone.
            bool aa5 = one_op("update bill set usr_id=1 where usr_id is null ");

            // deb_time gets CURRENT_TIMESTAMP for new debits, and every existing debit receives
            // the time this ALTER runs.
            bool aa6 = one_op("ALTER TABLE `debit` ADD `deb_time` TIMESTAMP NOT NULL DEFAULT CURRENT_TIMESTAMP");

            // Stamps the running application version. Version gates on the next start then skip
            // what this run has already handled.
            bool aa7 = one_op("update settings set app_ver=" + DAL.DAL_GENERAL.app_version.ToString());
            // Gives temp_formid_sell an auto-increment primary key, as was done for settings;
            // vw_material_sell filters on this table's form_id.
            bool aa8 = one_op("ALTER TABLE `temp_formid_sell` CHANGE `id` `id` INT(11) NOT NULL AUTO_INCREMENT, add PRIMARY KEY (`id`);");

            // Makes four contract columns nullable. The three foreign keys to account added under
            // the version-69 gate stay valid, since a null column needs no match.
            bool aa9 = one_op("ALTER TABLE `contract` CHANGE `cnt_id` `cnt_id` INT(11) NULL DEFAULT NULL");
            bool aa10 = one_op("ALTER TABLE `contract` CHANGE `ACC_PROJECT` `ACC_PROJECT` INT(11) NULL DEFAULT NULL;");
            bool aa11 = one_op("ALTER TABLE `contract` CHANGE `ACC_CLIENT` `ACC_CLIENT` INT(11) NULL DEFAULT NULL;");
            bool aa12 = one_op("ALTER TABLE `contract` CHANGE `ACC_BOX` `ACC_BOX` INT(11) NULL DEFAULT NULL;");
            // Makes account columns nullable before the -1 values are turned into null at 738. The
            // reverse order would fail on NOT NULL columns.
            bool aa13 = one_op("ALTER TABLE `settings_form` CHANGE `acc_id_bill` `acc_id_bill` INT(11) NULL DEFAULT NULL;");
            one_op("ALTER TABLE `settings_form` CHANGE `acc_id_charg1` `acc_id_charg1` INT(11) NULL DEFAULT NULL;");
            one_op("ALTER TABLE `settings_form` CHANGE `acc_id_charg2` `acc_id_charg2` INT(11) NULL DEFAULT NULL;");
            bool aa14 = one_op("ALTER TABLE `settings_form` CHANGE `acc_id_charg3` `acc_id_charg3` INT(11) NULL DEFAULT NULL;");
            one_op("ALTER TABLE `settings_form` CHANGE `acc_id_charg1_side` `acc_id_charg1_side` INT(11) NULL DEFAULT NULL;");
            bool aa15 = one_op("ALTER TABLE `settings_form` CHANGE `acc_id_charg2_side` `acc_id_charg2_side` INT(11) NULL DEFAULT NULL;");
            one_op("ALTER TABLE `settings_form` CHANGE `acc_id_charg3_side` `acc_id_charg3_side` INT(11) NULL DEFAULT NULL;");
            one_op("ALTER TABLE `settings_form` CHANGE `ACC_ID_CLIENT` `ACC_ID_CLIENT` INT(11) NULL DEFAULT NULL;");
            bool aa16 = one_op("ALTER TABLE `settings_form` CHANGE `acc_id_discount` `acc_id_discount` INT(11) NULL DEFAULT NULL;");
            bool aa17 = one_op("ALTER TABLE `settings_form` CHANGE `acc_id_extra` `acc_id_extra` INT(11) NULL DEFAULT NULL;");
            one_op("ALTER TABLE `settings_form` CHANGE `acc_id_cost` `acc_id_cost` INT(11) NULL DEFAULT NULL;");
            bool aa18 = one_op("ALTER TABLE `settings_form` CHANGE `acc_id_cach` `acc_id_cach` INT(11) NULL DEFAULT NULL;");
            one_op("ALTER TABLE `settings_form` CHANGE `ACC_ID` `ACC_ID` INT(11) NULL DEFAULT NULL;");
            // -1 meant "no account". After this, null carries that meaning in settings_form.
            one_op("update settings_form set acc_id_cach=null where acc_id_cach=-1");
            // Each update matches only -1, so running it again changes nothing; columns that
            // already hold null or a real account id are kept.
            bool xx1 = one_op("update settings_form set acc_id_discount=null where acc_id_discount=-1");
            one_op("update settings_form set acc_id_extra=null where acc_id_extra=-1");
            bool xx2 = one_op("update settings_form set ACC_ID=null where ACC_ID=-1");
            bool xx3 = one_op("update settings_form set acc_id_bill=null where acc_id_bill=-1");
            bool xx4 = one_op("update settings_form set acc_id_charg1=null where acc_id_charg1=-1");
            bool xx5 = one_op("update settings_form set acc_id_charg2=null where acc_id_charg2=-1");
            one_op("update settings_form set acc_id_charg3=null where acc_id_charg3=-1");
            one_op("update settings_form set acc_id_charg1_side=null where acc_id_charg1_side=-1");
            bool xx6 = one_op("update settings_form set acc_id_charg2_side=null where acc_id_charg2_side=-1");
            bool xx7 = one_op("update settings_form set acc_id_charg3_side=null where acc_id_charg3_side=-1");
            bool xx8 = one_op("update settings_form set ACC_ID_CLIENT=null where ACC_ID_CLIENT=-1");
            bool xx9 = one_op("update settings_form set acc_id_discount=null where acc_id_discount=-1");
            bool xx10 = one_op("update settings_form set acc_id_extra=null where acc_id_extra=-1");
            bool xx11 = one_op("update settings_form set acc_id_cost=null where acc_id_cost=-1");
           


          
                // Converts the main tables to utf8 with general collation, so joins and
                // comparisons between them use the same collation.
                one_op("ALTER TABLE account CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\n ALTER TABLE material CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE bill_out CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE bill_details_serial CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE bill_details CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE bill CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE debit_details CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE delete_debit_details CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE delete_debit CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE delete_bill_details CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE delete_bill CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE debit_def CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE debit CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE debit_details CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE dt_store CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE dt_saleman CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE dt_path CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE dt_department CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE dt_currency2 CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE dt_currency CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE dt_center_partner CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE dt_center CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE dt_category_account CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;\r\nALTER TABLE delete_bill_details CONVERT TO CHARACTER SET utf8 COLLATE utf8_general_ci;");

            // Indexes for the bill/detail balance queries and for debit balances by account and
            // currency. These are plain CREATE INDEX statements, so on later runs they hit
            // existing names.
            one_op("-- Speed up Bill Details / Material Balance\r\nCREATE INDEX idx_bill_kind_date ON bill (BIL_KIND, BIL_DATE);\r\nCREATE INDEX idx_bill_details_mat_str ON bill_details (MAT_ID, STR_ID, det_quntity);\r\n\r\n-- Speed up Debit / Account Balances\r\nCREATE INDEX idx_debit_details_acc_cur ON debit_details (ACC_ID, CUR_ID, det_loaner, det_maduin);\r\n\r\n-- Speed up Joins on Form IDs\r\nCREATE INDEX idx_bill_form_id ON bill (form_id);");
            // mat_image and acc_image are dropped on every start; vw_material reads mat_has_image,
            // not mat_image.
            bool a2365 = one_op("ALTER TABLE `material` DROP `mat_image`;");
            bool a2366 = one_op("ALTER TABLE `account` DROP `acc_image`;");
            if (db_version < 73)
            {

                // Audit table used by the delete triggers created at 506 and 507.
                bool a35 = one_op("CREATE TABLE `audit` (\r\n  `audit_id` int NOT NULL,\r\n  `table_name` varchar(100) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci NOT NULL,\r\n  `op_guid` varchar(36) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci DEFAULT NULL,\r\n  `op_type` varchar(200) CHARACTER SET utf8mb4 COLLATE utf8mb4_bin DEFAULT NULL,\r\n  `op_by` varchar(100) CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci DEFAULT NULL,\r\n  `op_at` timestamp NOT NULL DEFAULT CURRENT_TIMESTAMP,\r\n  `op_id` int DEFAULT NULL,\r\n  `sync` int NOT NULL DEFAULT '0'\r\n) ENGINE = InnoDB DEFAULT CHARSET = utf8mb4 COLLATE = utf8mb4_unicode_ci;\r\n\r\n\r\n            ALTER TABLE `audit`\r\n  ADD PRIMARY KEY(`audit_id`);\r\n\r\n\r\n            ALTER TABLE `audit`\r\n  MODIFY `audit_id` int NOT NULL AUTO_INCREMENT; ");


            }
            // Removes the older triggers on bills, debits, accounts and materials. Only the
            // pos_group triggers stay.
            bool a36668 = one_op("DROP TRIGGER IF EXISTS `bill_triger`;");
            // IF EXISTS makes each drop harmless when the trigger is already gone, so these
            // statements can run on every start.
            one_op("DROP TRIGGER IF EXISTS `bill_detials_triger`;");
            bool a36669 = one_op("DROP TRIGGER IF EXISTS `debit_triger`;");
            bool a3666910 = one_op("DROP TRIGGER IF EXISTS `debit_details_triger`; ");
            bool a3666911 = one_op("DROP TRIGGER IF EXISTS `account_triger`; ");
            bool a3666912 = one_op("DROP TRIGGER IF EXISTS `material_triger`; ");

            // Same nullable change as for settings_form, now on the setting_forms account columns.
            bool a261 = one_op("ALTER TABLE `setting_forms` CHANGE `acc_id_charg1` `acc_id_charg1` INT NULL DEFAULT NULL;");
            bool a2612 = one_op("ALTER TABLE `setting_forms` CHANGE `acc_id_charg2` `acc_id_charg2` INT NULL DEFAULT NULL;");
            bool a2613 = one_op("ALTER TABLE `setting_forms` CHANGE `acc_id_charg3` `acc_id_charg3` INT NULL DEFAULT NULL;");
            bool a2614 = one_op("ALTER TABLE `setting_forms` CHANGE `acc_id_charg1_side` `acc_id_charg1_side` INT NULL DEFAULT NULL;");
            one_op("ALTER TABLE `setting_forms` CHANGE `acc_id_charg2_side` `acc_id_charg2_side` INT NULL DEFAULT NULL;");
            one_op("ALTER TABLE `setting_forms` CHANGE `acc_id_charg3_side` `acc_id_charg3_side` INT NULL DEFAULT NULL;");
            bool a2615 = one_op("ALTER TABLE `setting_forms` CHANGE `acc_id_client` `acc_id_client` INT NULL DEFAULT NULL;");
            one_op("ALTER TABLE `setting_forms` CHANGE `acc_id_cost` `acc_id_cost` INT NULL DEFAULT NULL;");
            bool a2616 = one_op("ALTER TABLE `setting_forms` CHANGE `acc_id_discount` `acc_id_discount` INT NULL DEFAULT NULL;");
            one_op("ALTER TABLE `setting_forms` CHANGE `acc_id_extra` `acc_id_extra` INT NULL DEFAULT NULL;");
            bool a2617 = one_op("ALTER TABLE `setting_forms` CHANGE `acc_id` `acc_id` INT NULL DEFAULT NULL;");
            // Same -1 to null conversion for setting_forms. It must follow the CHANGE statements
            // above it, which make those columns nullable.
            bool a2619 = one_op("update setting_forms set acc_id_bill=null where acc_id_bill=-1;\r\nupdate setting_forms set acc_id_cach=null where acc_id_cach =-1;\r\n \r\nupdate setting_forms set acc_id_charg2=null where acc_id_charg2 =-1;\r\nupdate setting_forms set acc_id_charg3=null where acc_id_charg3=-1;\r\nupdate setting_forms set acc_id_charg1_side=null where acc_id_charg1_side =-1 ;\r\nupdate setting_forms set acc_id_charg2_side=null where acc_id_charg2_side=-1;\r\nupdate setting_forms set acc_id_charg3_side=null where acc_id_charg3_side =-1;\r\n\r\nupdate setting_forms set acc_id_client=null where acc_id_client =-1;\r\nupdate setting_forms set acc_id_cost=null where acc_id_cost =-1;\r\nupdate setting_forms set acc_id_discount=null where acc_id_discount=-1;\r\nupdate setting_forms set acc_id_extra=null where acc_id_extra =-1;\r\nupdate setting_forms set acc_id =null where acc_id =-1;");
            // Balance per account = sum(det_loaner * CUR_PRICE) - sum(det_maduin * CUR_PRICE).
            // Example: credit 100 at rate 1 and debit 30 at rate 2 give 100 - 60 = 40.
            bool a27750 = one_op("CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW balance_now  AS  select debit_details.ACC_ID AS ACC_ID,(sum((debit_details.det_loaner * debit_details.CUR_PRICE)) - sum((debit_details.det_maduin * debit_details.CUR_PRICE))) AS balance from (debit_details join account on((account.ACC_ID = debit_details.ACC_ID))) group by account.ACC_ID ;");
            // These views read the filter rows that the calling report writes to temp_formid,
            // query_date, temp_store, temp_acc and temp_formid_sell. They return nothing useful
            // when those tables are empty.
            bool aa2772 = one_op("CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW latest_bill AS\r\nSELECT\r\n    `bd`.`MAT_ID` AS `MAT_ID`,\r\n    MAX(`b`.`BIL_DATE`) AS `max_bil_date`\r\nFROM\r\n    (\r\n        `bill` `b`\r\n    JOIN `bill_details` `bd`\r\n    ON\r\n        ((`b`.`BIL_ID` = `bd`.`BIL_ID`))\r\n    )\r\nWHERE\r\n    `b`.`form_id` IN (\r\n    SELECT\r\n       `temp_formid`.`form_id`\r\n    FROM\r\n        `temp_formid`\r\n)\r\nGROUP BY\r\n    `bd`.`MAT_ID`;");
            // Like latest_bill, but bills are also limited to dates on or before query_date.parm2,
            // and the form filter is a join rather than IN. query_date is joined with no key, so
            // each of its rows is tested: with one row the bound is simply parm2, with several a
            // bill counts when any row allows it. v1_to_date reads this view to find each
            // material's latest bill.
            bool aa27723 = one_op("CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW latest_bill_dates AS\r\nSELECT \r\n    `bd`.`MAT_ID` AS `MAT_ID`, \r\n    MAX(`b`.`BIL_DATE`) AS `max_bil_date` \r\nFROM `bill` `b` \r\nJOIN `bill_details` `bd` ON `b`.`BIL_ID` = `bd`.`BIL_ID`\r\nJOIN `temp_formid` `tf` ON `b`.`form_id` = `tf`.`form_id`\r\nJOIN `query_date` `qd` ON `b`.`BIL_DATE` <= `qd`.`parm2`\r\nGROUP BY `bd`.`MAT_ID`;\r\n ");
            // Picks, for each material, the detail rows from the bill dated
            // latest_bill.max_bil_date. It converts cost and price to the jard currency and to the
            // local currency, where CUR_ID 0 means the price is already local.
            bool a27700 = one_op("CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW v1 AS\r\n SELECT\r\n    `bd`.`MAT_ID` AS `mat_id`,\r\n    `bd`.`DET_NUM` AS `det_num`,\r\n    `b`.`CUR_ID` AS `cur_id`,\r\n    `b`.`cur_price` AS `cur_price`,\r\n    `b`.`BIL_ID` AS `BIL_ID`,\r\n    CAST(`b`.`BIL_DATE` AS DATE) AS `bil_date`,\r\n    (\r\n        CASE WHEN(`b`.`CUR_ID` = `b`.`jard_cur_id`) THEN `bd`.`det_cost` WHEN(`b`.`CUR_ID` = 0) THEN(`bd`.`det_cost` / `b`.`jard_cur_price`) ELSE(\r\n            (`bd`.`det_cost` * `b`.`cur_price`) / `b`.`jard_cur_price`\r\n        )\r\n    END\r\n) AS `det_cost_dolar`,\r\n(\r\n    CASE WHEN(`b`.`CUR_ID` = `b`.`jard_cur_id`) THEN `bd`.`det_single_price` WHEN(`b`.`CUR_ID` = 0) THEN(\r\n        `bd`.`det_single_price` / `b`.`jard_cur_price`\r\n    ) ELSE(\r\n        (\r\n            `bd`.`det_single_price` * `b`.`cur_price`\r\n        ) / `b`.`jard_cur_price`\r\n    )\r\nEND\r\n) AS `det_single_price_dolar`,\r\n(\r\n    CASE WHEN(`b`.`CUR_ID` = 0) THEN `bd`.`det_cost` ELSE(`bd`.`det_cost` * `b`.`cur_price`)\r\nEND\r\n) AS `det_cost_syr`,\r\n(\r\n    CASE WHEN(`b`.`CUR_ID` = 0) THEN `bd`.`det_single_price` ELSE(\r\n        `bd`.`det_single_price` * `b`.`cur_price`\r\n    )\r\nEND\r\n) AS `det_single_price_syr`,\r\n`a`.`ACC_NAME` AS `ACC_NAME`\r\nFROM\r\n    (\r\n        (\r\n            (\r\n               `bill` `b`\r\n            JOIN `bill_details` `bd`\r\n            ON\r\n                ((`b`.`BIL_ID` = `bd`.`BIL_ID`))\r\n            )\r\n        JOIN `account` `a`\r\n        ON\r\n            ((`b`.`ACC_ID` = `a`.`ACC_ID`))\r\n        )\r\n    JOIN `latest_bill` `latest`\r\n    ON\r\n        (\r\n            (\r\n                (`bd`.`MAT_ID` = `latest`.`MAT_ID`) AND(\r\n                    `b`.`BIL_DATE` = `latest`.`max_bil_date`\r\n                )\r\n            )\r\n        )\r\n    )\r\nWHERE\r\n    `b`.`form_id` IN(\r\n    SELECT\r\n       `temp_formid`.`form_id`\r\n    FROM\r\n       `temp_formid`\r\n); ");
            // Ties on the same date are broken by the highest BIL_ID, so each material yields one
            // bill.
            one_op("\r\n\r\n ALTER ALGORITHM=UNDEFINED DEFINER=`root`@`localhost` SQL SECURITY DEFINER VIEW `v1_to_date` AS \r\nSELECT \r\n    `bd`.`MAT_ID` AS `mat_id`, \r\n    MAX(`bd`.`DET_NUM`) AS `det_num`, \r\n    `b`.`CUR_ID` AS `cur_id`, \r\n    `b`.`cur_price` AS `cur_price`, \r\n    `b`.`BIL_ID` AS `BIL_ID`, \r\n    CAST(`b`.`BIL_DATE` AS DATE) AS `bil_date`, \r\n    MAX(CASE WHEN `b`.`CUR_ID` = `b`.`jard_cur_id` THEN `bd`.`det_cost` WHEN `b`.`CUR_ID` = 0 THEN (`bd`.`det_cost` / `b`.`jard_cur_price`) ELSE ((`bd`.`det_cost` * `b`.`cur_price`) / `b`.`jard_cur_price`) END) AS `det_cost_dolar`, \r\n    MAX(CASE WHEN `b`.`CUR_ID` = `b`.`jard_cur_id` THEN `bd`.`det_single_price` WHEN `b`.`CUR_ID` = 0 THEN (`bd`.`det_single_price` / `b`.`jard_cur_price`) ELSE ((`bd`.`det_single_price` * `b`.`cur_price`) / `b`.`jard_cur_price`) END) AS `det_single_price_dolar`, \r\n    MAX(CASE WHEN `b`.`CUR_ID` = 0 THEN `bd`.`det_cost` ELSE (`bd`.`det_cost` * `b`.`cur_price`) END) AS `det_cost_syr`, \r\n    MAX(CASE WHEN `b`.`CUR_ID` = 0 THEN `bd`.`det_single_price` ELSE (`bd`.`det_single_price` * `b`.`cur_price`) END) AS `det_single_price_syr`, \r\n    `a`.`ACC_NAME` AS `ACC_NAME` \r\nFROM `bill` `b` \r\nJOIN `bill_details` `bd` ON `b`.`BIL_ID` = `bd`.`BIL_ID`\r\nJOIN `account` `a` ON `b`.`ACC_ID` = `a`.`ACC_ID`\r\nJOIN `temp_formid` `tf` ON `b`.`form_id` = `tf`.`form_id`\r\nJOIN (\r\n    /* This inline view replaces the horrible correlated subquery */\r\n    SELECT \r\n        `bd2`.`MAT_ID`, \r\n        MAX(`b2`.`BIL_ID`) AS `max_bil_id`\r\n    FROM `bill` `b2` \r\n    JOIN `bill_details` `bd2` ON `b2`.`BIL_ID` = `bd2`.`BIL_ID`\r\n    JOIN `latest_bill_dates` `latest` ON `bd2`.`MAT_ID` = `latest`.`MAT_ID` AND `b2`.`BIL_DATE` = `latest`.`max_bil_date`\r\n    GROUP BY `bd2`.`MAT_ID`\r\n) `latest_id` ON `bd`.`MAT_ID` = `latest_id`.`MAT_ID` AND `b`.`BIL_ID` = `latest_id`.`max_bil_id`\r\nGROUP BY `bd`.`MAT_ID`, `b`.`BIL_ID`;\r\n\r\n");

            // Weighted average cost = sum(cost * quantity) / sum(quantity * det_num). Example: 2
            // at 10 and 3 at 20 with det_num 1 give (20 + 60) / 5 = 16. Zero-quantity lines are
            // excluded.
            bool a27773 = one_op("CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW vw_avg_price  AS SELECT bill_details.MAT_ID AS mat_ID, (sum(((case when (bill.CUR_ID = 0) then bill_details.det_cost else (bill_details.det_cost * bill.CUR_PRICE) end) * bill_details.det_quntity)) / sum((bill_details.det_quntity * bill_details.det_num))) AS det_cost_syr, (sum(((case bill.CUR_ID when bill.jard_cur_id then bill_details.det_cost when 0 then (bill_details.det_cost / bill.jard_cur_price) else ((bill_details.det_cost * bill.CUR_PRICE) / bill.jard_cur_price) end) * bill_details.det_quntity)) / sum((bill_details.det_quntity * bill_details.det_num))) AS det_cost_dolar, (sum((bill_details.det_cost_dolar * bill_details.det_quntity)) / sum((bill_details.det_quntity / bill_details.det_num))) AS det_cost_dolar_equal FROM ((bill join bill_details on((bill.BIL_ID = bill_details.BIL_ID))) join material on((bill_details.MAT_ID = material.MAT_ID))) WHERE ((bill_details.det_quntity <> 0) AND bill.form_id in (select temp_formid.form_id from temp_formid) AND (cast(bill.BIL_DATE as date) <= (select query_date.parm2 from query_date))) GROUP BY material.MAT_ID ;\r\n");
            // Lists every account with its balance from balance_now. A zero or positive balance
            // goes to balance_loaner and a negative one, sign flipped, to balance_maduin: -40
            // gives 0 and 40, 25 gives 25 and 0. An account with no debit lines gets a null
            // Balance through the left join; neither CASE test is then true, so both split columns
            // read 0.
            bool a27774 = one_op("\r\n CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW vw_balance_now  AS  select account.ACC_ID AS ACC_ID,account.ACC_NUMBER AS ACC_number,account.ACC_NAME AS ACC_name,account.ACC_PHONE AS ACC_phone,account.ACC_MOBILE AS ACC_mobile,account.ACC_ADDRESS AS ACC_address,balance_now.balance AS Balance,(case when (balance_now.balance < 0) then (-(1) * balance_now.balance) else 0 end) AS balance_maduin,(case when (balance_now.balance >= 0) then balance_now.balance else 0 end) AS balance_loaner,account.COLOR AS color,account.ACC_SECURITY AS ACC_security,account.ACC_REFRENCE AS ACC_REFRENCE,account.ACC_KIND AS ACC_KIND,account.cur_id AS cur_id from (account left join balance_now on((account.ACC_ID = balance_now.ACC_ID))) ;\r\n");
            // The material view lists last_update, image_url, mat_status and mat_color. Those
            // columns must be added earlier in this method, before the view is created.
            bool aaw = one_op("\r\nCREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW vw_material  AS SELECT `material`.`mat_unit2_num_display` AS `mat_unit2_num_display`, `material`.`mat_auto_discount1` AS `mat_auto_discount1`, `material`.`mat_auto_discount2` AS `mat_auto_discount2`, `material`.`mat_auto_discount3` AS `mat_auto_discount3`, `material`.`mat_has_image` AS `mat_has_image`, `material`.`MAT_ID` AS `mat_id`, `material`.`mat_chk` AS `mat_chk`, `material`.`mat_unit2_code` AS `mat_unit2_code`, `material`.`MAT_NUMBER` AS `mat_number`, `material`.`MAT_CODE` AS `mat_code`, `material`.`MAT_NAME` AS `mat_name`, `material`.`MAT_ENGLISH` AS `mat_english`, `dt_currency`.`cur_name` AS `cur_name`, `material`.`MAT_PRICE1` AS `mat_price1`, `material`.`MAT_PRICE2` AS `mat_price2`, `material`.`MAT_PRICE3` AS `mat_Price3`, `material`.`MAT_PRICE4` AS `mat_price4`, `material`.`MAT_UNIT2_PRICE1` AS `mat_unit2_price1`, `material`.`MAT_UNIT2_PRICE2` AS `mat_unit2_price2`, `material`.`MAT_UNIT2_PRICE3` AS `mat_unit2_price3`, `material`.`MAT_UNIT2_PRICE4` AS `mat_unit2_price4`, `material`.`mat_unit_default` AS `mat_unit_default`, `material`.`MAT_UNIT` AS `mat_unit`, `material`.`MAT_UNIT2` AS `mat_unit2`, `material`.`MAT_UNIT2_NUM` AS `mat_unit2_num`, `material`.`MAT_TIME` AS `mat_time`, `material`.`MAT_MIN` AS `mat_min`, `material`.`MAT_TIME_OPTION` AS `mat_time_option`, `material`.`MAT_SERIAL_OPTION` AS `mat_serial_option`, `material`.`MAT_SECURITY` AS `mat_security`, (case when (`material`.`MAT_KIND` = 0) then 'متاجرة' when (`material`.`MAT_KIND` = 1) then 'خدمية' when (`material`.`MAT_KIND` = 2) then 'تجميعية' else 'اولية' end) AS `mat_kind_name`, `material`.`MAT_KIND` AS `mat_kind`, `material`.`MAT_PRINT` AS `mat_print`, concat((case when isnull(`material_2`.`MAT_NAME`) then '' else concat(`material_2`.`MAT_NAME`,' ') end),`material_1`.`MAT_NAME`,' ',`material`.`MAT_NAME`) AS `mat_full_name`, concat((case when isnull(`material_2`.`MAT_NAME`) then '' else concat(`material_2`.`MAT_NAME`,' ') end),`material_1`.`MAT_NAME`) AS `PARENT_NAME`, (case when isnull(`material_2`.`MAT_NUMBER`) then `material_1`.`MAT_NUMBER` else `material_2`.`MAT_NUMBER` end) AS `parent_number`, `material_2`.`MAT_NAME` AS `mat_parent1`, `material_1`.`MAT_NAME` AS `mat_parent2`, `material_1`.`MAT_ID` AS `id1`, `material_2`.`MAT_ID` AS `id2`, (case when (`material`.`MAT_TIME_OPTION` = 0) then 'اختياري' when (`material`.`MAT_TIME_OPTION` = 1) then 'تنبيه' else 'اجباري' end) AS `time_option`, (case when (`material`.`MAT_SERIAL_OPTION` = 0) then 'اختياري' when (`material`.`MAT_SERIAL_OPTION` = 1) then 'تنبيه' else 'اجباري' end) AS `serial_option`, `material`.`PARENT_ID` AS `parent_id`, `material`.`COLOR` AS `color`, (case when (`material`.`MAT_SECURITY` = 0) then 'عادي' when (`material`.`MAT_SECURITY` = 1) then 'سري' else 'سري للغاية' end) AS `security_name`, `material`.`mat_note` AS `mat_note`, `material`.`mat_type` AS `mat_type`, `material`.`mat_discount1` AS `mat_discount1`, `material`.`mat_extra1` AS `mat_extra1`, `material`.`mat_bouns1` AS `mat_bouns1`, `material`.`mat_discount2` AS `mat_discount2`, `material`.`mat_extra2` AS `mat_extra2`, `material`.`mat_bouns2` AS `mat_bouns2`, `material`.`mat_discount3` AS `mat_discount3`, `material`.`mat_extra3` AS `mat_extra3`, `material`.`mat_bouns3` AS `mat_bouns3`, `material`.`acc_id_cost` AS `acc_id_cost`, `material`.`acc_id_goods` AS `acc_id_goods`, `material`.`acc_id_sell` AS `acc_id_sell`, `material`.`acc_id_undo_sell` AS `acc_id_undo_sell`, `material`.`cost_type` AS `cost_type`, `material`.`cost_cur` AS `cost_cur`, `material`.`cost_price` AS `cost_price`, `material`.`sales_man` AS `sales_man`, `material`.`mat_tax` AS `mat_tax`, `material`.`CUR_ID` AS `CUR_ID`, `material`.`mat_jard` AS `mat_jard`, `dt_currency`.`cur_price` AS `CUR_PRICE`,material.mat_order,`material`.last_update,material.image_url,material.mat_status,material.mat_color FROM (((`material` join `material` `material_1` on((`material`.`PARENT_ID` = `material_1`.`MAT_ID`))) left join `material` `material_2` on((`material_1`.`PARENT_ID` = `material_2`.`MAT_ID`))) join `dt_currency` on((`dt_currency`.`cur_id` = `material`.`CUR_ID`))) ;\r\n");
            // Splits the balance into whole larger units and a remainder: unit1 = truncate(total /
            // mat_unit2_num_display) and unit2 = total % mat_unit2_num_display. Example: 25 pieces
            // with display 12 give 2 and 1. Offer bills are left out.
            bool aaw1 = one_op("\r\n CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW vw_material_balance  AS  SELECT round(sum(((`bill_details`.`det_quntity` + `bill_details`.`det_bouns`) * `bill_details`.`DET_NUM`)),4) AS `MAT_BALANCE`, truncate((round(sum(((`bill_details`.`det_quntity` + `bill_details`.`det_bouns`) * (case when (`material`.`MAT_UNIT2_NUM` < 1) then (case when (`bill_details`.`DET_NUM` = 1) then `material`.`mat_unit2_num_display` else 1 end) else `bill_details`.`DET_NUM` end))),4) / `material`.`mat_unit2_num_display`),0) AS `mat_balance_unit1`, round((round(sum(((`bill_details`.`det_quntity` + `bill_details`.`det_bouns`) * (case when (`material`.`MAT_UNIT2_NUM` < 1) then (case when (`bill_details`.`DET_NUM` = 1) then `material`.`mat_unit2_num_display` else 1 end) else `bill_details`.`DET_NUM` end))),4) % `material`.`mat_unit2_num_display`),2) AS `mat_balance_unit2`, `material`.`MAT_UNIT2_NUM` AS `mat_unit2_num`, (case when (`material`.`MAT_UNIT2_NUM` = 1) then `material`.`MAT_UNIT` else concat(`material`.`MAT_UNIT2`,' / ',`material`.`MAT_UNIT`) end) AS `mat_unit`, `bill_details`.`MAT_ID` AS `MAT_ID`,material.sync FROM ((`bill_details` join `bill` on((`bill`.`BIL_ID` = `bill_details`.`BIL_ID`))) join `material` on((`bill_details`.`MAT_ID` = `material`.`MAT_ID`))) WHERE (`bill`.`BIL_KIND` <> 'offer') GROUP BY `bill_details`.`MAT_ID`, `material`.`mat_unit2_num_display`, `material`.`MAT_UNIT2_NUM`, `material`.`MAT_UNIT`, `material`.`MAT_UNIT2` ;\r\n ");
            // Balance up to the day after query_date.parm4. Opening bills (bill0) always count,
            // whatever their date.
            bool aa276 = one_op("CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=`root`@`localhost` SQL SECURITY DEFINER VIEW `vw_material_balance_date`  AS SELECT `bd`.`MAT_ID` AS `MAT_ID`, `m`.`sync` AS `sync`, `m`.`MAT_UNIT2_NUM` AS `mat_unit2_num`, (case when (`m`.`MAT_UNIT2_NUM` = 1) then `m`.`MAT_UNIT` else concat(`m`.`MAT_UNIT2`,' / ',`m`.`MAT_UNIT`) end) AS `mat_unit`, round(sum(((`bd`.`det_quntity` + `bd`.`det_bouns`) * `bd`.`DET_NUM`)),4) AS `MAT_BALANCE`, truncate((round(sum(((`bd`.`det_quntity` + `bd`.`det_bouns`) * (case when (`m`.`MAT_UNIT2_NUM` < 1) then (case when (`bd`.`DET_NUM` = 1) then `m`.`mat_unit2_num_display` else 1 end) else `bd`.`DET_NUM` end))),4) / `m`.`mat_unit2_num_display`),0) AS `mat_balance_unit1`, round((round(sum(((`bd`.`det_quntity` + `bd`.`det_bouns`) * (case when (`m`.`MAT_UNIT2_NUM` < 1) then (case when (`bd`.`DET_NUM` = 1) then `m`.`mat_unit2_num_display` else 1 end) else `bd`.`DET_NUM` end))),4) % `m`.`mat_unit2_num_display`),2) AS `mat_balance_unit2` FROM (((`bill` `b` join `bill_details` `bd` on((`b`.`BIL_ID` = `bd`.`BIL_ID`))) join `material` `m` on((`m`.`MAT_ID` = `bd`.`MAT_ID`))) join `query_date` `qd`) WHERE ((`b`.`BIL_KIND` <> 'offer') AND (`m`.`MAT_KIND` in (0,1,3)) AND ((`b`.`BIL_KIND` = 'bill0') OR (`b`.`BIL_DATE` < (`qd`.`parm4` + interval 1 day))) AND exists(select 1 from `temp_store` `ts` where (`ts`.`str_id` = `bd`.`STR_ID`))) GROUP BY `bd`.`MAT_ID` ;\r\n");
            // Sells and outputs between parm1 and parm2 inclusive, limited to the chosen forms,
            // accounts and stores. abs() reports sold quantities as positive.
            bool aa2761 = one_op(" CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=`root`@`localhost` SQL SECURITY DEFINER VIEW `vw_material_sell`  AS SELECT `bd`.`MAT_ID` AS `Mat_ID`, abs(sum((`bd`.`det_quntity` * `bd`.`DET_NUM`))) AS `SELL_QUNTITY`, abs(sum((`bd`.`det_bouns` * `bd`.`DET_NUM`))) AS `SELL_SHOW`, abs(round(sum((case when (`b`.`CUR_ID` = 0) then ((`bd`.`det_cost` / `bd`.`DET_NUM`) * ((`bd`.`det_quntity` + `bd`.`det_bouns`) * `bd`.`DET_NUM`)) else (((`bd`.`det_cost` / `bd`.`DET_NUM`) * ((`bd`.`det_quntity` + `bd`.`det_bouns`) * `bd`.`DET_NUM`)) * `b`.`cur_price`) end)),3)) AS `SELL_PRICE`, abs(round(sum(((`bd`.`det_cost_dolar` * (`bd`.`det_quntity` + `bd`.`det_bouns`)) * `bd`.`DET_NUM`)),3)) AS `sell_price_dolar_equal`, abs(round(sum((((case `b`.`CUR_ID` when `b`.`jard_cur_id` then (`bd`.`det_cost` / `bd`.`DET_NUM`) when 0 then ((`bd`.`det_cost` / `b`.`jard_cur_price`) / `bd`.`DET_NUM`) else (((`bd`.`det_cost` / `bd`.`DET_NUM`) * `b`.`cur_price`) / `b`.`jard_cur_price`) end) * (`bd`.`det_quntity` + `bd`.`det_bouns`)) * `bd`.`DET_NUM`)),3)) AS `sell_price_Forgin` FROM (((`bill` `b` join `bill_details` `bd` on((`b`.`BIL_ID` = `bd`.`BIL_ID`))) join `material` `m` on((`m`.`MAT_ID` = `bd`.`MAT_ID`))) join `query_date` `qd`) WHERE ((`b`.`BIL_KIND` in ('sell','output')) AND (`b`.`BIL_DATE` >= `qd`.`parm1`) AND (`b`.`BIL_DATE` < (`qd`.`parm2` + interval 1 day)) AND exists(select 1 from `temp_formid_sell` `tfs` where (`tfs`.`form_id` = `b`.`form_id`)) AND exists(select 1 from `temp_acc` `ta` where (`ta`.`acc_id` = `b`.`ACC_ID`)) AND exists(select 1 from `temp_store` `ts` where (`ts`.`str_id` = `bd`.`STR_ID`))) GROUP BY `bd`.`MAT_ID` ;");
            // Returns on sales for the same parm1 to parm2 window as vw_material_sell, with
            // amounts made positive through abs(). It filters on temp_acc and temp_store but not
            // on temp_formid_sell, so every undo_sell form counts. Its local price is det_cost
            // times quantity plus bonus; the sell view writes the same product as det_cost divided
            // and then multiplied by DET_NUM.
            one_op(" CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=`root`@`localhost` SQL SECURITY DEFINER VIEW `vw_material_undo_sell`  AS SELECT `bd`.`MAT_ID` AS `Mat_ID`, abs(sum((`bd`.`det_quntity` * `bd`.`DET_NUM`))) AS `SELL_UNDO_QUNTITY`, abs(sum((`bd`.`det_bouns` * `bd`.`DET_NUM`))) AS `SELL_UNDO_SHOW`, abs(round(sum((case when (`b`.`CUR_ID` = 0) then (`bd`.`det_cost` * (`bd`.`det_quntity` + `bd`.`det_bouns`)) else ((`bd`.`det_cost` * (`bd`.`det_quntity` + `bd`.`det_bouns`)) * `b`.`cur_price`) end)),3)) AS `SELL_UNDO_PRICE`, abs(round(sum(((`bd`.`det_cost_dolar` * (`bd`.`det_quntity` + `bd`.`det_bouns`)) * `bd`.`DET_NUM`)),3)) AS `sell_UNDO_price_dolar_equal`, abs(round(sum(((case `b`.`CUR_ID` when `b`.`jard_cur_id` then (`bd`.`det_cost` / `bd`.`DET_NUM`) when 0 then (`bd`.`det_cost` / `b`.`jard_cur_price`) else ((`bd`.`det_cost` * `b`.`cur_price`) / `b`.`jard_cur_price`) end) * (`bd`.`det_quntity` + `bd`.`det_bouns`))),3)) AS `sell_UNDO_price_Forgin` FROM (((`bill` `b` join `bill_details` `bd` on((`b`.`BIL_ID` = `bd`.`BIL_ID`))) join `material` `m` on((`m`.`MAT_ID` = `bd`.`MAT_ID`))) join `query_date` `qd`) WHERE ((`b`.`BIL_KIND` = 'undo_sell') AND (`b`.`BIL_DATE` >= `qd`.`parm1`) AND (`b`.`BIL_DATE` < (`qd`.`parm2` + interval 1 day)) AND exists(select 1 from `temp_acc` `ta` where (`ta`.`acc_id` = `b`.`ACC_ID`)) AND exists(select 1 from `temp_store` `ts` where (`ts`.`str_id` = `bd`.`STR_ID`))) GROUP BY `bd`.`MAT_ID` ;");
            // One batch of seven views. vw_serial counts each serial, lower-cased so case does not
            // split it, as +1 on lines with positive quantity and -1 otherwise: in on two bills
            // and out on one leaves 1. vw_serial_todate does the same up to parm2. vw_store_bill,
            // vw_store_from and vw_store_to give per-store balances up to parm4 from bills and
            // from transfers out and in; for unit-1 lines mat_unit2_balance divides by
            // MAT_UNIT2_NUM, so 24 pieces at 12 give 2. vw_avg_price2 repeats vw_avg_price on
            // det_single_price.
            bool a2779 = one_op("\r\n\r\n CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW vw_serial  AS  select bill_details_serial.mat_id AS mat_id,lcase(bill_details_serial.sn) AS SN,sum((case when (bill_details.det_quntity < 0) then -(1) else 1 end)) AS QUNTITY from (bill_details_serial join bill_details on((bill_details_serial.det_id = bill_details.DET_ID))) group by bill_details_serial.mat_id,lcase(bill_details_serial.sn) ;\r\n CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW vw_serial_todate  AS  select bill_details_serial.mat_id AS mat_id,lcase(bill_details_serial.sn) AS SN,sum((case when (bill_details.det_quntity < 0) then -(1) else 1 end)) AS QUNTITY from ((bill_details_serial join bill_details on((bill_details_serial.det_id = bill_details.DET_ID))) join bill on((bill.BIL_ID = bill_details.BIL_ID))) where (cast(bill.BIL_DATE as date) <= (select query_date.parm2 from query_date)) group by bill_details_serial.mat_id,lcase(bill_details_serial.sn) ;\r\n CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW vw_store_bill  AS  select sum(((bill_details.det_quntity + bill_details.det_bouns) * bill_details.det_num)) AS mat_balance,sum(((bill_details.det_quntity + bill_details.det_bouns) * (1 / (case bill_details.det_num when 1 then material.MAT_UNIT2_NUM else 1 end)))) AS mat_unit2_balance,bill_details.MAT_ID AS MAT_ID,bill_details.STR_ID AS STR_ID from ((bill_details join material on((bill_details.MAT_ID = material.MAT_ID))) join bill on((bill.BIL_ID = bill_details.BIL_ID))) where (((bill.BIL_KIND = 'bill0') or (cast(bill.BIL_DATE as date) <= (select query_date.parm4 from query_date))) and (material.MAT_KIND in (0,1))) group by bill_details.MAT_ID,bill_details.STR_ID ;\r\n CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW vw_store_from  AS  select sum((transport_details.det_quntity * transport_details.det_num)) AS mat_balance,sum((transport_details.det_quntity * (1 / (case transport_details.det_num when 1 then material.MAT_UNIT2_NUM else 1 end)))) AS mat_unit2_balance,transport_details.mat_id AS MAT_ID,transport_details.str_id_from AS STR_ID_FROM from ((transport_details join material on((transport_details.mat_id = material.MAT_ID))) join transport on((transport.trs_id = transport_details.trs_id))) where ((cast(transport.trs_date as date) <= (select query_date.parm4 from query_date)) and (material.MAT_KIND in (0,1))) group by transport_details.mat_id,transport_details.str_id_from ;\r\n CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW vw_store_to  AS  select sum((transport_details.det_quntity * transport_details.det_num)) AS mat_balance,sum((transport_details.det_quntity * (1 / (case transport_details.det_num when 1 then material.MAT_UNIT2_NUM else 1 end)))) AS mat_unit2_balance,transport_details.mat_id AS MAT_ID,transport_details.str_id_to AS STR_ID_TO from ((transport_details join material on((transport_details.mat_id = material.MAT_ID))) join transport on((transport.trs_id = transport_details.trs_id))) where ((cast(transport.trs_date as date) <= (select query_date.parm4 from query_date)) and (material.MAT_KIND in (0,1))) group by transport_details.mat_id,transport_details.str_id_to ;\r\n\r\nCREATE OR REPLACE  ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW vw_avg_price2  AS SELECT bill_details.MAT_ID AS mat_ID, (sum(((case when (bill.CUR_ID = 0) then bill_details.det_single_price else (bill_details.det_single_price * bill.CUR_PRICE) end) * bill_details.det_quntity)) / sum((bill_details.det_quntity * bill_details.det_num))) AS det_cost_syr, (sum(((case bill.CUR_ID when bill.jard_cur_id then bill_details.det_single_price when 0 then (bill_details.det_single_price / bill.jard_cur_price) else ((bill_details.det_single_price * bill.CUR_PRICE) / bill.jard_cur_price) end) * bill_details.det_quntity)) / sum((bill_details.det_quntity * bill_details.det_num))) AS det_cost_dolar, (sum((bill_details.det_single_price * bill_details.det_quntity)) / sum((bill_details.det_quntity / bill_details.det_num))) AS det_cost_dolar_equal FROM ((bill join bill_details on((bill.BIL_ID = bill_details.BIL_ID))) join material on((bill_details.MAT_ID = material.MAT_ID))) WHERE ((bill_details.det_quntity <> 0) AND bill.form_id in (select temp_formid.form_id from temp_formid) AND (cast(bill.BIL_DATE as date) <= (select query_date.parm2 from query_date))) GROUP BY material.MAT_ID ;\r\n\r\n ");
            // Reads the company name from the first settings row. The settings table must have at
            // least one row.
            DataTable c = DAL.DAL_GENERAL.select("select name from settings");
            // For this one company name, the balance views are redefined to leave out sell and
            // undo_sell bills as well as offers. The redefinition replaces the general views
            // created just above.
            if (c.Rows[0][0].ToString() == "شركة LANLANEX")
            {
                // Same columns and unit split as the general vw_material_balance, including sync,
                // with sell and undo_sell added to the kinds left out.
                bool aaw5 = one_op(" CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW    `vw_material_balance`  AS SELECT round(sum(((`bill_details`.`det_quntity` + `bill_details`.`det_bouns`) * `bill_details`.`DET_NUM`)),4) AS `MAT_BALANCE`, truncate((round(sum(((`bill_details`.`det_quntity` + `bill_details`.`det_bouns`) * (case when (`material`.`MAT_UNIT2_NUM` < 1) then (case when (`bill_details`.`DET_NUM` = 1) then `material`.`mat_unit2_num_display` else 1 end) else `bill_details`.`DET_NUM` end))),4) / `material`.`mat_unit2_num_display`),0) AS `mat_balance_unit1`, round((round(sum(((`bill_details`.`det_quntity` + `bill_details`.`det_bouns`) * (case when (`material`.`MAT_UNIT2_NUM` < 1) then (case when (`bill_details`.`DET_NUM` = 1) then `material`.`mat_unit2_num_display` else 1 end) else `bill_details`.`DET_NUM` end))),4) % `material`.`mat_unit2_num_display`),2) AS `mat_balance_unit2`, `material`.`MAT_UNIT2_NUM` AS `mat_unit2_num`, (case when (`material`.`MAT_UNIT2_NUM` = 1) then `material`.`MAT_UNIT` else concat(`material`.`MAT_UNIT2`,' / ',`material`.`MAT_UNIT`) end) AS `mat_unit`, `bill_details`.`MAT_ID` AS `MAT_ID`, `material`.`sync` AS `sync` FROM ((`bill_details` join `bill` on((`bill`.`BIL_ID` = `bill_details`.`BIL_ID`))) join `material` on((`bill_details`.`MAT_ID` = `material`.`MAT_ID`))) WHERE (`bill`.`BIL_KIND` not in ('sell','undo_sell','offer')) GROUP BY `bill_details`.`MAT_ID`, `material`.`mat_unit2_num_display`, `material`.`MAT_UNIT2_NUM`, `material`.`MAT_UNIT`, `material`.`MAT_UNIT2` ; ");
                // Replacement for the date view. It bounds dates by cast(BIL_DATE as date) <=
                // parm4, which admits the same days as the general view's BIL_DATE < parm4 + 1
                // day, and reads parm4 through a subquery. Unlike the general view it has no
                // temp_store filter, no exception for bill0 rows and no sync column.
                one_op(" CREATE OR REPLACE ALGORITHM=UNDEFINED DEFINER=root@localhost SQL SECURITY DEFINER VIEW  `vw_material_balance_date`  AS SELECT round(sum(((`bill_details`.`det_quntity` + `bill_details`.`det_bouns`) * `bill_details`.`DET_NUM`)),4) AS `MAT_BALANCE`, truncate((round(sum(((`bill_details`.`det_quntity` + `bill_details`.`det_bouns`) * (case when (`material`.`MAT_UNIT2_NUM` < 1) then (case when (`bill_details`.`DET_NUM` = 1) then `material`.`mat_unit2_num_display` else 1 end) else `bill_details`.`DET_NUM` end))),4) / `material`.`mat_unit2_num_display`),0) AS `mat_balance_unit1`, round((round(sum(((`bill_details`.`det_quntity` + `bill_details`.`det_bouns`) * (case when (`material`.`MAT_UNIT2_NUM` < 1) then (case when (`bill_details`.`DET_NUM` = 1) then `material`.`mat_unit2_num_display` else 1 end) else `bill_details`.`DET_NUM` end))),4) % `material`.`mat_unit2_num_display`),2) AS `mat_balance_unit2`, `material`.`MAT_UNIT2_NUM` AS `mat_unit2_num`, (case when (`material`.`MAT_UNIT2_NUM` = 1) then `material`.`MAT_UNIT` else concat(`material`.`MAT_UNIT2`,' / ',`material`.`MAT_UNIT`) end) AS `mat_unit`, `bill_details`.`MAT_ID` AS `MAT_ID` FROM ((`bill_details` join `material` on((`bill_details`.`MAT_ID` = `material`.`MAT_ID`))) join `bill` on((`bill`.`BIL_ID` = `bill_details`.`BIL_ID`))) WHERE ((`bill`.`BIL_KIND` not in ('sell','undo_sell','offer')) AND (cast(`bill`.`BIL_DATE` as date) <= (select `query_date`.`parm4` from `query_date`)) AND (`material`.`MAT_KIND` in (0,1,3))) GROUP BY `bill_details`.`MAT_ID` ;");

            }
        }

    }
}
