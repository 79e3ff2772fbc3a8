-- HALT.mdb schema: the build runs `sqlite3 HALT.mdb < HALT.sql` (then the reporting SQL of 003).
-- Declared types follow what Mono.Data.Sqlite returns and the code unboxes: SMALLINT -> Int16,
-- INT -> Int32, DATETIME -> DateTime, TEXT -> String. Text compares without case, as in Jet.
-- No keys on the data tables: the code can write a key twice (the NC import copies every row of an
-- archive that may hold facilities already present; LTCF_List gets a facility at registration and
-- again at import; LTCF is saved a second time, without a delete, when registration fails half-way).

CREATE TABLE SavedQueries (
    Name TEXT PRIMARY KEY COLLATE NOCASE,
    SQL TEXT NOT NULL
);

-- The facility of this install (one row). Column order is read by ordinal by the NC import.
CREATE TABLE LTCF (
    Name TEXT COLLATE NOCASE NOT NULL,
    ID INT,
    pps_date DATETIME,
    country TEXT COLLATE NOCASE NOT NULL,
    countryName TEXT COLLATE NOCASE
);

CREATE TABLE LTCF_List (
    id INT,
    name TEXT COLLATE NOCASE,
    country TEXT COLLATE NOCASE,
    countryName TEXT COLLATE NOCASE,
    pps_date DATETIME NOT NULL
);

-- pps_date and ltcf_id first: the NC import reads ltcf_id at ordinal 1.
CREATE TABLE PPS_Institution (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    gi01 SMALLINT,
    gi06 SMALLINT,
    gi07 SMALLINT,
    gi08 SMALLINT,
    dd01 SMALLINT,
    dd02 SMALLINT,
    dd03 SMALLINT,
    dd04 SMALLINT,
    dd05 SMALLINT,
    dd06 SMALLINT,
    dd07 SMALLINT,
    dd08 SMALLINT,
    dd09 SMALLINT,
    dd10 SMALLINT,
    dd11 SMALLINT,
    dd12 SMALLINT,
    dd13 SMALLINT,
    dd14 SMALLINT,
    dd15 SMALLINT,
    dd16 SMALLINT,
    mc01 SMALLINT,
    mc03 SMALLINT,
    mc0601 SMALLINT,
    mc0602 SMALLINT,
    mc0603 SMALLINT,
    mc0604 SMALLINT,
    mc0605 SMALLINT,
    mc0606 SMALLINT,
    mc0607 SMALLINT,
    mc0608 SMALLINT,
    mc0609 SMALLINT,
    mc0610 SMALLINT,
    mc0611 SMALLINT,
    mc0612 SMALLINT,
    mc07 SMALLINT,
    mc08 SMALLINT,
    icp01 SMALLINT,
    icp0201 SMALLINT,
    icp0202 SMALLINT,
    icp0701 SMALLINT,
    icp0702 SMALLINT,
    icp0703 SMALLINT,
    icp0704 SMALLINT,
    icp0705 SMALLINT,
    icp0706 SMALLINT,
    icp0707 SMALLINT,
    icp0708 SMALLINT,
    icp0709 SMALLINT,
    icp0710 SMALLINT,
    icp0711 SMALLINT,
    icp0712 SMALLINT,
    icp08 SMALLINT,
    icp09 SMALLINT,
    icp10 SMALLINT,
    icp1101 SMALLINT,
    icp1102 SMALLINT,
    icp1103 SMALLINT,
    icp1104 SMALLINT,
    icp1105 SMALLINT,
    icp12 SMALLINT,
    icp1501 SMALLINT,
    icp1502 SMALLINT,
    icp1503 SMALLINT,
    icp1504 SMALLINT,
    icp16 SMALLINT,
    icp13 SMALLINT,
    icp14 SMALLINT,
    icp1701 SMALLINT,
    icp1702 SMALLINT,
    icp1703 SMALLINT,
    icp1704 SMALLINT,
    icp1801 SMALLINT,
    icp1802 SMALLINT,
    icp1803 SMALLINT,
    icp1804 SMALLINT,
    icp1805 SMALLINT,
    abp02 SMALLINT,
    abp0301 SMALLINT,
    abp0302 SMALLINT,
    abp0303 SMALLINT,
    abp0304 SMALLINT,
    abp0305 SMALLINT,
    abp0306 SMALLINT,
    abp0307 SMALLINT,
    abp0308 SMALLINT,
    abp0401 SMALLINT,
    abp0402 SMALLINT,
    abp0403 SMALLINT,
    abp0404 SMALLINT,
    abp0405 SMALLINT,
    abp0406 SMALLINT,
    abp0407 SMALLINT,
    abp0408 SMALLINT,
    abp0409 SMALLINT,
    abp0410 SMALLINT,
    abp0411 SMALLINT,
    abp0501 SMALLINT,
    abp0502 SMALLINT,
    abp0503 SMALLINT,
    abp06 SMALLINT,
    abp07 SMALLINT,
    abp08 SMALLINT,
    dc0601 SMALLINT,
    dc0602 SMALLINT,
    dc0603 SMALLINT,
    dc07 SMALLINT
);

