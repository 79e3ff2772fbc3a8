-- Saved queries of the survey report (HALT.ReportingTool/src/Report.cs), applied after HALT/db/HALT.sql.
-- Each one takes ? = ltcf_id, then ? = pps_date (the survey date at midnight) and returns one value in
-- column 0 of its first row; Report shows no row or NULL as 0.
-- Codes, as the forms store them: yes/no answers 1 = yes (0 or -1 = no / not answered); number boxes -1 =
-- not answered (turned into NULL here); infection boxes 1 = ticked, -1 = not ticked.
-- Resident forms (PPS_Resident_*) exist only for residents receiving antimicrobials and/or presenting signs
-- of an infection (rd13/rd14/rd15), so whole-facility figures come from the institutional form.

-- General ------------------------------------------------------------------------------------------------
-- Eligible residents as entered in the institutional form (dd04 "Eligible residents, present (at 8 am)").
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_General_EligibleResidents',
'SELECT nullif(dd04, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
-- Completed resident forms of the survey.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_General_CompletedForms',
'SELECT count(DISTINCT resident_id) FROM PPS_Resident_ResidentData WHERE ltcf_id = ? AND pps_date = ?');
-- Residents with signs or symptoms of an infection, institutional form (dd08).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_General_SS',
'SELECT nullif(dd08, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
-- Residents receiving any systemic antimicrobial therapy, institutional form (dd07).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_General_AMuse',
'SELECT nullif(dd07, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');

