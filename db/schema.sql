-- ZenriFen station database (MariaDB). Tables and columns named by the SQL in the program.
-- productinfo, eventcode and prolinemac are filled by the MES side; the station reads them.

CREATE TABLE IF NOT EXISTS code (
  id_ INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  bigcode VARCHAR(64),
  smallcode VARCHAR(128),
  flowcode VARCHAR(128),
  trayCode VARCHAR(128),
  `order` VARCHAR(64),
  warehouse VARCHAR(64),
  product VARCHAR(64),
  proname VARCHAR(128),
  produceLine VARCHAR(64),
  pack VARCHAR(32),
  gg VARCHAR(32),
  prodOrder VARCHAR(64),
  isUpLoadFlag TINYINT(1) DEFAULT 0,
  method VARCHAR(64),
  reason VARCHAR(255),
  ihour VARCHAR(32),
  checkdate VARCHAR(32),
  idate DATE DEFAULT (CURDATE()),
  itime TIME DEFAULT (CURTIME()),
  idatetime DATETIME DEFAULT CURRENT_TIMESTAMP,
  auth_ VARCHAR(64) DEFAULT ''
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS totalinfo (
  orderid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  checkDate DATETIME,
  ProOrder VARCHAR(64),
  ProduceLine VARCHAR(64),
  Product VARCHAR(64),
  ProName VARCHAR(128),
  SmallCount INT DEFAULT 0,
  BatchId VARCHAR(64),
  BoxCount INT DEFAULT 0,
  UpBoxCount INT DEFAULT 0,
  Pack VARCHAR(32),
  noreadErrornum INT DEFAULT 0,
  repeatErrornum INT DEFAULT 0,
  barErrornum INT DEFAULT 0,
  qhouErrornum INT DEFAULT 0,
  otherErrornum INT DEFAULT 0,
  tiErrornum INT DEFAULT 0,
  trigErrornum INT DEFAULT 0,
  uploadErrornum INT DEFAULT 0,
  upNerErrornum INT DEFAULT 0,
  traycount INT DEFAULT 0,
  bsave INT DEFAULT 0,
  stimedate DATETIME
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS eventinfo (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Eventinfo VARCHAR(255),
  Type VARCHAR(64),
  Time DATETIME,
  ProOrder VARCHAR(64),
  ProLine VARCHAR(64),
  ProCode VARCHAR(64),
  ProName VARCHAR(128),
  stimedate DATETIME
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS errortable (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Time DATETIME
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS productinfo (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProOrderId INT,
  StrUnique VARCHAR(128),
  RenvetoCode VARCHAR(64),
  TrayCode VARCHAR(128),
  Product VARCHAR(64),
  ProName VARCHAR(128),
  Pack VARCHAR(32),
  DoCount INT NOT NULL DEFAULT 0,
  Status INT NOT NULL DEFAULT 0,
  OpertDate DATETIME,
  BdSaveStatus INT NOT NULL DEFAULT 0,
  BdSaveDate DATETIME,
  ScanSmallTotal INT NOT NULL DEFAULT 0,
  BoxTotal INT NOT NULL DEFAULT 0,
  UploadTotal INT NOT NULL DEFAULT 0,
  traynum INT NOT NULL DEFAULT 0,
  noreadnum INT NOT NULL DEFAULT 0,
  repeatnum INT NOT NULL DEFAULT 0,
  feifanum INT NOT NULL DEFAULT 0,
  qhou INT NOT NULL DEFAULT 0,
  othererror INT NOT NULL DEFAULT 0,
  ticha_error INT NOT NULL DEFAULT 0,
  MaoCi_Error INT NOT NULL DEFAULT 0,
  UpNet_Error INT NOT NULL DEFAULT 0,
  writekingee INT NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS eventcode (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StrCode VARCHAR(128),
  BoxCode VARCHAR(64),
  TrayCode VARCHAR(128),
  SmallCode VARCHAR(128),
  ProOrder VARCHAR(64),
  Pack VARCHAR(32),
  Product VARCHAR(64),
  ProName VARCHAR(128),
  ProduceLine VARCHAR(64),
  BoxCount INT NOT NULL DEFAULT 0,
  TrayCount INT NOT NULL DEFAULT 0,
  CheckDate DATETIME
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS prolinemac (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ProdLineId VARCHAR(64),
  ProdLineName VARCHAR(128),
  DevSN VARCHAR(64)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS delinfo (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  strdate DATE,
  strtime TIME,
  delsmallnum INT NOT NULL DEFAULT 0,
  delboxnum INT NOT NULL DEFAULT 0,
  deltraynum INT NOT NULL DEFAULT 0,
  ProOrderid VARCHAR(64)
) DEFAULT CHARSET=utf8mb4;
