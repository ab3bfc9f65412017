-- The tables and columns of the Elector database that the simulator reads and writes.
CREATE TABLE IF NOT EXISTS elc_election_date (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  dte_date DATE NOT NULL,
  dte_winning_type VARCHAR(20) NULL,
  dte_winning_partyID INT NULL
);

CREATE TABLE IF NOT EXISTS elc_party (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  prt_date DATE NOT NULL,
  prt_datafeedChar VARCHAR(10) NOT NULL,
  prt_main TINYINT(1) NOT NULL DEFAULT 0,
  prt_leading INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS elc_riding (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  rdg_date DATE NOT NULL,
  rdg_datafeedID INT NOT NULL,
  rdg_ridingname_1 VARCHAR(100) NOT NULL,
  rdg_totalpolls INT NOT NULL,
  rdg_pollsreporting INT NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS elc_candidates (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cnd_date DATE NOT NULL,
  cnd_ridingID INT NOT NULL,
  cnd_partyID INT NOT NULL,
  cnd_votes INT NOT NULL DEFAULT 0,
  cnd_elected TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS elc_interesting (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS datafeed_report (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ridingID INT NOT NULL,
  pollsReported INT NOT NULL,
  electionDate DATE NOT NULL
);

CREATE TABLE IF NOT EXISTS datafeed_report_candidate (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  datafeed_reportID INT NOT NULL,
  candidateID INT NOT NULL,
  votes INT NOT NULL
);

CREATE TABLE IF NOT EXISTS party_total (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  electionDate DATE NOT NULL
);