-- Infections: residents with at least one infection of the type ticked ----------------------------------
-- UTI: confirmed (uti01) or probable (uti02).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Infections_UTI',
'SELECT count(DISTINCT resident_id) FROM PPS_Resident_SignsAndSymptoms_UTI WHERE ltcf_id = ? AND pps_date = ? AND (uti01 = 1 OR uti02 = 1)');
-- UTI confirmed: signs and symptoms and positive urine culture (uti01).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Infections_UTIConf',
'SELECT count(DISTINCT resident_id) FROM PPS_Resident_SignsAndSymptoms_UTI WHERE ltcf_id = ? AND pps_date = ? AND uti01 = 1');
-- UTI probable: signs and symptoms, urine culture not done, negative or unknown (uti02).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Infections_UTI2',
'SELECT count(DISTINCT resident_id) FROM PPS_Resident_SignsAndSymptoms_UTI WHERE ltcf_id = ? AND pps_date = ? AND uti02 = 1');
-- Skin: cellulitis/wound (skin01, skin03), fungal, herpes simplex/zoster, scabies.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Infections_SI',
'SELECT count(DISTINCT resident_id) FROM PPS_Resident_SignsAndSymptoms_SI WHERE ltcf_id = ? AND pps_date = ? AND 1 IN (skin01, skin03, fung01, herpes01, scab01)');
-- Respiratory: cold, flu, pneumonia, lower respiratory tract infection.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Infections_RTI',
'SELECT count(DISTINCT resident_id) FROM PPS_Resident_SignsAndSymptoms_RTI WHERE ltcf_id = ? AND pps_date = ? AND 1 IN (cold01, flu01, pneu01, lrti01)');
-- Gastrointestinal: gastroenteritis, Clostridium difficile infection.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Infections_GTI',
'SELECT count(DISTINCT resident_id) FROM PPS_Resident_SignsAndSymptoms_GTI WHERE ltcf_id = ? AND pps_date = ? AND 1 IN (gastro01, clos01)');
-- Eye, ear, nose and mouth: conjunctivitis (eye01, eye03), sinusitis, ear, oral candidiasis.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Infections_ORL',
'SELECT count(DISTINCT resident_id) FROM PPS_Resident_SignsAndSymptoms_ORL WHERE ltcf_id = ? AND pps_date = ? AND 1 IN (eye01, eye03, sinus01, ear01, mouth01)');
-- Bloodstream infection.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Infections_PBI',
'SELECT count(DISTINCT resident_id) FROM PPS_Resident_SignsAndSymptoms_PBI WHERE ltcf_id = ? AND pps_date = ? AND bloodst01 = 1');
-- Unexplained fever.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Infections_UFE',
'SELECT count(DISTINCT resident_id) FROM PPS_Resident_SignsAndSymptoms_UFE WHERE ltcf_id = ? AND pps_date = ? AND fever01 = 1');
-- Other infection: free text filled in.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Infections_OI',
'SELECT count(DISTINCT resident_id) FROM PPS_Resident_SignsAndSymptoms_OI WHERE ltcf_id = ? AND pps_date = ? AND oi01 <> ''''');

-- Antibiotics: treatments (rows of PPS_Resident_Antibiotic) by ATC code -------------------------------------
-- The form stores the antimicrobial's name in abt01 and its ATC code in abt10 ("Corresponding ATC Code").
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_AB_Total',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_AB_Tetracyclines',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ? AND abt10 LIKE ''J01A%''');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_AB_Amphenicols',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ? AND abt10 LIKE ''J01B%''');
-- Beta-lactams, penicillins (J01C).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_AB_Betalactams',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ? AND abt10 LIKE ''J01C%''');
-- Other beta-lactams: cephalosporins (J01D).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_AB_Cephalosporins',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ? AND abt10 LIKE ''J01D%''');
-- Sulfonamides and trimethoprim (J01E).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_AB_Sulfonamides',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ? AND abt10 LIKE ''J01E%''');
-- Macrolides, lincosamides and streptogramins (J01F).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_AB_Macrolides',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ? AND abt10 LIKE ''J01F%''');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_AB_Aminoglycosides',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ? AND abt10 LIKE ''J01G%''');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_AB_Quinolones',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ? AND abt10 LIKE ''J01M%''');
-- Other: every treatment not in the classes above (other J01 groups, non-J01 codes, no code), so the
-- classes add up to Reporting_AB_Total.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_AB_OtherAB',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ? AND substr(upper(ifnull(abt10, '''')), 1, 4) NOT IN (''J01A'', ''J01B'', ''J01C'', ''J01D'', ''J01E'', ''J01F'', ''J01G'', ''J01M'')');

-- Microorganisms: isolates (rows of PPS_Resident_Microorganism), mo01 codes of DA/Factory.cs -------------
-- Isolates: every row whose mo01 is a microorganism (codes starting with _ are result states such as
-- "not done" or "sterile").
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_TotalNbOfIsolats',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND substr(mo01, 1, 1) <> ''_''');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_SAureus',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 = ''STAAUR''');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_ABaumannii',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 = ''ACIBAU''');
-- Enterococcus species: ENCFAE, ENCFAI, ENCNSP, ENCOTH.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_EnterococcusSpecies',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 LIKE ''ENC%''');
-- Enterobacter species: ENBAER, ENBAGG, ENBCLO, ENBGER, ENBSAK, ENBNSP, ENBOTH.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_EnterobacterSpecies',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 LIKE ''ENB%''');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_EColi',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 = ''ESCCOL''');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_KPneumoniae',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 = ''KLEPNE''');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_PMirabilis',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 = ''PRTMIR''');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_PAeruginosa',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 = ''PSEAER''');
-- _Both: isolates of the species above with either of the two specific resistances of the form
-- (res01 1 = specific resistance 1, 2 = specific resistance 2; 0 = none, 3 = unknown).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_EnterobacterSpecies_Both',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 LIKE ''ENB%'' AND res01 IN (1, 2)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_Ecoli_Both',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 = ''ESCCOL'' AND res01 IN (1, 2)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_Kpneumoniae_Both',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 = ''KLEPNE'' AND res01 IN (1, 2)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_Pmirabilis_Both',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 = ''PRTMIR'' AND res01 IN (1, 2)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_CDifficile',
'SELECT count(*) FROM PPS_Resident_Microorganism WHERE ltcf_id = ? AND pps_date = ? AND mo01 = ''CLODIF''');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_NbABTreatments',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ?');
-- Treatments for which a culture sample was taken (abt08 = 1).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_MO_NbABTreatmentsWithCulture',
'SELECT count(*) FROM PPS_Resident_Antibiotic WHERE ltcf_id = ? AND pps_date = ? AND abt08 = 1');