CREATE TABLE PPS_Resident_ResidentData (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    resident_id_free TEXT COLLATE NOCASE NOT NULL,
    ward_id SMALLINT,
    rd01 SMALLINT NOT NULL,
    rd02 SMALLINT NOT NULL,
    rd03 SMALLINT NOT NULL,
    rd04 SMALLINT NOT NULL,
    rd05 SMALLINT NOT NULL,
    rd06 SMALLINT NOT NULL,
    rd07 SMALLINT NOT NULL,
    rd08 SMALLINT NOT NULL,
    rd09 SMALLINT NOT NULL,
    rd10 SMALLINT NOT NULL,
    rd11 SMALLINT NOT NULL,
    rd12 SMALLINT NOT NULL,
    rd13 SMALLINT NOT NULL,
    rd14 SMALLINT NOT NULL,
    rd15 SMALLINT NOT NULL
);

-- abt01 holds the antibiotic name shown in the list (ATCCodes.AB_Name), abt10 its ATC code.
CREATE TABLE PPS_Resident_Antibiotic (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    abt01 TEXT COLLATE NOCASE,
    abt04 SMALLINT,
    abt05 SMALLINT,
    abt06 SMALLINT,
    abt07 SMALLINT,
    abt08 SMALLINT,
    abt09 SMALLINT,
    abt10 TEXT COLLATE NOCASE,
    abt11 SMALLINT,
    abt12 TEXT COLLATE NOCASE,
    abt13 SMALLINT
);

CREATE TABLE PPS_Resident_Microorganism (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    ab_code TEXT COLLATE NOCASE,
    ab_route SMALLINT,
    mo01 TEXT COLLATE NOCASE NOT NULL,
    res01 SMALLINT
);

