-- 商场数据库 (第三方传输): the table the sale screen's post (MainForm.Pay.cs, IsUserInterSCLO 2) inserts
-- into, and the user of AppConfig.xml's MallDbConString. Run once as MariaDB's root: mariadb < MallDb.sql
CREATE DATABASE IF NOT EXISTS posdata CHARACTER SET utf8mb4;
CREATE TABLE IF NOT EXISTS posdata.dalritia (
  Id INT AUTO_INCREMENT PRIMARY KEY,
  TranDateTime DATETIME NOT NULL,
  PayAmt DECIMAL(12,2) NOT NULL,
  Cash DECIMAL(12,2) NOT NULL,
  Card DECIMAL(12,2) NOT NULL,
  Other DECIMAL(12,2) NOT NULL,
  Coupon DECIMAL(12,2) NOT NULL,
  DisAmt DECIMAL(12,2) NOT NULL
);
CREATE USER IF NOT EXISTS 'pos'@'127.0.0.1' IDENTIFIED BY 'pos';
GRANT INSERT, SELECT ON posdata.* TO 'pos'@'127.0.0.1';