-- Resident characteristics ---------------------------------------------------------------------------------
-- _Percent: share of the eligible residents (dd04) having the characteristic, from the institutional form.
-- _Infection: residents with a resident form, the characteristic and signs/symptoms of an infection
--   (rd14 = 1, or rd15 = 1 "both").
-- _AB: residents with a resident form, the characteristic and at least one systemic antibacterial (ATC J01*).
-- _TotalPop: residents of the whole facility having the characteristic (institutional form), the
--   denominator of _Infection and _AB.
-- Age over 85: survey year minus birth year (rd02; -1 = not given) above 85. Total population: dd05.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_85years_Percent',
'SELECT round(100.0 * nullif(dd05, -1) / nullif(nullif(dd04, -1), 0), 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_85years_Infection',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r WHERE r.ltcf_id = ? AND r.pps_date = ? AND CAST(strftime(''%Y'', r.pps_date) AS INTEGER) - r.rd02 > 85 AND r.rd02 > 0 AND (r.rd14 = 1 OR r.rd15 = 1)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_85years_AB',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r JOIN PPS_Resident_Antibiotic a ON a.ltcf_id = r.ltcf_id AND a.pps_date = r.pps_date AND a.resident_id = r.resident_id WHERE r.ltcf_id = ? AND r.pps_date = ? AND CAST(strftime(''%Y'', r.pps_date) AS INTEGER) - r.rd02 > 85 AND r.rd02 > 0 AND a.abt10 LIKE ''J01%''');
-- Male: rd01 = 1 (2 = female). Total population: dd06.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Male_Percent',
'SELECT round(100.0 * nullif(dd06, -1) / nullif(nullif(dd04, -1), 0), 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Male_Infection',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd01 = 1 AND (r.rd14 = 1 OR r.rd15 = 1)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Male_AB',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r JOIN PPS_Resident_Antibiotic a ON a.ltcf_id = r.ltcf_id AND a.pps_date = r.pps_date AND a.resident_id = r.resident_id WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd01 = 1 AND a.abt10 LIKE ''J01%''');
-- Urinary catheter: rd06 = 1. Total population: dd09.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_UrinaryCatheter_Percent',
'SELECT round(100.0 * nullif(dd09, -1) / nullif(nullif(dd04, -1), 0), 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_UrinaryCatheter_Infection',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd06 = 1 AND (r.rd14 = 1 OR r.rd15 = 1)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_UrinaryCatheter_AB',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r JOIN PPS_Resident_Antibiotic a ON a.ltcf_id = r.ltcf_id AND a.pps_date = r.pps_date AND a.resident_id = r.resident_id WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd06 = 1 AND a.abt10 LIKE ''J01%''');
-- Vascular catheter: rd07 = 1. Total population: dd10.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_VascularCatheter_Percent',
'SELECT round(100.0 * nullif(dd10, -1) / nullif(nullif(dd04, -1), 0), 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_VascularCatheter_Infection',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd07 = 1 AND (r.rd14 = 1 OR r.rd15 = 1)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_VascularCatheter_AB',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r JOIN PPS_Resident_Antibiotic a ON a.ltcf_id = r.ltcf_id AND a.pps_date = r.pps_date AND a.resident_id = r.resident_id WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd07 = 1 AND a.abt10 LIKE ''J01%''');
-- Pressure sore: rd09 = 1. Total population: dd11.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_PressureSore_Percent',
'SELECT round(100.0 * nullif(dd11, -1) / nullif(nullif(dd04, -1), 0), 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_PressureSore_Infection',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd09 = 1 AND (r.rd14 = 1 OR r.rd15 = 1)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_PressureSore_AB',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r JOIN PPS_Resident_Antibiotic a ON a.ltcf_id = r.ltcf_id AND a.pps_date = r.pps_date AND a.resident_id = r.resident_id WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd09 = 1 AND a.abt10 LIKE ''J01%''');
-- Other wounds: rd10 = 1. Total population: dd12.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_OtherWounds_Percent',
'SELECT round(100.0 * nullif(dd12, -1) / nullif(nullif(dd04, -1), 0), 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_OtherWounds_Infection',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd10 = 1 AND (r.rd14 = 1 OR r.rd15 = 1)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_OtherWounds_AB',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r JOIN PPS_Resident_Antibiotic a ON a.ltcf_id = r.ltcf_id AND a.pps_date = r.pps_date AND a.resident_id = r.resident_id WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd10 = 1 AND a.abt10 LIKE ''J01%''');
-- Disorientation in time and/or space: rd11 = 1. Total population: dd13.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Disorientation_Percent',
'SELECT round(100.0 * nullif(dd13, -1) / nullif(nullif(dd04, -1), 0), 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Disorientation_Infection',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd11 = 1 AND (r.rd14 = 1 OR r.rd15 = 1)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Disorientation_AB',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r JOIN PPS_Resident_Antibiotic a ON a.ltcf_id = r.ltcf_id AND a.pps_date = r.pps_date AND a.resident_id = r.resident_id WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd11 = 1 AND a.abt10 LIKE ''J01%''');
-- Wheelchair: mobility rd12 = 2 (wheelchair) or 3 (bedridden), as dd14 "using a wheelchair or bedridden". Total population: dd14.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Wheelchair_Percent',
'SELECT round(100.0 * nullif(dd14, -1) / nullif(nullif(dd04, -1), 0), 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Wheelchair_Infection',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd12 IN (2, 3) AND (r.rd14 = 1 OR r.rd15 = 1)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Wheelchair_AB',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r JOIN PPS_Resident_Antibiotic a ON a.ltcf_id = r.ltcf_id AND a.pps_date = r.pps_date AND a.resident_id = r.resident_id WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd12 IN (2, 3) AND a.abt10 LIKE ''J01%''');
-- Surgery in the previous 30 days: rd05 = 1. Total population: dd15.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Surgery_Percent',
'SELECT round(100.0 * nullif(dd15, -1) / nullif(nullif(dd04, -1), 0), 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Surgery_Infection',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd05 = 1 AND (r.rd14 = 1 OR r.rd15 = 1)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Surgery_AB',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r JOIN PPS_Resident_Antibiotic a ON a.ltcf_id = r.ltcf_id AND a.pps_date = r.pps_date AND a.resident_id = r.resident_id WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd05 = 1 AND a.abt10 LIKE ''J01%''');
-- Incontinence (urinary and/or faecal): rd08 = 1. Total population: dd16.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Incontinence_Percent',
'SELECT round(100.0 * nullif(dd16, -1) / nullif(nullif(dd04, -1), 0), 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Incontinence_Infection',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd08 = 1 AND (r.rd14 = 1 OR r.rd15 = 1)');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Incontinence_AB',
'SELECT count(DISTINCT r.resident_id) FROM PPS_Resident_ResidentData r JOIN PPS_Resident_Antibiotic a ON a.ltcf_id = r.ltcf_id AND a.pps_date = r.pps_date AND a.resident_id = r.resident_id WHERE r.ltcf_id = ? AND r.pps_date = ? AND r.rd08 = 1 AND a.abt10 LIKE ''J01%''');
-- Whole facility population having the characteristic, from the institutional form (B - Denominator data).
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_85years_TotalPop',
'SELECT nullif(dd05, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Male_TotalPop',
'SELECT nullif(dd06, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_UrinaryCatheter_TotalPop',
'SELECT nullif(dd09, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_VascularCatheter_TotalPop',
'SELECT nullif(dd10, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_PressureSore_TotalPop',
'SELECT nullif(dd11, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_OtherWounds_TotalPop',
'SELECT nullif(dd12, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Disorientation_TotalPop',
'SELECT nullif(dd13, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Wheelchair_TotalPop',
'SELECT nullif(dd14, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Surgery_TotalPop',
'SELECT nullif(dd15, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_Residents_Incontinence_TotalPop',
'SELECT nullif(dd16, -1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');

