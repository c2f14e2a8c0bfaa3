-- PELRIMEX base schema: the tables a company database holds before frm_Update_DataBase runs,
-- at app_ver 54 (the version the first upgrade gate expects). The upgrade then adds what later
-- versions need (offer, bill_out, contract, audit, ... , the views and the triggers).
-- Load into an empty database: mysql -uroot -h127.0.0.1 elderen_<name> < schema.sql
SET NAMES utf8mb4;

-- Accounts ------------------------------------------------------------------------------------

-- acc_id 15 stays free: frm_Project asks ACCOUNT_ID_GENERATE for parent 15 to get a project's number.
CREATE TABLE account (
  ACC_ID int NOT NULL AUTO_INCREMENT,
  ACC_NUMBER bigint NOT NULL,
  ACC_NAME varchar(200) NOT NULL,
  ACC_PHONE varchar(100) DEFAULT NULL,
  ACC_MOBILE varchar(100) DEFAULT NULL,
  acc_email varchar(200) DEFAULT NULL,
  ACC_ADDRESS varchar(1000) DEFAULT NULL,
  acc_tax_no varchar(100) DEFAULT NULL,
  ACC_KIND int NOT NULL DEFAULT 1,
  cur_id int DEFAULT 0,
  parent_id int DEFAULT NULL,
  ACC_REFRENCE int DEFAULT NULL,
  ACC_SECURITY int NOT NULL DEFAULT 0,
  pth_id int DEFAULT NULL,
  cat_image int NOT NULL DEFAULT 0,
  cat_ids varchar(500) DEFAULT NULL,
  COLOR int DEFAULT NULL,
  acc_image longblob DEFAULT NULL,
  guid varchar(36) DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (ACC_ID),
  UNIQUE KEY ACC_NUMBER (ACC_NUMBER),
  KEY parent_id (parent_id)
) ENGINE=InnoDB AUTO_INCREMENT=16 DEFAULT CHARSET=utf8mb4;