-- Column order is read by ordinal by the NC import.
CREATE TABLE PPS_Resident_Antibiotic_Infection (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    abi01 TEXT COLLATE NOCASE,
    abi02 TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE PPS_Resident_SignsAndSymptoms_GTI (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    gastro01 SMALLINT,
    clos01 SMALLINT
);

CREATE TABLE PPS_Resident_SignsAndSymptoms_OI (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    oi01 TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE PPS_Resident_SignsAndSymptoms_ORL (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    eye01 SMALLINT,
    eye03 SMALLINT,
    sinus01 SMALLINT,
    ear01 SMALLINT,
    mouth01 SMALLINT
);

CREATE TABLE PPS_Resident_SignsAndSymptoms_PBI (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    bloodst01 SMALLINT
);

CREATE TABLE PPS_Resident_SignsAndSymptoms_RTI (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    cold01 SMALLINT,
    flu01 SMALLINT,
    pneu01 SMALLINT,
    lrti01 SMALLINT
);

CREATE TABLE PPS_Resident_SignsAndSymptoms_SI (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    skin01 SMALLINT,
    skin03 SMALLINT,
    fung01 SMALLINT,
    herpes01 SMALLINT,
    scab01 SMALLINT
);

CREATE TABLE PPS_Resident_SignsAndSymptoms_UFE (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    fever01 SMALLINT
);

CREATE TABLE PPS_Resident_SignsAndSymptoms_UTI (
    pps_date DATETIME,
    ltcf_id SMALLINT,
    resident_id SMALLINT,
    uti01 SMALLINT,
    uti02 SMALLINT,
    uti03 SMALLINT
);

-- Rows of one ControlName/Language/Location form a list, kept in ID (insertion) order.
CREATE TABLE Traductions (
    ID INTEGER PRIMARY KEY,
    ControlName TEXT COLLATE NOCASE NOT NULL,
    Language TEXT COLLATE NOCASE,
    Traduction TEXT COLLATE NOCASE NOT NULL,
    Location TEXT COLLATE NOCASE
);

CREATE TABLE ATCCodes (
    ATC_Code TEXT COLLATE NOCASE NOT NULL,
    AB_Name TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE ImportNHDate (
    ltcf_id SMALLINT,
    import_date DATETIME
);

-- WHO ATC codes of common antibacterials for systemic use (J01).
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01AA02', 'Doxycycline');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01AA04', 'Lymecycline');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01AA06', 'Oxytetracycline');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01AA07', 'Tetracycline');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01AA08', 'Minocycline');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01AA12', 'Tigecycline');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01BA01', 'Chloramphenicol');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01BA02', 'Thiamphenicol');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CA01', 'Ampicillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CA02', 'Pivampicillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CA04', 'Amoxicillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CA08', 'Pivmecillinam');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CA11', 'Mecillinam');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CA12', 'Piperacillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CA13', 'Ticarcillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CA17', 'Temocillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CE01', 'Benzylpenicillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CE02', 'Phenoxymethylpenicillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CE08', 'Benzathine benzylpenicillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CE09', 'Procaine benzylpenicillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CF01', 'Dicloxacillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CF02', 'Cloxacillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CF04', 'Oxacillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CF05', 'Flucloxacillin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CG01', 'Sulbactam');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CR01', 'Ampicillin and beta-lactamase inhibitor');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CR02', 'Amoxicillin and beta-lactamase inhibitor');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CR03', 'Ticarcillin and beta-lactamase inhibitor');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01CR05', 'Piperacillin and beta-lactamase inhibitor');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DB01', 'Cefalexin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DB03', 'Cefalotin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DB04', 'Cefazolin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DB05', 'Cefadroxil');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DC01', 'Cefoxitin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DC02', 'Cefuroxime');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DC04', 'Cefaclor');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DC10', 'Cefprozil');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DD01', 'Cefotaxime');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DD02', 'Ceftazidime');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DD04', 'Ceftriaxone');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DD08', 'Cefixime');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DD12', 'Cefoperazone');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DD13', 'Cefpodoxime');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DD14', 'Ceftibuten');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DD52', 'Ceftazidime and beta-lactamase inhibitor');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DE01', 'Cefepime');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DF01', 'Aztreonam');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DH02', 'Meropenem');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DH03', 'Ertapenem');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DH04', 'Doripenem');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DH51', 'Imipenem and cilastatin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DI01', 'Ceftobiprole medocaril');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DI02', 'Ceftaroline fosamil');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01DI54', 'Ceftolozane and beta-lactamase inhibitor');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01EA01', 'Trimethoprim');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01EC01', 'Sulfamethoxazole');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01EE01', 'Sulfamethoxazole and trimethoprim');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01FA01', 'Erythromycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01FA02', 'Spiramycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01FA06', 'Roxithromycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01FA09', 'Clarithromycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01FA10', 'Azithromycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01FF01', 'Clindamycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01FF02', 'Lincomycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01FG01', 'Pristinamycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01GA01', 'Streptomycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01GB01', 'Tobramycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01GB03', 'Gentamicin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01GB06', 'Amikacin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01GB07', 'Netilmicin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01MA01', 'Ofloxacin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01MA02', 'Ciprofloxacin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01MA03', 'Pefloxacin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01MA06', 'Norfloxacin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01MA12', 'Levofloxacin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01MA14', 'Moxifloxacin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01MA17', 'Prulifloxacin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01MB02', 'Nalidixic acid');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01MB04', 'Pipemidic acid');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XA01', 'Vancomycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XA02', 'Teicoplanin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XB01', 'Colistin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XC01', 'Fusidic acid');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XD01', 'Metronidazole');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XD02', 'Tinidazole');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XE01', 'Nitrofurantoin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XX01', 'Fosfomycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XX05', 'Methenamine');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XX08', 'Linezolid');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XX09', 'Daptomycin');
INSERT INTO ATCCodes (ATC_Code, AB_Name) VALUES ('J01XX11', 'Tedizolid');