-- Stewardship scores: number of "yes" answers of the institutional form in each group ----------------------
-- Clinical governance (C): coordinating physician (mc03 1-3), its tasks mc0601-mc0611, records open to the
-- coordinating physician (mc07) and to the nursing staff (mc08). 0-14.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_StewardshipScore_ClinicalGovernance',
'SELECT ((mc03 IN (1, 2, 3)) IS 1) + (mc0601 IS 1) + (mc0602 IS 1) + (mc0603 IS 1) + (mc0604 IS 1) + (mc0605 IS 1) + (mc0606 IS 1) + (mc0607 IS 1) + (mc0608 IS 1) + (mc0609 IS 1) + (mc0610 IS 1) + (mc0611 IS 1) + (mc07 IS 1) + (mc08 IS 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
-- Infection control structure (D 1-6): trained person (icp01), system tasks icp0701-icp0711, committee
-- (icp08), external expertise (icp10). 0-14.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_StewardshipScore_ICCIndicators',
'SELECT (icp01 IS 1) + (icp0701 IS 1) + (icp0702 IS 1) + (icp0703 IS 1) + (icp0704 IS 1) + (icp0705 IS 1) + (icp0706 IS 1) + (icp0707 IS 1) + (icp0708 IS 1) + (icp0709 IS 1) + (icp0710 IS 1) + (icp0711 IS 1) + (icp08 IS 1) + (icp10 IS 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
-- Hand hygiene (D 9, 10, 12, 13): alcohol rub and alcoholic wipes available, alcohol the most used method
-- (icp16 = 1), training organised (icp14) and the four staff groups invited (icp1701-icp1704). 0-8.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_StewardshipScore_HHIndicators',
'SELECT (icp1501 IS 1) + (icp1502 IS 1) + (icp16 IS 1) + (icp14 IS 1) + (icp1701 IS 1) + (icp1702 IS 1) + (icp1703 IS 1) + (icp1704 IS 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
-- Written infection control protocols (D 7): icp1101-icp1105. 0-5.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_StewardshipScore_ICCProtocols',
'SELECT (icp1101 IS 1) + (icp1102 IS 1) + (icp1103 IS 1) + (icp1104 IS 1) + (icp1105 IS 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
-- Antimicrobial policy (E 1, 3, 4): restrictive list (abp02), elements abp0401-abp0410 except the two
-- counted under laboratory support, written guidelines abp0501-abp0503. 0-12.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_StewardshipScore_ABIndicators',
'SELECT (abp02 IS 1) + (abp0401 IS 1) + (abp0402 IS 1) + (abp0403 IS 1) + (abp0404 IS 1) + (abp0407 IS 1) + (abp0408 IS 1) + (abp0409 IS 1) + (abp0410 IS 1) + (abp0501 IS 1) + (abp0502 IS 1) + (abp0503 IS 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
-- Laboratory support: reminder of microbiological sampling (abp0405), local resistance profiles (abp0406),
-- urine dipstick used routinely (abp06 = 1). 0-3.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_StewardshipScore_LabSupport',
'SELECT (abp0405 IS 1) + (abp0406 IS 1) + (abp06 IS 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
-- Surveillance: of healthcare associated infections (icp12), of antimicrobial consumption (abp07), of
-- resistant microorganisms (abp08). 0-3.
INSERT INTO SavedQueries (Name, SQL) VALUES ('Reporting_StewardshipScore_Surveillance',
'SELECT (icp12 IS 1) + (abp07 IS 1) + (abp08 IS 1) FROM PPS_Institution WHERE ltcf_id = ? AND pps_date = ?');
