-- Stand-in of the company sync server's own database (the database that the local setting
-- remote_server names, read into DAL_GENERAL.remote_connection_string): the companies and their
-- copies (company), the mobile devices linked to them (company_devices), and the pharmacy
-- edition's price feed (support_price_post, support_price_archive, support_price_medicin) with a
-- few prices. sync-server.sh loads it; the sync test loads it into a scratch database.

CREATE TABLE company (
  com_id int NOT NULL AUTO_INCREMENT,
  COM_SERIAL varchar(100) NOT NULL,
  com_name varchar(200) NOT NULL DEFAULT '',
  db_serial varchar(100) DEFAULT NULL,
  db_name varchar(100) DEFAULT NULL,
  PRIMARY KEY (com_id),
  UNIQUE KEY COM_SERIAL (COM_SERIAL)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE company_devices (
  COM_DEV_ID int NOT NULL AUTO_INCREMENT,
  COM_ID int NOT NULL,
  USER_NAME varchar(200) NOT NULL DEFAULT '',
  DEV_IMEI varchar(200) NOT NULL DEFAULT '',
  DEV_ACTIVE int NOT NULL DEFAULT 1,
  PRIMARY KEY (COM_DEV_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE support_price_post (
  last_update_no int NOT NULL,
  sup_date datetime NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE support_price_archive (
  sup_no int NOT NULL,
  sup_date datetime NOT NULL,
  sup_note varchar(500) NOT NULL DEFAULT '',
  PRIMARY KEY (sup_no)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE support_price_medicin (
  id_pk int NOT NULL AUTO_INCREMENT,
  last_update_no int NOT NULL,
  barcode varchar(100) NOT NULL DEFAULT '',
  med_name varchar(200) NOT NULL DEFAULT '',
  med_english varchar(200) NOT NULL DEFAULT '',
  com_name varchar(200) NOT NULL DEFAULT '',
  med_buy_price decimal(18,2) NOT NULL DEFAULT 0,
  med_sell_price decimal(18,2) NOT NULL DEFAULT 0,
  med_element varchar(500) NOT NULL DEFAULT '',
  notes varchar(1000) NOT NULL DEFAULT '',
  PRIMARY KEY (id_pk)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

INSERT INTO support_price_post VALUES (2, '2026-12-01 10:00:00');
INSERT INTO support_price_archive VALUES (1, '2026-11-01 10:00:00', 'نشرة تشرين الثاني'), (2, '2026-12-01 10:00:00', 'نشرة كانون الأول');
INSERT INTO support_price_medicin (last_update_no, barcode, med_name, med_english, com_name, med_buy_price, med_sell_price, med_element, notes) VALUES
  (1, '6210001', 'سيتامول 500', 'Setamol 500', 'ابن حيان', 1800, 2200, 'Paracetamol', ''),
  (2, '6210002', 'أموكسيل 250', 'Amoxil 250', 'ألفا', 5400, 6500, 'Amoxicillin', ''),
  (2, '6210003', 'فيتامين سي', 'Vitamin C', 'ابن حيان', 900, 1200, 'Ascorbic acid', '');