CREATE TABLE account_category (
  acc_id int NOT NULL,
  cat_id int NOT NULL,
  KEY acc_id (acc_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE account_child (
  parent_id int NOT NULL,
  acc_id int NOT NULL,
  `percent` decimal(18,4) DEFAULT NULL,
  grp_id int DEFAULT NULL,
  det_note varchar(2000) NOT NULL DEFAULT '',
  KEY parent_id (parent_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE account_shortcut (
  acc_id int NOT NULL,
  usr_id int NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Lookup tables (the DT browser: id, number, name) ---------------------------------------------

CREATE TABLE dt_currency (
  cur_id int NOT NULL,
  cur_number int DEFAULT NULL,
  cur_name varchar(100) NOT NULL,
  cur_name_en varchar(100) DEFAULT NULL,
  cur_part varchar(100) DEFAULT NULL,
  cur_part_en varchar(100) DEFAULT NULL,
  cur_price decimal(18,6) NOT NULL DEFAULT 1,
  cur_accourt int NOT NULL DEFAULT 2,
  cur_formate varchar(50) DEFAULT NULL,
  cur_image int NOT NULL DEFAULT 0,
  cur_div tinyint(1) NOT NULL DEFAULT 0,
  cur_symbole varchar(10) DEFAULT NULL,
  cur_active tinyint(1) NOT NULL DEFAULT 1,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (cur_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE dt_store (
  str_id int NOT NULL AUTO_INCREMENT,
  str_number int DEFAULT NULL,
  str_name varchar(200) NOT NULL,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (str_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE dt_saleman (
  sal_id int NOT NULL AUTO_INCREMENT,
  sal_number int DEFAULT NULL,
  sal_name varchar(200) NOT NULL,
  sal_phone varchar(100) DEFAULT NULL,
  sal_mobile varchar(100) DEFAULT NULL,
  sal_address varchar(500) DEFAULT NULL,
  sal_percent decimal(18,4) DEFAULT NULL,
  sal_comission_type int NOT NULL DEFAULT 0,
  acc_id int DEFAULT NULL,
  acc_id2 int DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (sal_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE dt_path (
  pth_id int NOT NULL AUTO_INCREMENT,
  pth_number int DEFAULT NULL,
  pth_name varchar(200) NOT NULL,
  SAL_ID int DEFAULT NULL,
  price_type int NOT NULL DEFAULT 0,
  show_type int NOT NULL DEFAULT 0,
  cur_id int DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (pth_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE dt_center (
  cnt_id int NOT NULL AUTO_INCREMENT,
  cnt_number int DEFAULT NULL,
  cnt_name varchar(200) NOT NULL,
  cnt_start date DEFAULT NULL,
  PRIMARY KEY (cnt_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE dt_category_account (
  cat_id int NOT NULL AUTO_INCREMENT,
  cat_number int DEFAULT NULL,
  cat_name varchar(200) NOT NULL,
  PRIMARY KEY (cat_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE dt_material_point (
  poi_id int NOT NULL AUTO_INCREMENT,
  poi_number int DEFAULT NULL,
  poi_name varchar(200) NOT NULL,
  PRIMARY KEY (poi_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE dt_department (
  dep_id int NOT NULL AUTO_INCREMENT,
  dep_number int DEFAULT NULL,
  dep_name varchar(200) NOT NULL,
  PRIMARY KEY (dep_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE dt_room (
  rom_id int NOT NULL AUTO_INCREMENT,
  rom_number int DEFAULT NULL,
  rom_name varchar(200) NOT NULL,
  dep_id int DEFAULT NULL,
  PRIMARY KEY (rom_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE dt_result (
  id int NOT NULL,
  name varchar(200) DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE dt_visit_result (
  id int NOT NULL AUTO_INCREMENT,
  visit_id int DEFAULT NULL,
  result_id int DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Materials ------------------------------------------------------------------------------------

CREATE TABLE material (
  MAT_ID int NOT NULL AUTO_INCREMENT,
  parent_id int DEFAULT NULL,
  MAT_NUMBER varchar(100) DEFAULT NULL,
  MAT_CODE varchar(2000) DEFAULT NULL,
  MAT_NAME varchar(500) NOT NULL,
  MAT_ENGLISH varchar(500) DEFAULT NULL,
  MAT_PRINT varchar(500) DEFAULT NULL,
  mat_type varchar(200) DEFAULT NULL,
  mat_kind int NOT NULL DEFAULT 0,
  mat_note varchar(2000) DEFAULT NULL,
  cur_id int NOT NULL DEFAULT 0,
  MAT_SECURITY int NOT NULL DEFAULT 0,
  mat_unit_default int NOT NULL DEFAULT 0,
  MAT_UNIT varchar(100) DEFAULT NULL,
  MAT_UNIT2 varchar(100) DEFAULT NULL,
  mat_unit2_code varchar(2000) DEFAULT NULL,
  MAT_UNIT2_NUM decimal(18,6) NOT NULL DEFAULT 1,
  mat_unit2_num_display decimal(18,6) NOT NULL DEFAULT 1,
  mat_price1 decimal(18,4) DEFAULT NULL,
  mat_price2 decimal(18,4) DEFAULT NULL,
  mat_price3 decimal(18,4) DEFAULT NULL,
  mat_price4 decimal(18,4) DEFAULT NULL,
  MAT_UNIT2_PRICE1 decimal(18,4) DEFAULT NULL,
  MAT_UNIT2_PRICE2 decimal(18,4) DEFAULT NULL,
  MAT_UNIT2_PRICE3 decimal(18,4) DEFAULT NULL,
  MAT_UNIT2_PRICE4 decimal(18,4) DEFAULT NULL,
  mat_min int DEFAULT NULL,
  mat_time decimal(18,4) DEFAULT NULL,
  MAT_TIME_OPTION int NOT NULL DEFAULT 0,
  MAT_SERIAL_OPTION int NOT NULL DEFAULT 0,
  mat_tax decimal(18,4) DEFAULT NULL,
  mat_discount1 decimal(18,4) DEFAULT NULL,
  mat_discount2 decimal(18,4) DEFAULT NULL,
  mat_discount3 decimal(18,4) DEFAULT NULL,
  mat_extra1 decimal(18,4) DEFAULT NULL,
  mat_extra2 decimal(18,4) DEFAULT NULL,
  mat_extra3 decimal(18,4) DEFAULT NULL,
  mat_bouns1 varchar(100) DEFAULT NULL,
  mat_bouns2 varchar(100) DEFAULT NULL,
  mat_bouns3 varchar(100) DEFAULT NULL,
  mat_auto_discount1 tinyint(1) NOT NULL DEFAULT 0,
  mat_auto_discount2 tinyint(1) NOT NULL DEFAULT 0,
  mat_auto_discount3 tinyint(1) NOT NULL DEFAULT 0,
  acc_id_cost int DEFAULT NULL,
  acc_id_goods int DEFAULT NULL,
  acc_id_sell int DEFAULT NULL,
  acc_id_undo_sell int DEFAULT NULL,
  cost_type int NOT NULL DEFAULT 0,
  cost_cur int NOT NULL DEFAULT 0,
  cost_price decimal(18,4) NOT NULL DEFAULT 0,
  sales_man varchar(2000) DEFAULT NULL,
  mat_has_image tinyint(1) NOT NULL DEFAULT 0,
  mat_image longblob DEFAULT NULL,
  mat_chk tinyint(1) NOT NULL DEFAULT 0,
  COLOR int DEFAULT NULL,
  mat_jard tinyint(1) NOT NULL DEFAULT 0,
  mat_serial varchar(2000) DEFAULT NULL,
  mat_expiredate varchar(2000) DEFAULT NULL,
  mat_lastupdate datetime DEFAULT NULL,
  guid varchar(36) DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (MAT_ID),
  KEY parent_id (parent_id),
  FULLTEXT KEY MAT_CODE (MAT_CODE)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE material_child (
  parent_id int NOT NULL,
  mat_id int NOT NULL,
  quntity decimal(18,4) DEFAULT NULL,
  ratio decimal(18,4) DEFAULT NULL,
  KEY parent_id (parent_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE material_barcode (
  mat_id int NOT NULL,
  mat_code varchar(200) NOT NULL,
  KEY mat_id (mat_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE material_barcode_r (
  mat_id int NOT NULL,
  r_serial varchar(200) DEFAULT NULL,
  r_expire date DEFAULT NULL,
  KEY mat_id (mat_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE material_synonym (
  mat_id int NOT NULL,
  mat_synonym varchar(500) DEFAULT NULL,
  mat_text varchar(2000) DEFAULT NULL,
  mat_trend decimal(18,4) DEFAULT NULL,
  mat_order int DEFAULT NULL,
  KEY mat_id (mat_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Form kinds and their options ------------------------------------------------------------------

CREATE TABLE setting_forms (
  form_id int NOT NULL AUTO_INCREMENT,
  form_name varchar(200) NOT NULL,
  form_kind varchar(100) NOT NULL,
  form_icon int NOT NULL DEFAULT 0,
  print_policy int NOT NULL DEFAULT 0,
  print_copy_count int NOT NULL DEFAULT 1,
  print_desgin int NOT NULL DEFAULT 0,
  print_prochore int NOT NULL DEFAULT 0,
  print_after_save int NOT NULL DEFAULT 2, -- 0 printed to the kind's printers after saving, 1 the print window, 2 not printed
  print_balance_now int NOT NULL DEFAULT 0,
  print_balance_prev int NOT NULL DEFAULT 0,
  print_payment_zero int NOT NULL DEFAULT 0,
  print_tafket int NOT NULL DEFAULT 0,
  menu_setting varchar(2000) NOT NULL DEFAULT '',
  balance_option varchar(200) NOT NULL DEFAULT 'True,True,True,True',
  ACC_ID int NOT NULL DEFAULT -1,
  ACC_ID_CLIENT int NOT NULL DEFAULT -1,
  acc_id_cach int DEFAULT NULL,
  acc_id_bill int DEFAULT NULL,
  acc_id_discount int NOT NULL DEFAULT -1,
  acc_id_extra int NOT NULL DEFAULT -1,
  acc_id_cost int NOT NULL DEFAULT -1,
  acc_id_charg1 int NOT NULL DEFAULT -1,
  acc_id_charg2 int NOT NULL DEFAULT -1,
  acc_id_charg3 int NOT NULL DEFAULT -1,
  acc_id_charg1_side int NOT NULL DEFAULT -1,
  acc_id_charg2_side int NOT NULL DEFAULT -1,
  acc_id_charg3_side int NOT NULL DEFAULT -1,
  charg1_effect tinyint(1) NOT NULL DEFAULT 0,
  charg2_effect tinyint(1) NOT NULL DEFAULT 0,
  charg3_effect tinyint(1) NOT NULL DEFAULT 0,
  price_type int NOT NULL DEFAULT 0,
  price_change int NOT NULL DEFAULT 0,
  ATTENTION_REPEATED int NOT NULL DEFAULT 0,
  ATTENTION_STORE_QUNTITY int NOT NULL DEFAULT 0,
  ATTENTION_COST int NOT NULL DEFAULT 0,
  ATTENTION_BALANCE int NOT NULL DEFAULT 0,
  ATTENTION_MIN int NOT NULL DEFAULT 0,
  merg_repeated int NOT NULL DEFAULT 0,
  ofr_id int NOT NULL DEFAULT 0,
  str_id int NOT NULL DEFAULT 1,
  cur_id int NOT NULL DEFAULT 0,
  number_start int DEFAULT NULL,
  pay_type int NOT NULL DEFAULT 0,
  debit_type int NOT NULL DEFAULT 0,
  tax_type int NOT NULL DEFAULT 0,
  tax_percent decimal(10,2) NOT NULL DEFAULT 0,
  backcolor1 int NOT NULL DEFAULT 0,
  backcolor2 int NOT NULL DEFAULT 0,
  bill_point_count int DEFAULT NULL,
  bill_point_icon int DEFAULT NULL,
  bill_point_pasket_count int NOT NULL DEFAULT 7,
  bill_point_pasket_icon int NOT NULL DEFAULT 0,
  show_calculator tinyint(1) NOT NULL DEFAULT 0,
  show_saleman tinyint(1) NOT NULL DEFAULT 0,
  pnl_material_width int NOT NULL DEFAULT 600,
  pnl_top_status int NOT NULL DEFAULT 1,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (form_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Bills ----------------------------------------------------------------------------------------

CREATE TABLE bill (
  BIL_ID int NOT NULL AUTO_INCREMENT,
  BIL_NUMBER int NOT NULL,
  BIL_DATE datetime NOT NULL,
  bil_total decimal(18,4) DEFAULT NULL,
  bil_discount decimal(18,4) DEFAULT NULL,
  bil_extra decimal(18,4) DEFAULT NULL,
  bil_net decimal(18,4) DEFAULT NULL,
  bil_payment decimal(18,4) DEFAULT NULL,
  BIL_NAME varchar(200) NOT NULL DEFAULT '',
  BIL_NOTE tinytext NOT NULL DEFAULT '',
  BIL_KIND varchar(20) NOT NULL,
  SAL_ID int DEFAULT NULL,
  ACC_ID int DEFAULT NULL,
  CUR_ID int NOT NULL DEFAULT 0,
  cur_price decimal(18,10) DEFAULT NULL,
  BIL_SECURITY int NOT NULL DEFAULT 0,
  pos_id int DEFAULT NULL,
  pay_type int NOT NULL DEFAULT 0,
  bil_charg decimal(18,5) DEFAULT NULL,
  ACC_ID_charg int DEFAULT NULL,
  bil_charg2 decimal(18,2) NOT NULL DEFAULT 0,
  bil_charg3 decimal(18,2) NOT NULL DEFAULT 0,
  acc_id_charg2 int DEFAULT NULL,
  acc_id_charg3 int DEFAULT NULL,
  ACC_ID_CACH int DEFAULT NULL,
  lnk_id int DEFAULT NULL,
  cur_equal decimal(10,0) DEFAULT NULL,
  CNT_ID int DEFAULT NULL,
  tax_per decimal(10,2) DEFAULT NULL,
  form_id int DEFAULT NULL,
  jard_cur_id int DEFAULT NULL,
  jard_cur_price decimal(18,11) DEFAULT NULL,
  cur_def int NOT NULL DEFAULT -1,
  ACC_ID_CHARG1_SIDE int DEFAULT NULL,
  ACC_ID_CHARG2_SIDE int DEFAULT NULL,
  ACC_ID_CHARG3_SIDE int DEFAULT NULL,
  bil_reminder tinyint(1) NOT NULL DEFAULT 0,
  bil_reminder_date date DEFAULT NULL,
  bil_comission decimal(18,2) NOT NULL DEFAULT 0,
  cur_price_equal decimal(10,2) DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  usr_id int DEFAULT NULL,
  BIL_PAYMENT2 decimal(10,2) DEFAULT NULL,
  CUR_PRICE_PAYMENT1 decimal(10,2) DEFAULT NULL,
  CUR_PRICE_PAYMENT2 decimal(10,2) DEFAULT NULL,
  CUR_PRICE_EQUAL_PAYMENT1 decimal(10,2) DEFAULT NULL,
  CUR_PRICE_EQUAL_PAYMENT2 decimal(10,2) DEFAULT NULL,
  CUR_ID_PAYMENT1 int DEFAULT NULL,
  CUR_ID_PAYMENT2 int DEFAULT NULL,
  guid varchar(36) DEFAULT NULL,
  BIL_SUFIX varchar(1) NOT NULL DEFAULT 'C',
  block tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (BIL_ID),
  UNIQUE KEY BIL_NUMBER (BIL_NUMBER,form_id,BIL_SUFIX),
  KEY cons_bill_acc_id (ACC_ID),
  KEY cons_bill_sal_id (SAL_ID),
  KEY cnt_id (CNT_ID),
  KEY BIL_DATE (BIL_DATE),
  KEY CUR_ID (CUR_ID),
  KEY cons_bill_form_id (form_id),
  CONSTRAINT cons_bill_acc_id FOREIGN KEY (ACC_ID) REFERENCES account (ACC_ID),
  CONSTRAINT cons_bill_sal_id FOREIGN KEY (SAL_ID) REFERENCES dt_saleman (sal_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE bill_details (
  DET_ID int NOT NULL AUTO_INCREMENT,
  BIL_ID int NOT NULL,
  MAT_ID int NOT NULL,
  det_quntity decimal(18,2) DEFAULT NULL,
  det_bouns decimal(18,2) DEFAULT NULL,
  det_single_price decimal(18,4) DEFAULT NULL,
  DET_DISCOUNT decimal(10,2) NOT NULL DEFAULT 0,
  DET_EXTRA decimal(10,2) NOT NULL DEFAULT 0,
  det_net decimal(18,4) DEFAULT NULL,
  det_price decimal(18,4) DEFAULT NULL,
  det_cost decimal(18,4) DEFAULT NULL,
  DET_ENDDATE date DEFAULT NULL,
  DET_NUM decimal(18,5) DEFAULT NULL,
  DET_WIDTH decimal(10,2) DEFAULT NULL,
  DET_LENGTH decimal(10,2) DEFAULT NULL,
  DET_HEIGHT decimal(10,0) DEFAULT NULL,
  DET_AREA decimal(10,2) DEFAULT NULL,
  DET_SIZE decimal(10,2) DEFAULT NULL,
  STR_ID int NOT NULL,
  DET_NOTE tinytext NOT NULL DEFAULT '',
  COLOR int DEFAULT NULL,
  mat_kind int NOT NULL DEFAULT 0,
  det_single_price_dolar decimal(18,5) NOT NULL DEFAULT 0,
  det_net_dolar decimal(18,5) NOT NULL DEFAULT 0,
  det_cost_dolar decimal(18,5) NOT NULL DEFAULT 0,
  poi_id int DEFAULT NULL,
  poi_prev int DEFAULT NULL,
  poi_now int DEFAULT NULL,
  det_tabkha varchar(100) NOT NULL DEFAULT '',
  det_product date DEFAULT NULL,
  tax_per decimal(10,4) DEFAULT NULL,
  tax_amount decimal(10,0) DEFAULT NULL,
  cnt_id int DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  guid varchar(36) DEFAULT NULL,
  PRIMARY KEY (DET_ID),
  KEY cons_bill_details_store (STR_ID),
  KEY cons_bill_detials_material (MAT_ID),
  KEY cons_bill_details (BIL_ID),
  CONSTRAINT cons_bill_details FOREIGN KEY (BIL_ID) REFERENCES bill (BIL_ID),
  CONSTRAINT cons_bill_details_store FOREIGN KEY (STR_ID) REFERENCES dt_store (str_id),
  CONSTRAINT cons_bill_detials_material FOREIGN KEY (MAT_ID) REFERENCES material (MAT_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE bill_details_serial (
  id int NOT NULL AUTO_INCREMENT,
  det_id int NOT NULL,
  mat_id int NOT NULL,
  sn varchar(2000) NOT NULL DEFAULT '',
  PRIMARY KEY (id),
  KEY det_id (det_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- The recycle bin: copies of changed (op_type 0) and deleted (op_type 1) bills, in the column
-- order that frm_Bill_Merg inserts by position.
CREATE TABLE delete_bill (
  BIL_ID int DEFAULT NULL,
  BIL_NUMBER int DEFAULT NULL,
  BIL_DATE datetime DEFAULT NULL,
  bil_total decimal(18,4) DEFAULT NULL,
  bil_discount decimal(18,4) DEFAULT NULL,
  bil_extra decimal(18,4) DEFAULT NULL,
  bil_net decimal(18,4) DEFAULT NULL,
  bil_payment decimal(18,4) DEFAULT NULL,
  BIL_NAME varchar(200) DEFAULT NULL,
  BIL_NOTE tinytext DEFAULT NULL,
  BIL_KIND varchar(20) DEFAULT NULL,
  SAL_ID int DEFAULT NULL,
  ACC_ID int DEFAULT NULL,
  CUR_ID int DEFAULT NULL,
  CUR_PRICE decimal(18,10) DEFAULT NULL,
  BIL_SECURITY int DEFAULT NULL,
  pos_id int DEFAULT NULL,
  usr_id int DEFAULT NULL,
  op_date datetime DEFAULT NULL,
  op_note varchar(2000) DEFAULT NULL,
  op_id int NOT NULL AUTO_INCREMENT,
  op_type int DEFAULT NULL,
  PAY_TYPE int DEFAULT NULL,
  bil_charg decimal(18,5) DEFAULT NULL,
  acc_id_charg int DEFAULT NULL,
  form_id int DEFAULT NULL,
  PRIMARY KEY (op_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE delete_bill_details (
  DET_ID int DEFAULT NULL,
  bil_id int DEFAULT NULL,
  MAT_ID int DEFAULT NULL,
  det_quntity decimal(18,2) DEFAULT NULL,
  det_bouns decimal(18,2) DEFAULT NULL,
  det_single_price decimal(18,4) DEFAULT NULL,
  DET_DISCOUNT decimal(10,2) DEFAULT NULL,
  DET_EXTRA decimal(10,2) DEFAULT NULL,
  det_net decimal(18,4) DEFAULT NULL,
  det_price decimal(18,4) DEFAULT NULL,
  det_cost decimal(18,4) DEFAULT NULL,
  DET_ENDDATE date DEFAULT NULL,
  DET_NUM decimal(18,5) DEFAULT NULL,
  DET_WIDTH decimal(10,2) DEFAULT NULL,
  DET_LENGTH decimal(10,2) DEFAULT NULL,
  DET_HEIGHT decimal(10,0) DEFAULT NULL,
  DET_AREA decimal(10,2) DEFAULT NULL,
  DET_SIZE decimal(10,2) DEFAULT NULL,
  STR_ID int DEFAULT NULL,
  DET_NOTE tinytext DEFAULT NULL,
  COLOR int DEFAULT NULL,
  mat_kind int DEFAULT NULL,
  det_single_price_dolar decimal(18,5) DEFAULT NULL,
  det_net_dolar decimal(18,5) DEFAULT NULL,
  det_cost_dolar decimal(18,5) DEFAULT NULL,
  poi_id int DEFAULT NULL,
  poi_prev int DEFAULT NULL,
  poi_now int DEFAULT NULL,
  det_tabkha varchar(100) DEFAULT NULL,
  det_product date DEFAULT NULL,
  tax_per decimal(10,4) DEFAULT NULL,
  tax_amount decimal(10,0) DEFAULT NULL,
  op_id int DEFAULT NULL,
  KEY op_id (op_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE transport (
  trs_id int NOT NULL AUTO_INCREMENT,
  trs_number int NOT NULL,
  trs_date datetime NOT NULL,
  trs_note varchar(2000) NOT NULL DEFAULT '',
  form_id int DEFAULT NULL,
  PRIMARY KEY (trs_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE transport_details (
  det_id int NOT NULL AUTO_INCREMENT,
  trs_id int NOT NULL,
  mat_id int NOT NULL,
  det_quntity decimal(18,4) DEFAULT NULL,
  det_num decimal(18,5) DEFAULT NULL,
  str_id_from int DEFAULT NULL,
  str_id_to int DEFAULT NULL,
  det_note varchar(2000) NOT NULL DEFAULT '',
  PRIMARY KEY (det_id),
  KEY trs_id (trs_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Journal entries ------------------------------------------------------------------------------

CREATE TABLE debit (
  deb_id int NOT NULL AUTO_INCREMENT,
  deb_number int DEFAULT NULL,
  voucher_number int DEFAULT NULL,
  deb_date datetime DEFAULT NULL,
  deb_note varchar(2000) DEFAULT NULL,
  TY int DEFAULT NULL,
  cur_id int DEFAULT NULL,
  cur_price decimal(18,10) DEFAULT NULL,
  cnt_id int DEFAULT NULL,
  bil_id int DEFAULT NULL,
  form_id int DEFAULT NULL,
  deb_security int NOT NULL DEFAULT 0,
  deb_amount decimal(18,4) DEFAULT NULL,
  acc_id int DEFAULT NULL,
  def_id int DEFAULT NULL,
  deb_sufix varchar(1) NOT NULL DEFAULT 'C',
  guid varchar(36) DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (deb_id),
  KEY bil_id (bil_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE debit_details (
  det_id int NOT NULL AUTO_INCREMENT,
  deb_id int NOT NULL,
  ACC_ID int NOT NULL,
  ACC_ID2 int DEFAULT NULL,
  det_maduin decimal(18,4) NOT NULL DEFAULT 0,
  det_loaner decimal(18,4) NOT NULL DEFAULT 0,
  det_note varchar(2000) DEFAULT NULL,
  cur_id int DEFAULT NULL,
  cur_price decimal(18,10) DEFAULT NULL,
  cur_price_equal decimal(18,10) DEFAULT NULL,
  cur_def int NOT NULL DEFAULT -1,
  cnt_id int DEFAULT NULL,
  sal_id int DEFAULT NULL,
  sal_id2 int DEFAULT NULL,
  det_kind varchar(50) DEFAULT NULL,
  det_document_number varchar(100) DEFAULT NULL,
  det_document_date date DEFAULT NULL,
  guid varchar(36) DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (det_id),
  KEY cons_debit_details (deb_id),
  KEY cons_debit_acc_id (ACC_ID),
  KEY cons_salman (sal_id),
  CONSTRAINT cons_debit_details FOREIGN KEY (deb_id) REFERENCES debit (deb_id),
  CONSTRAINT cons_debit_acc_id FOREIGN KEY (ACC_ID) REFERENCES account (ACC_ID),
  CONSTRAINT cons_salman FOREIGN KEY (sal_id) REFERENCES dt_saleman (sal_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE delete_debit (
  op_id int NOT NULL AUTO_INCREMENT,
  deb_id int DEFAULT NULL,
  deb_number int DEFAULT NULL,
  voucher_number int DEFAULT NULL,
  deb_date datetime DEFAULT NULL,
  deb_note varchar(2000) DEFAULT NULL,
  TY int DEFAULT NULL,
  cur_id int DEFAULT NULL,
  cur_price decimal(18,10) DEFAULT NULL,
  cnt_id int DEFAULT NULL,
  bil_id int DEFAULT NULL,
  form_id int DEFAULT NULL,
  deb_security int DEFAULT NULL,
  deb_amount decimal(18,4) DEFAULT NULL,
  acc_id int DEFAULT NULL,
  cor_id int DEFAULT NULL,
  def_id int DEFAULT NULL,
  man_id int DEFAULT NULL,
  deb_sufix varchar(1) DEFAULT NULL,
  op_type int DEFAULT NULL,
  op_note varchar(2000) DEFAULT NULL,
  op_date datetime DEFAULT NULL,
  usr_id int DEFAULT NULL,
  PRIMARY KEY (op_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE delete_debit_details (
  det_id int DEFAULT NULL,
  op_id int DEFAULT NULL,
  ACC_ID int DEFAULT NULL,
  ACC_ID2 int DEFAULT NULL,
  DET_MADUIN decimal(18,4) DEFAULT NULL,
  DET_LOANER decimal(18,4) DEFAULT NULL,
  det_note varchar(2000) DEFAULT NULL,
  cur_id int DEFAULT NULL,
  cur_price decimal(18,10) DEFAULT NULL,
  cur_price_equal decimal(18,10) DEFAULT NULL,
  cur_def int DEFAULT NULL,
  cnt_id int DEFAULT NULL,
  sal_id int DEFAULT NULL,
  sal_id2 int DEFAULT NULL,
  det_kind varchar(50) DEFAULT NULL,
  det_document_number varchar(100) DEFAULT NULL,
  det_document_date date DEFAULT NULL,
  det_sat decimal(18,2) DEFAULT NULL,
  det_sun decimal(18,2) DEFAULT NULL,
  det_mon decimal(18,2) DEFAULT NULL,
  det_tus decimal(18,2) DEFAULT NULL,
  det_win decimal(18,2) DEFAULT NULL,
  det_thr decimal(18,2) DEFAULT NULL,
  det_fri decimal(18,2) DEFAULT NULL,
  det_single_price decimal(18,2) DEFAULT NULL,
  det_quntity decimal(18,2) DEFAULT NULL,
  det_quntity_out decimal(18,2) DEFAULT NULL,
  det_single_price_out decimal(18,2) DEFAULT NULL,
  mat_id int DEFAULT NULL,
  mat_id_out int DEFAULT NULL,
  KEY op_id (op_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Closing of accounts in another currency (frm_Debit_Def)
CREATE TABLE debit_def (
  def_id int NOT NULL AUTO_INCREMENT,
  def_number int DEFAULT NULL,
  def_date date DEFAULT NULL,
  def_fromdate date DEFAULT NULL,
  def_todate date DEFAULT NULL,
  def_note varchar(2000) DEFAULT NULL,
  acc_id int DEFAULT NULL,
  acc_id_winer int DEFAULT NULL,
  acc_id_loser int DEFAULT NULL,
  cur_id int DEFAULT NULL,
  cur_price decimal(18,6) DEFAULT NULL,
  PRIMARY KEY (def_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE trip (
  trp_id int NOT NULL AUTO_INCREMENT,
  trp_number int DEFAULT NULL,
  trp_type int DEFAULT NULL,
  trp_date date DEFAULT NULL,
  trp_note varchar(2000) DEFAULT NULL,
  cur_id int DEFAULT NULL,
  cur_price decimal(18,6) DEFAULT NULL,
  acc_id_car int DEFAULT NULL,
  acc_id_client int DEFAULT NULL,
  acc_id_driver int DEFAULT NULL,
  acc_id_winer int DEFAULT NULL,
  trp_amount decimal(18,2) DEFAULT NULL,
  trp_amount_driver decimal(18,2) DEFAULT NULL,
  trp_amount_winer decimal(18,2) DEFAULT NULL,
  ispost tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (trp_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Manufacturing: production bills (man_bill) and their patterns (man_patern) ---------------------

CREATE TABLE man_bill (
  bil_id int NOT NULL AUTO_INCREMENT,
  bil_number int DEFAULT NULL,
  bil_date datetime DEFAULT NULL,
  bil_name varchar(200) DEFAULT NULL,
  bil_note varchar(2000) DEFAULT NULL,
  cur_id int DEFAULT NULL,
  cur_price decimal(18,6) DEFAULT NULL,
  cur_equal decimal(18,6) DEFAULT NULL,
  cnt_id int DEFAULT NULL,
  pat_id int DEFAULT NULL,
  price_type int DEFAULT NULL,
  form_id_input int DEFAULT NULL,
  form_id_output int DEFAULT NULL,
  bil_charg decimal(18,2) DEFAULT NULL,
  acc_id_charg int DEFAULT NULL,
  bil_charg2 decimal(18,2) DEFAULT NULL,
  acc_id_charg2 int DEFAULT NULL,
  bil_charg3 decimal(18,2) DEFAULT NULL,
  acc_id_charg3 int DEFAULT NULL,
  PRIMARY KEY (bil_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE man_bill_details (
  det_id int NOT NULL AUTO_INCREMENT,
  bil_id int NOT NULL,
  mat_id int NOT NULL,
  det_quntity decimal(18,3) DEFAULT NULL,
  det_single_price decimal(18,4) DEFAULT NULL,
  det_price decimal(18,4) DEFAULT NULL,
  det_note varchar(2000) DEFAULT NULL,
  det_num decimal(18,4) DEFAULT NULL,
  str_id int DEFAULT NULL,
  det_kind int DEFAULT NULL,
  PRIMARY KEY (det_id),
  KEY bil_id (bil_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE man_bill_out (
  id int NOT NULL AUTO_INCREMENT,
  bil_id int NOT NULL,
  acc_id int DEFAULT NULL,
  acc_id2 int DEFAULT NULL,
  out_amount decimal(18,2) DEFAULT NULL,
  out_note varchar(2000) DEFAULT NULL,
  out_external tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (id),
  KEY bil_id (bil_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE man_bill_calc (
  id int NOT NULL AUTO_INCREMENT,
  bil_id int NOT NULL,
  det_name varchar(200) DEFAULT NULL,
  det_amount decimal(18,2) DEFAULT NULL,
  det_percent decimal(18,2) DEFAULT NULL,
  PRIMARY KEY (id),
  KEY bil_id (bil_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE man_patern LIKE man_bill;
ALTER TABLE man_patern ADD ty int DEFAULT 0;
CREATE TABLE man_patern_details LIKE man_bill_details;
CREATE TABLE man_patern_out LIKE man_bill_out;
CREATE TABLE man_patern_calc LIKE man_bill_calc;

-- Point of sale and restaurant -----------------------------------------------------------------

-- DbService.CreateSalon and the hall add of the restaurant settings leave the map size to these defaults,
-- the 100 x 100 that the upgrade gives the halls it finds.
CREATE TABLE pos_hall (
  hal_id int NOT NULL AUTO_INCREMENT,
  hal_number int DEFAULT NULL,
  hal_name varchar(200) NOT NULL,
  canvas_width int DEFAULT 100,
  canvas_height int DEFAULT 100,
  PRIMARY KEY (hal_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE pos_table (
  tbl_id int NOT NULL AUTO_INCREMENT,
  hal_id int DEFAULT NULL,
  tbl_name varchar(200) DEFAULT NULL,
  PRIMARY KEY (tbl_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE pos_bill (
  bil_id int NOT NULL AUTO_INCREMENT,
  bil_number int DEFAULT NULL,
  bil_date datetime DEFAULT NULL,
  TBL_ID int NOT NULL,
  usr_id int DEFAULT NULL,
  bil_note varchar(2000) DEFAULT NULL,
  PRIMARY KEY (bil_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE pos_bill_details (
  det_id int NOT NULL AUTO_INCREMENT,
  bil_id int NOT NULL,
  mat_id int NOT NULL,
  det_quntity decimal(18,4) DEFAULT NULL,
  det_single_price decimal(18,4) DEFAULT NULL,
  det_discount decimal(18,4) DEFAULT NULL,
  det_extra decimal(18,4) DEFAULT NULL,
  det_net decimal(18,4) DEFAULT NULL,
  det_price decimal(18,4) DEFAULT NULL,
  det_note varchar(2000) DEFAULT NULL,
  PRIMARY KEY (det_id),
  KEY bil_id (bil_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE pos_group (
  grp_id int NOT NULL AUTO_INCREMENT,
  grp_number int DEFAULT NULL,
  grp_name varchar(200) NOT NULL,
  PRIMARY KEY (grp_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE pos_group_material (
  id int NOT NULL AUTO_INCREMENT,
  grp_id int DEFAULT NULL,
  kit_id int DEFAULT NULL,
  mat_id int DEFAULT NULL,
  mat_name varchar(200) DEFAULT NULL,
  mat_number int DEFAULT NULL,
  mat_image longblob DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE pos_kitchen (
  kit_id int NOT NULL AUTO_INCREMENT,
  kit_number int DEFAULT NULL,
  kit_name varchar(200) NOT NULL,
  kit_printer varchar(200) DEFAULT NULL,
  PRIMARY KEY (kit_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE pos_nadel (
  nad_id int NOT NULL AUTO_INCREMENT,
  nad_number int DEFAULT NULL,
  nad_name varchar(200) NOT NULL,
  PRIMARY KEY (nad_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE pos_tax (
  tax_id int NOT NULL AUTO_INCREMENT,
  tax_number int DEFAULT NULL,
  tax_name varchar(200) NOT NULL,
  tax_amount decimal(18,4) DEFAULT NULL,
  tax_percent decimal(18,4) DEFAULT NULL,
  acc_id int DEFAULT NULL,
  PRIMARY KEY (tax_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE setting_resturant (
  id_pk int NOT NULL AUTO_INCREMENT,
  form_id int DEFAULT NULL,
  acc_id_box int DEFAULT NULL,
  acc_id_discount int DEFAULT NULL,
  acc_id_extra int DEFAULT NULL,
  price_type int NOT NULL DEFAULT 0,
  str_id int NOT NULL DEFAULT 1,
  ofr_id int NOT NULL DEFAULT 0,
  det_discount tinyint(1) NOT NULL DEFAULT 1,
  det_extra tinyint(1) NOT NULL DEFAULT 1,
  det_net tinyint(1) NOT NULL DEFAULT 1,
  det_note tinyint(1) NOT NULL DEFAULT 1,
  det_price tinyint(1) NOT NULL DEFAULT 1,
  printer varchar(500) DEFAULT NULL,
  des_clinet int DEFAULT NULL,
  des_kitchen int DEFAULT NULL,
  PRIMARY KEY (id_pk)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Clinic edition -------------------------------------------------------------------------------

CREATE TABLE patient (
  pat_id int NOT NULL AUTO_INCREMENT,
  pat_name varchar(200) DEFAULT NULL,
  PRIMARY KEY (pat_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE patient_visit (
  vst_id int NOT NULL AUTO_INCREMENT,
  pat_id int DEFAULT NULL,
  PRIMARY KEY (vst_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE patient_visit_treatment (
  id int NOT NULL AUTO_INCREMENT,
  vst_id int DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Users, settings, layouts, reports ------------------------------------------------------------

CREATE TABLE users (
  usr_id int NOT NULL AUTO_INCREMENT,
  usr_name varchar(100) NOT NULL,
  usr_password varchar(100) NOT NULL DEFAULT '',
  ofr_id int NOT NULL DEFAULT 0,
  panels varchar(2000) DEFAULT NULL,
  guid varchar(36) DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (usr_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE user_permissions (
  id int NOT NULL AUTO_INCREMENT,
  usr_id int NOT NULL,
  per_name varchar(200) NOT NULL,
  per_value int NOT NULL DEFAULT 0,
  guid varchar(36) DEFAULT NULL,
  sync int NOT NULL DEFAULT 0,
  PRIMARY KEY (id),
  KEY usr_id (usr_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE settings (
  id int NOT NULL,
  app_ver int NOT NULL,
  name varchar(200) NOT NULL DEFAULT '',
  description varchar(2000) DEFAULT NULL,
  company_name varchar(200) DEFAULT NULL,
  tax_number varchar(100) DEFAULT NULL,
  com_serial varchar(100) DEFAULT NULL,
  db_serial varchar(100) DEFAULT NULL,
  picture longblob DEFAULT NULL,
  state int NOT NULL DEFAULT 0,
  last_update_no int NOT NULL DEFAULT 0,
  start_date date DEFAULT NULL,
  end_date date DEFAULT NULL,
  lock_date date DEFAULT NULL,
  EndDate_Type int NOT NULL DEFAULT 0,
  db_link varchar(500) DEFAULT NULL,
  db_link_name varchar(200) DEFAULT NULL,
  ACCOURT_CURRENCY2 int NOT NULL DEFAULT 2,
  accourt_currency_formate varchar(50) NOT NULL DEFAULT 'n2',
  ACCOURT_QUNTITY int NOT NULL DEFAULT 2,
  ACCOURT_QUNTITY_FORMATE varchar(50) NOT NULL DEFAULT 'n2',
  ACCOURT_EQUAL int NOT NULL DEFAULT 2,
  ACCOURT_EQUAL_FORMATE varchar(50) NOT NULL DEFAULT '{0:#,##0.##}',
  AREA_FORMATE varchar(50) NOT NULL DEFAULT 'n2',
  HIEGHT_FORMATE varchar(50) NOT NULL DEFAULT 'n2',
  LENGTH_FORMATE varchar(50) NOT NULL DEFAULT 'n2',
  SIZE_FORMATE varchar(50) NOT NULL DEFAULT 'n2',
  WIDTH_FORMATE varchar(50) NOT NULL DEFAULT 'n2',
  private_price varchar(100) DEFAULT NULL,
  private_price_formate varchar(50) DEFAULT NULL,
  material_name_type int NOT NULL DEFAULT 0,
  balance_show_type int NOT NULL DEFAULT 0,
  ribbon_style int NOT NULL DEFAULT 0,
  acc_id_box int DEFAULT NULL,
  bill_total_option tinyint(1) NOT NULL DEFAULT 0,
  after_enter tinyint(1) NOT NULL DEFAULT 0,
  after_quntity_enter tinyint(1) NOT NULL DEFAULT 0,
  after_bill_add tinyint(1) NOT NULL DEFAULT 0,
  after_bill_update tinyint(1) NOT NULL DEFAULT 0,
  after_debit_add tinyint(1) NOT NULL DEFAULT 0,
  after_debit_update tinyint(1) NOT NULL DEFAULT 0,
  after_account_add tinyint(1) NOT NULL DEFAULT 0,
  after_account_update tinyint(1) NOT NULL DEFAULT 0,
  after_material_add tinyint(1) NOT NULL DEFAULT 0,
  after_material_update tinyint(1) NOT NULL DEFAULT 0,
  file_lock tinyint(1) NOT NULL DEFAULT 0,
  attachment_path varchar(500) DEFAULT NULL,
  Attachment_username varchar(200) DEFAULT NULL,
  Attachment_password varchar(200) DEFAULT NULL,
  backup_timer int NOT NULL DEFAULT 0,
  backup_date datetime DEFAULT NULL,
  backup_path varchar(500) DEFAULT NULL,
  backup_auto_path varchar(500) DEFAULT NULL,
  idrive_timer int NOT NULL DEFAULT 0,
  idrive_date datetime DEFAULT NULL,
  idrive_max_file int NOT NULL DEFAULT 10,
  dgv_print_header longblob DEFAULT NULL,
  dgv_print_option varchar(2000) DEFAULT NULL,
  islam_city int NOT NULL DEFAULT 0,
  islam_method int NOT NULL DEFAULT 0,
  islam_method_aser int NOT NULL DEFAULT 0,
  beta_id int DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE setting_islam (
  id int NOT NULL AUTO_INCREMENT,
  namea varchar(200) NOT NULL,
  country varchar(200) DEFAULT NULL,
  Latitude double DEFAULT NULL,
  Longitude double DEFAULT NULL,
  PRIMARY KEY (id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE setting_layout (
  id_pk int NOT NULL AUTO_INCREMENT,
  usr_id int NOT NULL,
  FORM_NAME varchar(200) NOT NULL,
  layout longtext DEFAULT NULL,
  layout_props longtext DEFAULT NULL,
  header varchar(500) DEFAULT NULL,
  print_desgn int DEFAULT NULL,
  print_fields varchar(4000) DEFAULT NULL,
  selection_mode int NOT NULL DEFAULT 0,
  PRIMARY KEY (id_pk),
  KEY usr_id (usr_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE setting_condition (
  usr_id int NOT NULL,
  form_name varchar(200) NOT NULL,
  cond text DEFAULT NULL,
  KEY usr_id (usr_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE setting_controls (
  ID int NOT NULL AUTO_INCREMENT,
  usr_id int NOT NULL,
  page varchar(200) DEFAULT NULL,
  con_name varchar(200) NOT NULL,
  con_text varchar(500) DEFAULT NULL,
  con_image int DEFAULT NULL,
  PRIMARY KEY (ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE setting_reports (
  DES_ID int NOT NULL AUTO_INCREMENT,
  DES_NAME varchar(200) NOT NULL,
  REPORT_NAME varchar(100) NOT NULL,
  DES_CONTENT longblob DEFAULT NULL,
  DES_DEFAULT int NOT NULL DEFAULT 0,
  PRIMARY KEY (DES_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE documents (
  doc_id int NOT NULL AUTO_INCREMENT,
  parent_id int DEFAULT NULL,
  doc_kind int NOT NULL DEFAULT 0,
  doc_name varchar(500) DEFAULT NULL,
  DOC_DESCRIPTION varchar(2000) DEFAULT NULL,
  doc_date datetime DEFAULT NULL,
  doc_size int DEFAULT NULL,
  id_kind varchar(100) DEFAULT NULL,
  id_pk int DEFAULT NULL,
  usr_id int DEFAULT NULL,
  PRIMARY KEY (doc_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE logs (
  id_pk int NOT NULL AUTO_INCREMENT,
  log_date datetime NOT NULL DEFAULT CURRENT_TIMESTAMP,
  usr_id int DEFAULT NULL,
  log_kind varchar(200) DEFAULT NULL,
  log_action varchar(200) DEFAULT NULL,
  log_notes text DEFAULT NULL,
  log_pc varchar(200) DEFAULT NULL,
  PRIMARY KEY (id_pk)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE reminder (
  rem_id int NOT NULL AUTO_INCREMENT,
  rem_date date DEFAULT NULL,
  rem_days int NOT NULL DEFAULT 0,
  rem_start int NOT NULL DEFAULT 0,
  rem_degree int NOT NULL DEFAULT 0,
  rem_description varchar(2000) DEFAULT NULL,
  rem_create_date datetime DEFAULT NULL,
  users varchar(500) DEFAULT NULL,
  usr_id int DEFAULT NULL,
  PRIMARY KEY (rem_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Filter tables that reports fill before they query the views -----------------------------------

CREATE TABLE query_date (
  parm1 date DEFAULT NULL,
  parm2 date DEFAULT NULL,
  parm3 date DEFAULT NULL,
  parm4 date DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE temp_acc (
  acc_id int NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE temp_formid (
  id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  form_id int NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE temp_formid_sell (
  id int NOT NULL,
  form_id int NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- The names CostCalculationEngine (the sales bill profits) reads: purchases (with the opening stock)
-- and bills with their lines in the first unit, the materials and the accounts. A bill's kind there is
-- its form, its status its payment (1 cash, 2 credit), its ID each category of its account.
CREATE VIEW bill_prchs_header AS SELECT BIL_ID AS bil_id, BIL_DATE AS bil_date, CUR_ID AS cur_id FROM bill WHERE BIL_KIND IN ('buy', 'bill0');
CREATE VIEW bill_prchs AS SELECT BIL_ID AS bil_id, MAT_ID AS mat_id, det_quntity * IFNULL(DET_NUM, 1) AS det_quantity,
  det_single_price / IFNULL(NULLIF(DET_NUM, 0), 1) AS mat_cost FROM bill_details;
CREATE VIEW mat AS SELECT MAT_ID AS mat_id, MAT_NAME AS mat_name FROM material;
CREATE VIEW bill_sales_header AS SELECT b.BIL_ID AS bil_id, b.BIL_NUMBER AS bil_number, b.BIL_DATE AS bil_date, b.ACC_ID AS acc_id,
  b.bil_total, b.bil_discount, b.bil_extra AS bil_exs, b.CUR_ID AS cur_id, b.form_id AS bil_kind, b.SAL_ID AS sal_id, b.CNT_ID AS cnt_id,
  a.pth_id, ac.cat_id AS ID, b.usr_id, b.bil_reminder, b.bil_reminder_date, b.pay_type + 1 AS bil_status
  FROM bill b LEFT JOIN account a ON a.ACC_ID = b.ACC_ID LEFT JOIN account_category ac ON ac.acc_id = b.ACC_ID;
CREATE VIEW bill_sales AS SELECT BIL_ID AS bil_id, MAT_ID AS mat_id, det_quntity * IFNULL(DET_NUM, 1) AS det_quantity FROM bill_details;
CREATE VIEW accounts AS SELECT ACC_ID AS acc_id, ACC_NAME AS acc_name FROM account;
-- Its partners are the cost centres; their share (cnt_note, a percentage) is not kept here: 0.
CREATE VIEW cost_center AS SELECT cnt_id, cnt_name, NULL AS cnt_note FROM dt_center;

-- Seed rows ------------------------------------------------------------------------------------

-- app_ver 54: every upgrade block of frm_Update_DataBase (gates 57 .. 83) runs on first open.
-- islam_city -1: prayer times off until a setting_islam city is chosen. dgv_print_option is read by
-- Program.build_dgv_report as '#'-separated fields (sizes, header font, row height in mm, colours);
-- its first, the page width in mm, prints a report grid on design 1 (210), 2 (297) or 3 (any other).
-- picture is the company logo the main window shows (a blank 1x1 PNG until one is chosen).
INSERT INTO settings (id, app_ver, name, company_name, start_date, end_date, acc_id_box, backup_date, idrive_date, dgv_print_option, islam_city, db_serial, picture)
VALUES (1, 54, 'شركة جديدة', 'شركة جديدة', '2026-01-01', '2026-12-31', 1, '2026-01-01', '2026-01-01', '210#0#5#tahoma#9#1#7#-1#-2302756', -1, UUID(),
  0x89504e470d0a1a0a0000000d49484452000000010000000108060000001f15c4890000000b49444154789c6360000200000500017a5eab3f0000000049454e44ae426082);

-- cur_id 0 is the local currency (its price is 1), 1 is the dollar, whose price the program updates.
INSERT INTO dt_currency (cur_id, cur_number, cur_name, cur_name_en, cur_part, cur_part_en, cur_price, cur_accourt, cur_formate, cur_div, cur_symbole)
VALUES (0, 0, 'ليرة سورية', 'Syrian pound', 'قرش', 'piaster', 1, 2, 'n2', 0, 'ل.س'),
       (1, 1, 'دولار', 'Dollar', 'سنت', 'cent', 1, 2, 'n2', 0, '$');

INSERT INTO dt_store (str_id, str_number, str_name) VALUES (1, 1, 'المستودع الرئيسي');
INSERT INTO dt_center (cnt_id, cnt_number, cnt_name) VALUES (1, 1, 'المركز الرئيسي');

-- usr_id 1 is the administrator: Program.Has_Prmission lets it do everything.
INSERT INTO users (usr_id, usr_name, usr_password, ofr_id) VALUES (1, 'admin', '', 0);

-- The basic accounts (ACC_KIND 0 a main account, 1 a sub-account). Account 1 is the cash box
-- (settings.acc_id_box, users.ACC_ID_BOX), the account of point-of-sale bills. The patterns' default accounts
-- (setting_forms) are among them: 13 the wages of the employees' vouchers, 14 the purchases' supplier.
INSERT INTO account (ACC_ID, ACC_NUMBER, ACC_NAME, ACC_KIND, parent_id, cur_id, ACC_REFRENCE) VALUES
  (1, 1, 'الصندوق', 1, 0, 0, 2),
  (2, 2, 'الزبائن', 0, 0, 0, 2),
  (3, 3, 'الموردين', 0, 0, 0, 2),
  (4, 21, 'زبون نقدي', 1, 2, 0, 2),
  (5, 4, 'المبيعات', 1, 0, 0, 0),
  (6, 5, 'المشتريات', 1, 0, 0, 0),
  (7, 6, 'مردود المبيعات', 1, 0, 0, 0),
  (8, 7, 'مردود المشتريات', 1, 0, 0, 0),
  (9, 8, 'الحسميات', 1, 0, 0, 1),
  (10, 9, 'الاضافات', 1, 0, 0, 1),
  (11, 10, 'البضاعة', 1, 0, 0, 0),
  (12, 11, 'رأس المال', 1, 0, 0, 2),
  (13, 12, 'الرواتب والأجور', 1, 0, 0, 1),
  (14, 31, 'مورد نقدي', 1, 3, 0, 2);

-- The opening journal entry: deb_id 1 is kept by the upgrade and holds the opening balances.
INSERT INTO debit (deb_id, deb_number, deb_date, deb_note, TY, cur_id, cur_price, cnt_id, form_id)
VALUES (1, 1, '2026-01-01', 'القيد الافتتاحي', 0, 0, 1, 1, 11);

-- The form kinds the menus are built from, and the print options of the reports that name a kind
-- (account_teacher, material_tree, voucher, command, man_bill, man_patern, contracts). debit_type: 0 one
-- journal entry per bill, 2 none, 4 a voucher form (frm_DT_Bill, frm_DT_Debit). Ids 9, 110, 111, 114
-- and 115 are named by the code (frm_Project.Vouchers: output bill 9, a partner's receipt 110 and payment 111,
-- frm_Bills_Winer: journal 114, frm_Project: project costs 115).
-- The upgrade renames the order form 'طلبيات' and copies it into the sales-order form.
INSERT INTO setting_forms (form_id, form_name, form_kind, form_icon, ACC_ID, ACC_ID_CLIENT, acc_id_cach, acc_id_bill, acc_id_discount, acc_id_extra, acc_id_cost, debit_type, pay_type, price_type, str_id) VALUES
  (1, 'مشتريات', 'buy', 0, -1, 14, 1, 6, 9, 10, -1, 0, 0, 0, 1),
  (2, 'مردود مشتريات', 'undo_buy', 0, -1, 14, 1, 8, 9, 10, -1, 0, 0, 0, 1),
  (3, 'مبيعات', 'sell', 0, -1, 4, 1, 5, 9, 10, 11, 0, 0, 0, 1),
  (4, 'مردود مبيعات', 'undo_sell', 0, -1, 4, 1, 7, 9, 10, 11, 0, 0, 0, 1),
  (5, 'ادخال', 'input', 0, -1, 11, 1, 11, -1, -1, -1, 0, 0, 0, 1),
  (6, 'بضاعة اول المدة', 'bill0', 0, -1, -1, -1, 11, -1, -1, -1, 2, 0, 0, 1),
  (7, 'مناقلة', 'transport', 0, -1, -1, -1, -1, -1, -1, -1, 2, 0, 0, 1),
  (8, 'طلبيات', 'offer', 0, -1, 3, 1, -1, -1, -1, -1, 2, 0, 0, 1),
  (9, 'اخراج', 'output', 0, -1, 11, 1, 11, -1, -1, -1, 0, 0, 0, 1),
  (10, 'فاتورة نقطة البيع', 'bill_point', 0, -1, 1, 1, 5, 9, 10, 11, 0, 0, 0, 1),
  (11, 'قيد يومية', 'debit', 0, -1, -1, -1, -1, -1, -1, -1, 4, 0, 0, 1),
  (12, 'سند صندوق', 'debit_box', 0, 1, -1, 1, 1, -1, -1, -1, 4, 0, 0, 1),
  (13, 'سند قبض', 'debit_rv', 0, 1, -1, 1, -1, -1, -1, -1, 4, 0, 0, 1),
  (14, 'سند دفع', 'debit_pv', 0, 1, -1, 1, -1, -1, -1, -1, 4, 0, 0, 1),
  (15, 'امر دفع', 'debit_rc', 0, 1, -1, 1, -1, -1, -1, -1, 4, 0, 0, 1),
  (16, 'امر صرف', 'debit_pc', 0, 1, -1, 1, -1, -1, -1, -1, 4, 0, 0, 1),
  (17, 'سند مخصص', 'debit_customize', 0, 1, -1, 1, -1, -1, -1, -1, 4, 0, 0, 1),
  (18, 'رواتب الموظفين', 'debit_employee', 0, 1, -1, 1, 13, -1, -1, -1, 4, 0, 0, 1),
  (19, 'صرف رواتب', 'debit_employee_out', 0, 1, -1, 1, 13, -1, -1, -1, 4, 0, 0, 1),
  (20, 'سند قبض مبسط', 'debit_rv_simple', 0, 1, -1, 1, -1, 9, -1, -1, 4, 0, 0, 1),
  (21, 'سند دفع مبسط', 'debit_pv_simple', 0, 1, -1, 1, -1, 9, -1, -1, 4, 0, 0, 1),
  (22, 'سند حسم', 'debit_discount', 0, 9, -1, -1, -1, -1, -1, -1, 4, 0, 0, 1),
  (23, 'قيد فروقات العملة', 'debit_def', 0, -1, -1, -1, -1, -1, -1, -1, 4, 0, 0, 1),
  (24, 'سند', 'voucher', 0, 1, -1, 1, -1, -1, -1, -1, 4, 0, 0, 1),
  (25, 'أمر صرف', 'command', 0, -1, -1, -1, -1, -1, -1, -1, 4, 0, 0, 1),
  (26, 'كشف حساب', 'account_teacher', 0, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 1),
  (27, 'دليل المواد', 'material_tree', 0, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 1),
  (28, 'فاتورة تصنيع', 'man_bill', 0, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 1),
  (29, 'نموذج تصنيع', 'man_patern', 0, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 1),
  (30, 'عقد بيع وشراء', 'contract', 0, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 1),
  (31, 'عقد اجار', 'contract_rent', 0, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 1),
  (32, 'عقد خارجي', 'contract_out', 0, -1, -1, -1, -1, -1, -1, -1, 0, 0, 0, 1),
  (110, 'سند قبض المشاريع', 'debit_rv', 0, 1, -1, 1, -1, -1, -1, -1, 4, 0, 0, 1),
  (111, 'سند دفع المشاريع', 'debit_pv', 0, 1, -1, 1, -1, -1, -1, -1, 4, 0, 0, 1),
  (114, 'قيد توزيع الارباح', 'debit', 0, -1, -1, -1, -1, -1, -1, -1, 4, 0, 0, 1),
  (115, 'تكاليف المشاريع', 'project_cost', 0, 1, -1, 1, -1, -1, -1, -1, 4, 0, 0, 1);

INSERT INTO setting_resturant (id_pk, form_id, acc_id_box, acc_id_discount, acc_id_extra, price_type, str_id, ofr_id, des_clinet, des_kitchen)
VALUES (1, 3, 1, 9, 10, 0, 1, 0, 5, 6);

-- The print designs (FastReport .frx), one plain design of each report kind that the print designer
-- (frm_Report_Desginer) lists: a title, the header fields and a data band over the lines, bound to the
-- tables that its print code registers as DS (DAL_REPORT.Print_*). Designs 1 and 2 print the report
-- grids at page widths 210 and 297 (Program.build_dgv_report adds the columns); id 3, the grids'
-- custom width, is inserted by frm_Update_DataBase. The restaurant prints its bill on design 5 and its
-- kitchen orders on 6 (Print_POS_Items); designs of the same data are copies.
INSERT INTO setting_reports (DES_ID, DES_NAME, REPORT_NAME, DES_CONTENT) VALUES
  (1, 'ورق A4', 'dgv', '<?xml version="1.0" encoding="utf-8"?>
<Report ScriptLanguage="CSharp">
  <Dictionary>
    <TableDataSource Name="DataTable1" ReferenceName="DS.DataTable1" DataType="System.Int32" Enabled="true">
      <Column Name="picture" DataType="System.Byte[]"/>
      <Column Name="report_name"/>
    </TableDataSource>
  </Dictionary>
  <ReportPage Name="Page1" PaperWidth="210" PaperHeight="297">
    <ReportTitleBand Name="ReportTitle1" Width="718.2" Height="37.8">
      <TextObject Name="Text1" Width="718.2" Height="37.8" Text="[DataTable1.report_name]" HorzAlign="Center" VertAlign="Center" Font="Tahoma, 12pt, style=Bold"/>
    </ReportTitleBand>
    <PageHeaderBand Name="PageHeader1" Top="41.8" Width="718.2" Height="18.9"/>
    <DataBand Name="Data1" Top="64.7" Width="718.2" Height="18.9"/>
    <PageFooterBand Name="PageFooter1" Top="87.6" Width="718.2" Height="18.9">
      <TextObject Name="Text2" Width="718.2" Height="18.9" Text="[Page] / [TotalPages#]" HorzAlign="Center" Font="Arial, 10pt"/>
    </PageFooterBand>
  </ReportPage>
</Report>'),
  (2, 'ورق A4 عرضي', 'dgv', '<?xml version="1.0" encoding="utf-8"?>
<Report ScriptLanguage="CSharp">
  <Dictionary>
    <TableDataSource Name="DataTable1" ReferenceName="DS.DataTable1" DataType="System.Int32" Enabled="true">
      <Column Name="picture" DataType="System.Byte[]"/>
      <Column Name="report_name"/>
    </TableDataSource>
  </Dictionary>
  <ReportPage Name="Page1" PaperWidth="297" PaperHeight="210" Landscape="true">
    <ReportTitleBand Name="ReportTitle1" Width="1047.06" Height="37.8">
      <TextObject Name="Text1" Width="1047.06" Height="37.8" Text="[DataTable1.report_name]" HorzAlign="Center" VertAlign="Center" Font="Tahoma, 12pt, style=Bold"/>
    </ReportTitleBand>
    <PageHeaderBand Name="PageHeader1" Top="41.8" Width="1047.06" Height="18.9"/>
    <DataBand Name="Data1" Top="64.7" Width="1047.06" Height="18.9"/>
    <PageFooterBand Name="PageFooter1" Top="87.6" Width="1047.06" Height="18.9">
      <TextObject Name="Text2" Width="1047.06" Height="18.9" Text="[Page] / [TotalPages#]" HorzAlign="Center" Font="Arial, 10pt"/>
    </PageFooterBand>
  </ReportPage>
</Report>'),
  (4, 'فاتورة', 'bill', '<?xml version="1.0" encoding="utf-8"?>
<Report ScriptLanguage="CSharp">
  <Dictionary>
    <TableDataSource Name="bill" ReferenceName="DS.bill" DataType="System.Int32" Enabled="true">
      <Column Name="form_name"/>
      <Column Name="BIL_NUMBER" DataType="System.Int32"/>
      <Column Name="BIL_DATE" DataType="System.DateTime"/>
      <Column Name="acc_name"/>
      <Column Name="cur_name"/>
      <Column Name="bil_total" DataType="System.Decimal"/>
      <Column Name="bil_discount" DataType="System.Decimal"/>
      <Column Name="bil_extra" DataType="System.Decimal"/>
      <Column Name="bil_net" DataType="System.Decimal"/>
    </TableDataSource>
    <TableDataSource Name="details" ReferenceName="DS.details" DataType="System.Int32" Enabled="true">
      <Column Name="mat_number"/>
      <Column Name="mat_name"/>
      <Column Name="det_unit"/>
      <Column Name="det_quntity" DataType="System.Decimal"/>
      <Column Name="det_single_price" DataType="System.Decimal"/>
      <Column Name="det_price" DataType="System.Decimal"/>
    </TableDataSource>
    <TableDataSource Name="company" ReferenceName="DS.company" DataType="System.Int32" Enabled="true">
      <Column Name="company_name"/>
    </TableDataSource>
  </Dictionary>
  <ReportPage Name="Page1">
    <ReportTitleBand Name="ReportTitle1" Width="718.2" Height="66.15">
      <TextObject Name="Text1" Width="718.2" Height="28.35" Text="[company.company_name] - [bill.form_name]" HorzAlign="Center" Font="Tahoma, 12pt, style=Bold"/>
      <TextObject Name="Text2" Top="37.8" Width="718.2" Height="18.9" Text="رقم: [bill.BIL_NUMBER]   التاريخ: [bill.BIL_DATE]   الحساب: [bill.acc_name]   العملة: [bill.cur_name]" RightToLeft="true"/>
    </ReportTitleBand>
    <PageHeaderBand Name="PageHeader1" Top="70.15" Width="718.2" Height="18.9">
      <TextObject Name="Text3" Left="628.43" Width="89.78" Height="18.9" Text="رقم المادة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text4" Left="359.1" Width="269.33" Height="18.9" Text="المادة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text5" Left="269.33" Width="89.78" Height="18.9" Text="الوحدة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text6" Left="179.55" Width="89.78" Height="18.9" Text="الكمية" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text7" Left="89.78" Width="89.78" Height="18.9" Text="السعر" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text8" Width="89.78" Height="18.9" Text="القيمة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
    </PageHeaderBand>
    <DataBand Name="Data1" Top="93.05" Width="718.2" Height="18.9" DataSource="details">
      <TextObject Name="Text9" Left="628.43" Width="89.78" Height="18.9" Text="[details.mat_number]" Border.Lines="All"/>
      <TextObject Name="Text10" Left="359.1" Width="269.33" Height="18.9" Text="[details.mat_name]" Border.Lines="All"/>
      <TextObject Name="Text11" Left="269.33" Width="89.78" Height="18.9" Text="[details.det_unit]" Border.Lines="All"/>
      <TextObject Name="Text12" Left="179.55" Width="89.78" Height="18.9" Text="[details.det_quntity]" Border.Lines="All"/>
      <TextObject Name="Text13" Left="89.78" Width="89.78" Height="18.9" Text="[details.det_single_price]" Border.Lines="All"/>
      <TextObject Name="Text14" Width="89.78" Height="18.9" Text="[details.det_price]" Border.Lines="All"/>
    </DataBand>
    <ReportSummaryBand Name="ReportSummary1" Top="115.95" Width="718.2" Height="18.9">
      <TextObject Name="Text15" Width="718.2" Height="18.9" Text="المجموع: [bill.bil_total]   الحسم: [bill.bil_discount]   الاضافات: [bill.bil_extra]   الصافي: [bill.bil_net]" RightToLeft="true"/>
    </ReportSummaryBand>
  </ReportPage>
</Report>'),
  (6, 'طلب المطبخ', 'bill_resturant', '<?xml version="1.0" encoding="utf-8"?>
<Report ScriptLanguage="CSharp">
  <Dictionary>
    <TableDataSource Name="bill" ReferenceName="DS.bill" DataType="System.Int32" Enabled="true">
      <Column Name="bil_number"/>
      <Column Name="print_date" DataType="System.DateTime"/>
      <Column Name="tbl_number"/>
    </TableDataSource>
    <TableDataSource Name="details" ReferenceName="DS.details" DataType="System.Int32" Enabled="true">
      <Column Name="mat_name"/>
      <Column Name="det_quntity" DataType="System.Decimal"/>
      <Column Name="det_note"/>
    </TableDataSource>
    <TableDataSource Name="company" ReferenceName="DS.company" DataType="System.Int32" Enabled="true">
      <Column Name="company_name"/>
    </TableDataSource>
  </Dictionary>
  <ReportPage Name="Page1">
    <ReportTitleBand Name="ReportTitle1" Width="718.2" Height="66.15">
      <TextObject Name="Text1" Width="718.2" Height="28.35" Text="[company.company_name] - طلب المطبخ" HorzAlign="Center" Font="Tahoma, 12pt, style=Bold"/>
      <TextObject Name="Text2" Top="37.8" Width="718.2" Height="18.9" Text="رقم: [bill.bil_number]   الطاولة: [bill.tbl_number]   الوقت: [bill.print_date]" RightToLeft="true"/>
    </ReportTitleBand>
    <PageHeaderBand Name="PageHeader1" Top="70.15" Width="718.2" Height="18.9">
      <TextObject Name="Text3" Left="359.1" Width="359.1" Height="18.9" Text="المادة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text4" Left="239.4" Width="119.7" Height="18.9" Text="الكمية" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text5" Width="239.4" Height="18.9" Text="ملاحظات" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
    </PageHeaderBand>
    <DataBand Name="Data1" Top="93.05" Width="718.2" Height="18.9" DataSource="details">
      <TextObject Name="Text6" Left="359.1" Width="359.1" Height="18.9" Text="[details.mat_name]" Border.Lines="All"/>
      <TextObject Name="Text7" Left="239.4" Width="119.7" Height="18.9" Text="[details.det_quntity]" Border.Lines="All"/>
      <TextObject Name="Text8" Width="239.4" Height="18.9" Text="[details.det_note]" Border.Lines="All"/>
    </DataBand>
  </ReportPage>
</Report>'),
  (7, 'فاتورة تصنيع', 'man_bill', '<?xml version="1.0" encoding="utf-8"?>
<Report ScriptLanguage="CSharp">
  <Dictionary>
    <TableDataSource Name="bill" ReferenceName="DS.bill" DataType="System.Int32" Enabled="true">
      <Column Name="bil_number" DataType="System.Int32"/>
      <Column Name="bil_date" DataType="System.DateTime"/>
      <Column Name="bil_name"/>
      <Column Name="cur_name"/>
    </TableDataSource>
    <TableDataSource Name="details" ReferenceName="DS.details" DataType="System.Int32" Enabled="true">
      <Column Name="det_kind_name"/>
      <Column Name="mat_name"/>
      <Column Name="det_unit"/>
      <Column Name="det_quntity" DataType="System.Decimal"/>
      <Column Name="det_single_price" DataType="System.Decimal"/>
      <Column Name="det_price" DataType="System.Decimal"/>
    </TableDataSource>
    <TableDataSource Name="company" ReferenceName="DS.company" DataType="System.Int32" Enabled="true">
      <Column Name="company_name"/>
    </TableDataSource>
  </Dictionary>
  <ReportPage Name="Page1">
    <ReportTitleBand Name="ReportTitle1" Width="718.2" Height="66.15">
      <TextObject Name="Text1" Width="718.2" Height="28.35" Text="[company.company_name] - [bill.bil_name]" HorzAlign="Center" Font="Tahoma, 12pt, style=Bold"/>
      <TextObject Name="Text2" Top="37.8" Width="718.2" Height="18.9" Text="رقم: [bill.bil_number]   التاريخ: [bill.bil_date]   العملة: [bill.cur_name]" RightToLeft="true"/>
    </ReportTitleBand>
    <PageHeaderBand Name="PageHeader1" Top="70.15" Width="718.2" Height="18.9">
      <TextObject Name="Text3" Left="628.43" Width="89.78" Height="18.9" Text="النوع" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text4" Left="359.1" Width="269.33" Height="18.9" Text="المادة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text5" Left="269.33" Width="89.78" Height="18.9" Text="الوحدة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text6" Left="179.55" Width="89.78" Height="18.9" Text="الكمية" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text7" Left="89.78" Width="89.78" Height="18.9" Text="السعر" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text8" Width="89.78" Height="18.9" Text="القيمة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
    </PageHeaderBand>
    <DataBand Name="Data1" Top="93.05" Width="718.2" Height="18.9" DataSource="details">
      <TextObject Name="Text9" Left="628.43" Width="89.78" Height="18.9" Text="[details.det_kind_name]" Border.Lines="All"/>
      <TextObject Name="Text10" Left="359.1" Width="269.33" Height="18.9" Text="[details.mat_name]" Border.Lines="All"/>
      <TextObject Name="Text11" Left="269.33" Width="89.78" Height="18.9" Text="[details.det_unit]" Border.Lines="All"/>
      <TextObject Name="Text12" Left="179.55" Width="89.78" Height="18.9" Text="[details.det_quntity]" Border.Lines="All"/>
      <TextObject Name="Text13" Left="89.78" Width="89.78" Height="18.9" Text="[details.det_single_price]" Border.Lines="All"/>
      <TextObject Name="Text14" Width="89.78" Height="18.9" Text="[details.det_price]" Border.Lines="All"/>
    </DataBand>
  </ReportPage>
</Report>'),
  (9, 'مناقلة', 'transport', '<?xml version="1.0" encoding="utf-8"?>
<Report ScriptLanguage="CSharp">
  <Dictionary>
    <TableDataSource Name="transport" ReferenceName="DS.transport" DataType="System.Int32" Enabled="true">
      <Column Name="trs_number" DataType="System.Int32"/>
      <Column Name="trs_date" DataType="System.DateTime"/>
      <Column Name="str_name_from"/>
      <Column Name="str_name_to"/>
    </TableDataSource>
    <TableDataSource Name="details" ReferenceName="DS.details" DataType="System.Int32" Enabled="true">
      <Column Name="mat_number"/>
      <Column Name="mat_name"/>
      <Column Name="det_unit"/>
      <Column Name="det_quntity" DataType="System.Decimal"/>
      <Column Name="det_note"/>
    </TableDataSource>
    <TableDataSource Name="company" ReferenceName="DS.company" DataType="System.Int32" Enabled="true">
      <Column Name="company_name"/>
    </TableDataSource>
  </Dictionary>
  <ReportPage Name="Page1">
    <ReportTitleBand Name="ReportTitle1" Width="718.2" Height="66.15">
      <TextObject Name="Text1" Width="718.2" Height="28.35" Text="[company.company_name] - مناقلة" HorzAlign="Center" Font="Tahoma, 12pt, style=Bold"/>
      <TextObject Name="Text2" Top="37.8" Width="718.2" Height="18.9" Text="رقم: [transport.trs_number]   التاريخ: [transport.trs_date]   من: [transport.str_name_from]   الى: [transport.str_name_to]" RightToLeft="true"/>
    </ReportTitleBand>
    <PageHeaderBand Name="PageHeader1" Top="70.15" Width="718.2" Height="18.9">
      <TextObject Name="Text3" Left="628.43" Width="89.78" Height="18.9" Text="رقم المادة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text4" Left="359.1" Width="269.33" Height="18.9" Text="المادة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text5" Left="269.33" Width="89.78" Height="18.9" Text="الوحدة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text6" Left="179.55" Width="89.78" Height="18.9" Text="الكمية" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text7" Width="179.55" Height="18.9" Text="ملاحظات" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
    </PageHeaderBand>
    <DataBand Name="Data1" Top="93.05" Width="718.2" Height="18.9" DataSource="details">
      <TextObject Name="Text8" Left="628.43" Width="89.78" Height="18.9" Text="[details.mat_number]" Border.Lines="All"/>
      <TextObject Name="Text9" Left="359.1" Width="269.33" Height="18.9" Text="[details.mat_name]" Border.Lines="All"/>
      <TextObject Name="Text10" Left="269.33" Width="89.78" Height="18.9" Text="[details.det_unit]" Border.Lines="All"/>
      <TextObject Name="Text11" Left="179.55" Width="89.78" Height="18.9" Text="[details.det_quntity]" Border.Lines="All"/>
      <TextObject Name="Text12" Width="179.55" Height="18.9" Text="[details.det_note]" Border.Lines="All"/>
    </DataBand>
  </ReportPage>
</Report>'),
  (10, 'قيد يومية', 'debit', '<?xml version="1.0" encoding="utf-8"?>
<Report ScriptLanguage="CSharp">
  <Dictionary>
    <TableDataSource Name="debit" ReferenceName="DS.debit" DataType="System.Int32" Enabled="true">
      <Column Name="form_name"/>
      <Column Name="deb_number" DataType="System.Int32"/>
      <Column Name="deb_date" DataType="System.DateTime"/>
      <Column Name="cur_name"/>
      <Column Name="deb_note"/>
    </TableDataSource>
    <TableDataSource Name="details" ReferenceName="DS.details" DataType="System.Int32" Enabled="true">
      <Column Name="acc_number" DataType="System.Int32"/>
      <Column Name="acc_name"/>
      <Column Name="det_maduin" DataType="System.Decimal"/>
      <Column Name="det_loaner" DataType="System.Decimal"/>
      <Column Name="det_note"/>
    </TableDataSource>
    <TableDataSource Name="company" ReferenceName="DS.company" DataType="System.Int32" Enabled="true">
      <Column Name="company_name"/>
    </TableDataSource>
  </Dictionary>
  <ReportPage Name="Page1">
    <ReportTitleBand Name="ReportTitle1" Width="718.2" Height="66.15">
      <TextObject Name="Text1" Width="718.2" Height="28.35" Text="[company.company_name] - [debit.form_name]" HorzAlign="Center" Font="Tahoma, 12pt, style=Bold"/>
      <TextObject Name="Text2" Top="37.8" Width="718.2" Height="18.9" Text="رقم: [debit.deb_number]   التاريخ: [debit.deb_date]   العملة: [debit.cur_name]   البيان: [debit.deb_note]" RightToLeft="true"/>
    </ReportTitleBand>
    <PageHeaderBand Name="PageHeader1" Top="70.15" Width="718.2" Height="18.9">
      <TextObject Name="Text3" Left="628.43" Width="89.78" Height="18.9" Text="رقم الحساب" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text4" Left="359.1" Width="269.33" Height="18.9" Text="الحساب" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text5" Left="269.33" Width="89.78" Height="18.9" Text="مدين" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text6" Left="179.55" Width="89.78" Height="18.9" Text="دائن" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text7" Width="179.55" Height="18.9" Text="البيان" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
    </PageHeaderBand>
    <DataBand Name="Data1" Top="93.05" Width="718.2" Height="18.9" DataSource="details">
      <TextObject Name="Text8" Left="628.43" Width="89.78" Height="18.9" Text="[details.acc_number]" Border.Lines="All"/>
      <TextObject Name="Text9" Left="359.1" Width="269.33" Height="18.9" Text="[details.acc_name]" Border.Lines="All"/>
      <TextObject Name="Text10" Left="269.33" Width="89.78" Height="18.9" Text="[details.det_maduin]" Border.Lines="All"/>
      <TextObject Name="Text11" Left="179.55" Width="89.78" Height="18.9" Text="[details.det_loaner]" Border.Lines="All"/>
      <TextObject Name="Text12" Width="179.55" Height="18.9" Text="[details.det_note]" Border.Lines="All"/>
    </DataBand>
  </ReportPage>
</Report>'),
  (11, 'سند', 'voucher', '<?xml version="1.0" encoding="utf-8"?>
<Report ScriptLanguage="CSharp">
  <Dictionary>
    <TableDataSource Name="debit" ReferenceName="DS.debit" DataType="System.Int32" Enabled="true">
      <Column Name="form_name"/>
      <Column Name="voucher_number" DataType="System.Int32"/>
      <Column Name="deb_date" DataType="System.DateTime"/>
      <Column Name="acc_name"/>
      <Column Name="deb_amount" DataType="System.Decimal"/>
      <Column Name="cur_name"/>
      <Column Name="deb_note"/>
    </TableDataSource>
    <TableDataSource Name="details" ReferenceName="DS.details" DataType="System.Int32" Enabled="true">
      <Column Name="acc_name"/>
      <Column Name="det_maduin" DataType="System.Decimal"/>
      <Column Name="det_loaner" DataType="System.Decimal"/>
      <Column Name="det_note"/>
    </TableDataSource>
    <TableDataSource Name="company" ReferenceName="DS.company" DataType="System.Int32" Enabled="true">
      <Column Name="company_name"/>
    </TableDataSource>
  </Dictionary>
  <ReportPage Name="Page1">
    <ReportTitleBand Name="ReportTitle1" Width="718.2" Height="66.15">
      <TextObject Name="Text1" Width="718.2" Height="28.35" Text="[company.company_name] - [debit.form_name]" HorzAlign="Center" Font="Tahoma, 12pt, style=Bold"/>
      <TextObject Name="Text2" Top="37.8" Width="718.2" Height="18.9" Text="رقم: [debit.voucher_number]   التاريخ: [debit.deb_date]   الصندوق: [debit.acc_name]   المبلغ: [debit.deb_amount] [debit.cur_name]" RightToLeft="true"/>
    </ReportTitleBand>
    <PageHeaderBand Name="PageHeader1" Top="70.15" Width="718.2" Height="18.9">
      <TextObject Name="Text3" Left="410.4" Width="307.8" Height="18.9" Text="الحساب" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text4" Left="307.8" Width="102.6" Height="18.9" Text="مدين" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text5" Left="205.2" Width="102.6" Height="18.9" Text="دائن" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text6" Width="205.2" Height="18.9" Text="البيان" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
    </PageHeaderBand>
    <DataBand Name="Data1" Top="93.05" Width="718.2" Height="18.9" DataSource="details">
      <TextObject Name="Text7" Left="410.4" Width="307.8" Height="18.9" Text="[details.acc_name]" Border.Lines="All"/>
      <TextObject Name="Text8" Left="307.8" Width="102.6" Height="18.9" Text="[details.det_maduin]" Border.Lines="All"/>
      <TextObject Name="Text9" Left="205.2" Width="102.6" Height="18.9" Text="[details.det_loaner]" Border.Lines="All"/>
      <TextObject Name="Text10" Width="205.2" Height="18.9" Text="[details.det_note]" Border.Lines="All"/>
    </DataBand>
    <ReportSummaryBand Name="ReportSummary1" Top="115.95" Width="718.2" Height="18.9">
      <TextObject Name="Text11" Width="718.2" Height="18.9" Text="البيان: [debit.deb_note]" RightToLeft="true"/>
    </ReportSummaryBand>
  </ReportPage>
</Report>'),
  (13, 'كشف حساب', 'account_teacher', '<?xml version="1.0" encoding="utf-8"?>
<Report ScriptLanguage="CSharp">
  <Dictionary>
    <TableDataSource Name="teacher" ReferenceName="DS.teacher" DataType="System.Int32" Enabled="true">
      <Column Name="deb_date" DataType="System.DateTime"/>
      <Column Name="deb_number" DataType="System.Int32"/>
      <Column Name="form_name"/>
      <Column Name="deb_note"/>
      <Column Name="det_maduin" DataType="System.Decimal"/>
      <Column Name="det_loaner" DataType="System.Decimal"/>
      <Column Name="balance" DataType="System.Decimal"/>
    </TableDataSource>
    <TableDataSource Name="header" ReferenceName="DS.header" DataType="System.Int32" Enabled="true">
      <Column Name="acc_number" DataType="System.Int32"/>
      <Column Name="acc_name"/>
      <Column Name="start_date" DataType="System.DateTime"/>
      <Column Name="end_date" DataType="System.DateTime"/>
      <Column Name="cur_name"/>
    </TableDataSource>
    <TableDataSource Name="company" ReferenceName="DS.company" DataType="System.Int32" Enabled="true">
      <Column Name="company_name"/>
    </TableDataSource>
  </Dictionary>
  <ReportPage Name="Page1">
    <ReportTitleBand Name="ReportTitle1" Width="718.2" Height="66.15">
      <TextObject Name="Text1" Width="718.2" Height="28.35" Text="[company.company_name] - كشف حساب" HorzAlign="Center" Font="Tahoma, 12pt, style=Bold"/>
      <TextObject Name="Text2" Top="37.8" Width="718.2" Height="18.9" Text="الحساب: [header.acc_number] [header.acc_name]   من: [header.start_date]   الى: [header.end_date]   العملة: [header.cur_name]" RightToLeft="true"/>
    </ReportTitleBand>
    <PageHeaderBand Name="PageHeader1" Top="70.15" Width="718.2" Height="18.9">
      <TextObject Name="Text3" Left="638.4" Width="79.8" Height="18.9" Text="التاريخ" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text4" Left="558.6" Width="79.8" Height="18.9" Text="الرقم" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text5" Left="478.8" Width="79.8" Height="18.9" Text="النوع" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text6" Left="239.4" Width="239.4" Height="18.9" Text="البيان" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text7" Left="159.6" Width="79.8" Height="18.9" Text="مدين" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text8" Left="79.8" Width="79.8" Height="18.9" Text="دائن" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text9" Width="79.8" Height="18.9" Text="الرصيد" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
    </PageHeaderBand>
    <DataBand Name="Data1" Top="93.05" Width="718.2" Height="18.9" DataSource="teacher">
      <TextObject Name="Text10" Left="638.4" Width="79.8" Height="18.9" Text="[teacher.deb_date]" Border.Lines="All"/>
      <TextObject Name="Text11" Left="558.6" Width="79.8" Height="18.9" Text="[teacher.deb_number]" Border.Lines="All"/>
      <TextObject Name="Text12" Left="478.8" Width="79.8" Height="18.9" Text="[teacher.form_name]" Border.Lines="All"/>
      <TextObject Name="Text13" Left="239.4" Width="239.4" Height="18.9" Text="[teacher.deb_note]" Border.Lines="All"/>
      <TextObject Name="Text14" Left="159.6" Width="79.8" Height="18.9" Text="[teacher.det_maduin]" Border.Lines="All"/>
      <TextObject Name="Text15" Left="79.8" Width="79.8" Height="18.9" Text="[teacher.det_loaner]" Border.Lines="All"/>
      <TextObject Name="Text16" Width="79.8" Height="18.9" Text="[teacher.balance]" Border.Lines="All"/>
    </DataBand>
  </ReportPage>
</Report>'),
  (14, 'عقد بيع وشراء', 'contract', '<?xml version="1.0" encoding="utf-8"?>
<Report ScriptLanguage="CSharp">
  <Dictionary>
    <TableDataSource Name="contract" ReferenceName="DS.contract" DataType="System.Int32" Enabled="true">
      <Column Name="COR_NUMBER" DataType="System.Int32"/>
      <Column Name="COR_DATE" DataType="System.DateTime"/>
      <Column Name="acc_client_name"/>
      <Column Name="COR_AMOUNT" DataType="System.Decimal"/>
      <Column Name="cur_name"/>
      <Column Name="NAME1"/>
      <Column Name="NAME2"/>
    </TableDataSource>
    <TableDataSource Name="payments" ReferenceName="DS.payments" DataType="System.Int32" Enabled="true">
      <Column Name="PAY_DATE" DataType="System.DateTime"/>
      <Column Name="PAY_AMOUNT" DataType="System.Decimal"/>
      <Column Name="PAY_NOTE"/>
    </TableDataSource>
    <TableDataSource Name="company" ReferenceName="DS.company" DataType="System.Int32" Enabled="true">
      <Column Name="company_name"/>
    </TableDataSource>
  </Dictionary>
  <ReportPage Name="Page1">
    <ReportTitleBand Name="ReportTitle1" Width="718.2" Height="66.15">
      <TextObject Name="Text1" Width="718.2" Height="28.35" Text="[company.company_name] - عقد رقم [contract.COR_NUMBER]" HorzAlign="Center" Font="Tahoma, 12pt, style=Bold"/>
      <TextObject Name="Text2" Top="37.8" Width="718.2" Height="18.9" Text="التاريخ: [contract.COR_DATE]   الزبون: [contract.acc_client_name]   الطرف الاول: [contract.NAME1]   الطرف الثاني: [contract.NAME2]" RightToLeft="true"/>
    </ReportTitleBand>
    <PageHeaderBand Name="PageHeader1" Top="70.15" Width="718.2" Height="18.9">
      <TextObject Name="Text3" Left="574.56" Width="143.64" Height="18.9" Text="التاريخ" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text4" Left="430.92" Width="143.64" Height="18.9" Text="الدفعة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text5" Width="430.92" Height="18.9" Text="البيان" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
    </PageHeaderBand>
    <DataBand Name="Data1" Top="93.05" Width="718.2" Height="18.9" DataSource="payments">
      <TextObject Name="Text6" Left="574.56" Width="143.64" Height="18.9" Text="[payments.PAY_DATE]" Border.Lines="All"/>
      <TextObject Name="Text7" Left="430.92" Width="143.64" Height="18.9" Text="[payments.PAY_AMOUNT]" Border.Lines="All"/>
      <TextObject Name="Text8" Width="430.92" Height="18.9" Text="[payments.PAY_NOTE]" Border.Lines="All"/>
    </DataBand>
    <ReportSummaryBand Name="ReportSummary1" Top="115.95" Width="718.2" Height="18.9">
      <TextObject Name="Text9" Width="718.2" Height="18.9" Text="قيمة العقد: [contract.COR_AMOUNT] [contract.cur_name]" RightToLeft="true"/>
    </ReportSummaryBand>
  </ReportPage>
</Report>'),
  (17, 'دليل المواد', 'material_tree', '<?xml version="1.0" encoding="utf-8"?>
<Report ScriptLanguage="CSharp">
  <Dictionary>
    <TableDataSource Name="header" ReferenceName="DS.header" DataType="System.Int32" Enabled="true">
      <Column Name="title"/>
    </TableDataSource>
    <TableDataSource Name="material" ReferenceName="DS.material" DataType="System.Int32" Enabled="true">
      <Column Name="mat_number"/>
      <Column Name="mat_name"/>
    </TableDataSource>
    <TableDataSource Name="company" ReferenceName="DS.company" DataType="System.Int32" Enabled="true">
      <Column Name="company_name"/>
    </TableDataSource>
  </Dictionary>
  <ReportPage Name="Page1">
    <ReportTitleBand Name="ReportTitle1" Width="718.2" Height="66.15">
      <TextObject Name="Text1" Width="718.2" Height="28.35" Text="[company.company_name] - [header.title]" HorzAlign="Center" Font="Tahoma, 12pt, style=Bold"/>
    </ReportTitleBand>
    <PageHeaderBand Name="PageHeader1" Top="70.15" Width="718.2" Height="18.9">
      <TextObject Name="Text2" Left="574.56" Width="143.64" Height="18.9" Text="رقم المادة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
      <TextObject Name="Text3" Width="574.56" Height="18.9" Text="المادة" Border.Lines="All" Font="Tahoma, 9pt, style=Bold"/>
    </PageHeaderBand>
    <DataBand Name="Data1" Top="93.05" Width="718.2" Height="18.9" DataSource="material">
      <TextObject Name="Text4" Left="574.56" Width="143.64" Height="18.9" Text="[material.mat_number]" Border.Lines="All"/>
      <TextObject Name="Text5" Width="574.56" Height="18.9" Text="[material.mat_name]" Border.Lines="All"/>
    </DataBand>
  </ReportPage>
</Report>');
INSERT INTO setting_reports (DES_ID, DES_NAME, REPORT_NAME, DES_CONTENT) SELECT 5, 'فاتورة المطعم', 'bill_resturant', DES_CONTENT FROM setting_reports WHERE DES_ID = 4;
INSERT INTO setting_reports (DES_ID, DES_NAME, REPORT_NAME, DES_CONTENT) SELECT 8, 'نموذج تصنيع', 'man_patern', DES_CONTENT FROM setting_reports WHERE DES_ID = 7;
INSERT INTO setting_reports (DES_ID, DES_NAME, REPORT_NAME, DES_CONTENT) SELECT 12, 'أمر صرف', 'command', DES_CONTENT FROM setting_reports WHERE DES_ID = 11;
INSERT INTO setting_reports (DES_ID, DES_NAME, REPORT_NAME, DES_CONTENT) SELECT 15, 'عقد اجار', 'contract_rent', DES_CONTENT FROM setting_reports WHERE DES_ID = 14;
INSERT INTO setting_reports (DES_ID, DES_NAME, REPORT_NAME, DES_CONTENT) SELECT 16, 'عقد خارجي', 'contract_out', DES_CONTENT FROM setting_reports WHERE DES_ID = 14;
-- Each pattern prints on the design of its kind; vouchers print through pattern 24, orders of payment
-- through 25, and offers, the point of sale and project costs (frm_Lanlanex_bills) on the bill design.
UPDATE setting_forms SET print_desgin = CASE
  WHEN form_kind IN ('debit', 'debit_def') THEN 10
  WHEN form_kind IN ('debit_rc', 'debit_pc', 'command') THEN 12
  WHEN form_kind LIKE 'debit%' OR form_kind = 'voucher' THEN 11
  WHEN form_kind = 'transport' THEN 9
  WHEN form_kind = 'man_bill' THEN 7
  WHEN form_kind = 'man_patern' THEN 8
  WHEN form_kind = 'account_teacher' THEN 13
  WHEN form_kind = 'material_tree' THEN 17
  WHEN form_kind = 'contract' THEN 14
  WHEN form_kind = 'contract_rent' THEN 15
  WHEN form_kind = 'contract_out' THEN 16
  ELSE 4 END;

INSERT INTO query_date (parm1, parm2, parm3, parm4) VALUES ('2026-01-01', '2026-12-31', '2026-01-01', '2026-12-31');
