-- The Oracle output (OutputType Oracle): the table TorvoVelOracle.PwOracleDAL writes, one row
-- per punch, in MariaDB's dialect for the MariaDB database that stands for Oracle.

CREATE TABLE IF NOT EXISTS PW_ATTENDANCE (
  CARD_NO INT NOT NULL,
  DEVICE_NO INT NOT NULL,
  PERSIAN_YEAR INT NOT NULL,
  PERSIAN_MONTH INT NOT NULL,
  PERSIAN_DAY INT NOT NULL,
  ATT_HOUR INT NOT NULL,
  ATT_MINUTE INT NOT NULL,
  IO_TYPE INT NOT NULL
);