-- Saved queries, run by name by the stand-in. Each `?` takes the caller's parameters by position
-- in the order the caller adds them; surplus parameters are ignored.
-- The UpdateLTCFIDFor* queries run after a facility is (re)registered, with (ltcf_id, pps_date):
-- every row of the table is moved to that facility and survey. The date given carries the time of
-- day of the form's date picker; it is stored as midnight, like the dates every other query writes
-- and looks up (PPSStudyDate.Date).

-- LTCF
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertLTCF', 'INSERT INTO LTCF (Name, ID, pps_date, country, countryName) VALUES (?, ?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('CurrentPointPrevalenceStudy', 'SELECT pps_date FROM LTCF');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataLTCF', 'DELETE FROM LTCF');

-- LTCF_List
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectLTCFList', 'SELECT id, name, country, countryName, pps_date FROM LTCF_List ORDER BY id');
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectNursingHomeFromLTCFList', 'SELECT id FROM LTCF_List WHERE name = ? AND id = ? AND pps_date = ? AND country = ? AND countryName = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertLTCFList', 'INSERT INTO LTCF_List (name, id, pps_date, country, countryName) VALUES (?, ?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataLTCFList', 'DELETE FROM LTCF_List');

-- PPS_Institution
INSERT INTO SavedQueries (Name, SQL) VALUES ('InstitutionalExist', 'SELECT count(*) FROM PPS_Institution WHERE ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectInstitutional', 'SELECT * FROM PPS_Institution WHERE ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteInstitutional', 'DELETE FROM PPS_Institution WHERE ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertInstitutional', 'INSERT INTO PPS_Institution (pps_date, ltcf_id, gi01, gi06, gi07, gi08, dd01, dd02, dd03, dd04, dd05, dd06, dd07, dd08, dd09, dd10, dd11, dd12, dd13, dd14, dd15, dd16, mc01, mc03, mc0601, mc0602, mc0603, mc0604, mc0605, mc0606, mc0607, mc0608, mc0609, mc0610, mc0611, mc0612, mc07, mc08, icp01, icp0201, icp0202, icp0701, icp0702, icp0703, icp0704, icp0705, icp0706, icp0707, icp0708, icp0709, icp0710, icp0711, icp0712, icp08, icp09, icp10, icp1101, icp1102, icp1103, icp1104, icp1105, icp12, icp1501, icp1502, icp1503, icp1504, icp16, icp13, icp14, icp1701, icp1702, icp1703, icp1704, icp1801, icp1802, icp1803, icp1804, icp1805, abp02, abp0301, abp0302, abp0303, abp0304, abp0305, abp0306, abp0307, abp0308, abp0401, abp0402, abp0403, abp0404, abp0405, abp0406, abp0407, abp0408, abp0409, abp0410, abp0411, abp0501, abp0502, abp0503, abp06, abp07, abp08, dc0601, dc0602, dc0603, dc07) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForInstitution', 'UPDATE PPS_Institution SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSInstitution', 'DELETE FROM PPS_Institution');

-- PPS_Resident_ResidentData
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectResident', 'SELECT * FROM PPS_Resident_ResidentData WHERE ltcf_id = ? ORDER BY resident_id');
INSERT INTO SavedQueries (Name, SQL) VALUES ('LastResident', 'SELECT max(resident_id) FROM PPS_Resident_ResidentData WHERE ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentData', 'INSERT INTO PPS_Resident_ResidentData (pps_date, ltcf_id, resident_id, resident_id_free, ward_id, rd01, rd02, rd03, rd04, rd05, rd06, rd07, rd08, rd09, rd10, rd11, rd12, rd13, rd14, rd15) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateResidentData', 'UPDATE PPS_Resident_ResidentData SET ward_id = ?, resident_id_free = ?, rd01 = ?, rd02 = ?, rd03 = ?, rd04 = ?, rd05 = ?, rd06 = ?, rd07 = ?, rd08 = ?, rd09 = ?, rd10 = ?, rd11 = ?, rd12 = ?, rd13 = ?, rd14 = ?, rd15 = ? WHERE ltcf_id = ? AND resident_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResident_PPS_Resident_ResidentData', 'DELETE FROM PPS_Resident_ResidentData WHERE resident_id = ? AND ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForResidentResidentData', 'UPDATE PPS_Resident_ResidentData SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSResidentData', 'DELETE FROM PPS_Resident_ResidentData');

-- PPS_Resident_Antibiotic
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectResidentAntibiotic', 'SELECT * FROM PPS_Resident_Antibiotic WHERE resident_id = ? AND ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentAntibiotic', 'INSERT INTO PPS_Resident_Antibiotic (pps_date, ltcf_id, resident_id, abt01, abt04, abt05, abt06, abt07, abt08, abt09, abt10, abt11, abt12, abt13) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)');
-- One treatment (resident, facility, date, name, route). The 3-parameter caller (DA ABTreatment.DeleteABTreatments) is never called.
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResidentAntibiotic', 'DELETE FROM PPS_Resident_Antibiotic WHERE resident_id = ? AND ltcf_id = ? AND pps_date = ? AND abt01 = ? AND abt04 = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResidentAntibiotics', 'DELETE FROM PPS_Resident_Antibiotic WHERE resident_id = ? AND ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResident_PPS_Resident_Antibiotic', 'DELETE FROM PPS_Resident_Antibiotic WHERE resident_id = ? AND ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForResidentAntibiotic', 'UPDATE PPS_Resident_Antibiotic SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSResidentAntibiotic', 'DELETE FROM PPS_Resident_Antibiotic');

-- PPS_Resident_Microorganism
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectMicroorganism', 'SELECT * FROM PPS_Resident_Microorganism WHERE resident_id = ? AND ltcf_id = ? AND ab_code = ? AND ab_route = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentMicroorganism', 'INSERT INTO PPS_Resident_Microorganism (pps_date, ltcf_id, resident_id, ab_code, ab_route, mo01, res01) VALUES (?, ?, ?, ?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateResidentMicroorganism', 'UPDATE PPS_Resident_Microorganism SET mo01 = ? WHERE resident_id = ? AND ltcf_id = ? AND pps_date = ? AND ab_code = ?');
-- All microorganisms of one treatment; the 6-parameter caller (which adds mo01) deletes them all in a loop anyway.
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResidentMicroorganism', 'DELETE FROM PPS_Resident_Microorganism WHERE resident_id = ? AND ltcf_id = ? AND pps_date = ? AND ab_code = ? AND ab_route = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResident_PPS_Resident_Microorganism', 'DELETE FROM PPS_Resident_Microorganism WHERE resident_id = ? AND ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForResidentMicroorganism', 'UPDATE PPS_Resident_Microorganism SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSResidentMicroorganism', 'DELETE FROM PPS_Resident_Microorganism');

-- PPS_Resident_Antibiotic_Infection
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectResidentAntibioticInfection', 'SELECT * FROM PPS_Resident_Antibiotic_Infection WHERE pps_date = ? AND ltcf_id = ? AND resident_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentAntibioticInfection', 'INSERT INTO PPS_Resident_Antibiotic_Infection (pps_date, ltcf_id, resident_id, abi01, abi02) VALUES (?, ?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResidentAntibioticInfection', 'DELETE FROM PPS_Resident_Antibiotic_Infection WHERE pps_date = ? AND ltcf_id = ? AND resident_id = ?');

-- Signs and symptoms. The Update queries get the keys first and the values after; the FROM row
-- takes the parameters in that order (plain `?`: Mono.Data.Sqlite does not bind unnamed parameters
-- to numbered `?NNN`).
-- GTI
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectResidentSignsAndSymptoms_GTI', 'SELECT gastro01, clos01 FROM PPS_Resident_SignsAndSymptoms_GTI WHERE resident_id = ? AND ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentSignsAndSymptoms_GTI', 'INSERT INTO PPS_Resident_SignsAndSymptoms_GTI (pps_date, ltcf_id, resident_id, gastro01, clos01) VALUES (?, ?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateResidentSignsAndSymptoms_GTI', 'UPDATE PPS_Resident_SignsAndSymptoms_GTI SET gastro01 = p.gastro01, clos01 = p.clos01 FROM (SELECT ? AS d, ? AS l, ? AS r, ? AS gastro01, ? AS clos01) AS p WHERE pps_date = p.d AND ltcf_id = p.l AND resident_id = p.r');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResident_PPS_Resident_SignsAndSymptoms_GTI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_GTI WHERE pps_date = ? AND ltcf_id = ? AND resident_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForResidentSignsAndSymptoms_GTI', 'UPDATE PPS_Resident_SignsAndSymptoms_GTI SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSResidentSignsAndSymptomsGTI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_GTI');
-- OI
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectResidentSignsAndSymptoms_OI', 'SELECT oi01 FROM PPS_Resident_SignsAndSymptoms_OI WHERE resident_id = ? AND ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentSignsAndSymptoms_OI', 'INSERT INTO PPS_Resident_SignsAndSymptoms_OI (pps_date, ltcf_id, resident_id, oi01) VALUES (?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateResidentSignsAndSymptoms_OI', 'UPDATE PPS_Resident_SignsAndSymptoms_OI SET oi01 = p.oi01 FROM (SELECT ? AS d, ? AS l, ? AS r, ? AS oi01) AS p WHERE pps_date = p.d AND ltcf_id = p.l AND resident_id = p.r');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResident_PPS_Resident_SignsAndSymptoms_OI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_OI WHERE pps_date = ? AND ltcf_id = ? AND resident_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForResidentSignsAndSymptoms_OI', 'UPDATE PPS_Resident_SignsAndSymptoms_OI SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSResidentSignsAndSymptomsOI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_OI');
-- ORL
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectResidentSignsAndSymptoms_ORL', 'SELECT eye01, eye03, sinus01, ear01, mouth01 FROM PPS_Resident_SignsAndSymptoms_ORL WHERE resident_id = ? AND ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentSignsAndSymptoms_ORL', 'INSERT INTO PPS_Resident_SignsAndSymptoms_ORL (pps_date, ltcf_id, resident_id, eye01, eye03, sinus01, ear01, mouth01) VALUES (?, ?, ?, ?, ?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateResidentSignsAndSymptoms_ORL', 'UPDATE PPS_Resident_SignsAndSymptoms_ORL SET eye01 = p.eye01, eye03 = p.eye03, sinus01 = p.sinus01, ear01 = p.ear01, mouth01 = p.mouth01 FROM (SELECT ? AS d, ? AS l, ? AS r, ? AS eye01, ? AS eye03, ? AS ear01, ? AS mouth01, ? AS sinus01) AS p WHERE pps_date = p.d AND ltcf_id = p.l AND resident_id = p.r');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResident_PPS_Resident_SignsAndSymptoms_ORL', 'DELETE FROM PPS_Resident_SignsAndSymptoms_ORL WHERE pps_date = ? AND ltcf_id = ? AND resident_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForResidentSignsAndSymptoms_ORL', 'UPDATE PPS_Resident_SignsAndSymptoms_ORL SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSResidentSignsAndSymptomsORL', 'DELETE FROM PPS_Resident_SignsAndSymptoms_ORL');
-- PBI
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectResidentSignsAndSymptoms_PBI', 'SELECT bloodst01 FROM PPS_Resident_SignsAndSymptoms_PBI WHERE resident_id = ? AND ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentSignsAndSymptoms_PBI', 'INSERT INTO PPS_Resident_SignsAndSymptoms_PBI (pps_date, ltcf_id, resident_id, bloodst01) VALUES (?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateResidentSignsAndSymptoms_PBI', 'UPDATE PPS_Resident_SignsAndSymptoms_PBI SET bloodst01 = p.bloodst01 FROM (SELECT ? AS d, ? AS l, ? AS r, ? AS bloodst01) AS p WHERE pps_date = p.d AND ltcf_id = p.l AND resident_id = p.r');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResident_PPS_Resident_SignsAndSymptoms_PBI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_PBI WHERE pps_date = ? AND ltcf_id = ? AND resident_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForResidentSignsAndSymptoms_PBI', 'UPDATE PPS_Resident_SignsAndSymptoms_PBI SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSResidentSignsAndSymptomsPBI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_PBI');
-- RTI
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectResidentSignsAndSymptoms_RTI', 'SELECT cold01, flu01, pneu01, lrti01 FROM PPS_Resident_SignsAndSymptoms_RTI WHERE resident_id = ? AND ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentSignsAndSymptoms_RTI', 'INSERT INTO PPS_Resident_SignsAndSymptoms_RTI (pps_date, ltcf_id, resident_id, cold01, flu01, pneu01, lrti01) VALUES (?, ?, ?, ?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateResidentSignsAndSymptoms_RTI', 'UPDATE PPS_Resident_SignsAndSymptoms_RTI SET cold01 = p.cold01, flu01 = p.flu01, pneu01 = p.pneu01, lrti01 = p.lrti01 FROM (SELECT ? AS d, ? AS l, ? AS r, ? AS cold01, ? AS flu01, ? AS pneu01, ? AS lrti01) AS p WHERE pps_date = p.d AND ltcf_id = p.l AND resident_id = p.r');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResident_PPS_Resident_SignsAndSymptoms_RTI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_RTI WHERE pps_date = ? AND ltcf_id = ? AND resident_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForResidentSignsAndSymptoms_RTI', 'UPDATE PPS_Resident_SignsAndSymptoms_RTI SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSResidentSignsAndSymptomsRTI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_RTI');
-- SI
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectResidentSignsAndSymptoms_SI', 'SELECT skin01, skin03, fung01, herpes01, scab01 FROM PPS_Resident_SignsAndSymptoms_SI WHERE resident_id = ? AND ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentSignsAndSymptoms_SI', 'INSERT INTO PPS_Resident_SignsAndSymptoms_SI (pps_date, ltcf_id, resident_id, skin01, skin03, fung01, herpes01, scab01) VALUES (?, ?, ?, ?, ?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateResidentSignsAndSymptoms_SI', 'UPDATE PPS_Resident_SignsAndSymptoms_SI SET skin01 = p.skin01, skin03 = p.skin03, fung01 = p.fung01, herpes01 = p.herpes01, scab01 = p.scab01 FROM (SELECT ? AS d, ? AS l, ? AS r, ? AS skin01, ? AS skin03, ? AS fung01, ? AS herpes01, ? AS scab01) AS p WHERE pps_date = p.d AND ltcf_id = p.l AND resident_id = p.r');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResident_PPS_Resident_SignsAndSymptoms_SI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_SI WHERE pps_date = ? AND ltcf_id = ? AND resident_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForResidentSignsAndSymptoms_SI', 'UPDATE PPS_Resident_SignsAndSymptoms_SI SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSResidentSignsAndSymptomsSI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_SI');
-- UFE
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectResidentSignsAndSymptoms_UFE', 'SELECT fever01 FROM PPS_Resident_SignsAndSymptoms_UFE WHERE resident_id = ? AND ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentSignsAndSymptoms_UFE', 'INSERT INTO PPS_Resident_SignsAndSymptoms_UFE (pps_date, ltcf_id, resident_id, fever01) VALUES (?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateResidentSignsAndSymptoms_UFE', 'UPDATE PPS_Resident_SignsAndSymptoms_UFE SET fever01 = p.fever01 FROM (SELECT ? AS d, ? AS l, ? AS r, ? AS fever01) AS p WHERE pps_date = p.d AND ltcf_id = p.l AND resident_id = p.r');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResident_PPS_Resident_SignsAndSymptoms_UFE', 'DELETE FROM PPS_Resident_SignsAndSymptoms_UFE WHERE pps_date = ? AND ltcf_id = ? AND resident_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForResidentSignsAndSymptoms_UFE', 'UPDATE PPS_Resident_SignsAndSymptoms_UFE SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSResidentSignsAndSymptomsUFE', 'DELETE FROM PPS_Resident_SignsAndSymptoms_UFE');
-- UTI
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectResidentSignsAndSymptoms_UTI', 'SELECT uti01, uti02, uti03 FROM PPS_Resident_SignsAndSymptoms_UTI WHERE resident_id = ? AND ltcf_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('InsertResidentSignsAndSymptoms_UTI', 'INSERT INTO PPS_Resident_SignsAndSymptoms_UTI (pps_date, ltcf_id, resident_id, uti01, uti02, uti03) VALUES (?, ?, ?, ?, ?, ?)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateResidentSignsAndSymptoms_UTI', 'UPDATE PPS_Resident_SignsAndSymptoms_UTI SET uti01 = p.uti01, uti02 = p.uti02, uti03 = p.uti03 FROM (SELECT ? AS d, ? AS l, ? AS r, ? AS uti01, ? AS uti02, ? AS uti03) AS p WHERE pps_date = p.d AND ltcf_id = p.l AND resident_id = p.r');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteResident_PPS_Resident_SignsAndSymptoms_UTI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_UTI WHERE pps_date = ? AND ltcf_id = ? AND resident_id = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('UpdateLTCFIDForResidentSignsAndSymptoms_UTI', 'UPDATE PPS_Resident_SignsAndSymptoms_UTI SET ltcf_id = ?, pps_date = datetime(date(?))');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataPPSResidentSignsAndSymptomsUTI', 'DELETE FROM PPS_Resident_SignsAndSymptoms_UTI');

-- Traductions, ATC codes, import dates
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectTraductions', 'SELECT ControlName, Traduction FROM Traductions WHERE Language = ? AND Location = ? ORDER BY ID');
-- The two Drop* queries run only on the export copy (temp\HALT.mdb).
INSERT INTO SavedQueries (Name, SQL) VALUES ('DropTableTraductions', 'DROP TABLE Traductions');
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectATCCodes', 'SELECT ATC_Code, AB_Name FROM ATCCodes ORDER BY AB_Name');
INSERT INTO SavedQueries (Name, SQL) VALUES ('SelectATCCodesForEU', 'SELECT ATC_Code, AB_Name FROM ATCCodes ORDER BY AB_Name');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DropTableATCCodes', 'DROP TABLE ATCCodes');
INSERT INTO SavedQueries (Name, SQL) VALUES ('DeleteDataImportNHDate', 'DELETE FROM ImportNHDate');
