-- English captions and list items of the nursing-home program's forms, for the table Traductions.
--
-- HALT_LTCF.exe (HALT_LTCF/src/MainForm.cs) reads its default language, 'English - eng', from this table:
-- rows of Location 'Resident' go to the Resident form (Resident.cs UpdateLanguage) and to the
-- antimicrobial treatment dialog it opens (AntibioticTreatment.cs UpdateLanguage), rows of Location
-- 'Institutional' go to the Institutional form (Institutional.Lifecycle.cs UpdateLanguage), rows of Location
-- 'Software' go to the main menu (MainForm.cs UpdateLanguage), so choosing English again after another
-- language gives the menu items back their designer texts.
-- For the nursing-home user those forms first blank the Text of every control they register for
-- translation (InitializeResidentControls, InitializeAntibioticTreatmentControls,
-- InitializeInstitutionalControls), so every registered control has its caption here.
-- A ControlName with one row sets that control's Text; a ControlName with several rows fills a combo box
-- with its items, appended in ID order (the saved query SelectTraductions orders by ID), so the order of
-- those rows is the order of the list; the two lists of the treatment dialog hold the items its
-- InitialiseLists gives the national-centre user, in the same order, since the index is what is saved.
-- The captions are the controls' own designer texts (what the national-centre program shows), with a few
-- spelling and punctuation fixes. Applied after HALT.sql.

-- Main menu (MainForm.cs InitializeSoftwareControls): Location 'Software' ------------------------------
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ApplicationToolStripMenuItem', 'English - eng', 'Application', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LanguageToolStripMenuItem', 'English - eng', 'Language', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LoginLogoutToolStripMenuItem', 'English - eng', 'Login/Logout', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('QuitToolStripMenuItem', 'English - eng', 'Quit', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('DatasToolStripMenuItem', 'English - eng', 'Data', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InstitutionalFormToolStripMenuItem', 'English - eng', 'Institutional Form', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('FillInToolStripMenuItem', 'English - eng', 'Fill in or change...', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ResidentFormToolStripMenuItem', 'English - eng', 'Resident Form', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('AddNewToolStripMenuItem', 'English - eng', 'Add new...', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('SearchModifyToolStripMenuItem', 'English - eng', 'Search/Modify...', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ExportToolStripMenuItem', 'English - eng', 'Export', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ReportsToolStripMenuItem', 'English - eng', 'Reports', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('WindowToolStripMenuItem', 'English - eng', 'Window', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('cascToolStripMenuItem', 'English - eng', '&Cascade', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('tileHorizontalToolStripMenuItem', 'English - eng', 'Tile &Horizontal', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('tileVerticalToolStripMenuItem', 'English - eng', 'Tile &Vertical', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('arrangeIconsToolStripMenuItem', 'English - eng', 'Arrange &Icons', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('HelpToolStripMenuItem', 'English - eng', 'Help', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('manualToolStripMenuItem', 'English - eng', 'Ha&lt Help', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('aboutToolStripMenuItem', 'English - eng', 'About', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LTCFStripMenuItem', 'English - eng', 'LTCF Name/Code', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ModifyToolStripMenuItem', 'English - eng', 'Modify...', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('SaveInstitutionalModificationsMenuItem', 'English - eng', 'Save Changes', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('DeleteToolStripMenuItem', 'English - eng', 'Delete...', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('SaveResidentModificationsMenuItem', 'English - eng', 'Save Changes', 'Software');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ViewReportToolStripMenuItem', 'English - eng', 'View Report', 'Software');

-- Resident form (Resident.cs) -------------------------------------------------------------------------
-- A - Resident Data
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ResidentTabA', 'English - eng', 'A - Resident Data', 'Resident');
-- A - Resident Data > Part 1
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabAPart1', 'English - eng', 'Part 1', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblNH_Study_Number', 'English - eng', 'Resident study number', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblPPSStudyDate', 'English - eng', 'PPS Study Date', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD', 'English - eng', 'Presence of:', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD01', 'English - eng', 'GENDER', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD02', 'English - eng', 'BIRTH YEAR (yyyy)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD03', 'English - eng', 'LENGTH OF STAY IN THE FACILITY', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD04', 'English - eng', 'ADMISSION TO A HOSPITAL (IN THE LAST 3 MONTHS)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD05', 'English - eng', 'SURGERY IN THE PREVIOUS 30 DAYS', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD06', 'English - eng', 'Urinary catheter', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD07', 'English - eng', 'Vascular catheter', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD08', 'English - eng', 'Incontinence (urinary and/or faecal)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRes_num', 'English - eng', 'Software number', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD01_1', 'English - eng', 'Male', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD01_2', 'English - eng', 'Female', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD03_1', 'English - eng', 'Less than 1 year', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD03_2', 'English - eng', '1 year or longer', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD04_1', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD04_2', 'English - eng', 'No', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD05_1', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD05_2', 'English - eng', 'No', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD06_1', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD06_2', 'English - eng', 'No', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD07_1', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD07_2', 'English - eng', 'No', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD08_1', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD08_2', 'English - eng', 'No', 'Resident');
-- A - Resident Data > Part 2
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabAPart2', 'English - eng', 'Part 2', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD09', 'English - eng', 'Wounds', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD09_1', 'English - eng', '- Pressure sore', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD09_2', 'English - eng', '- Other wounds', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD11', 'English - eng', 'Disorientation (in time and/or in space)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD12', 'English - eng', 'Mobility', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD13', 'English - eng', 'RECEIVES ANTIMICROBIAL THERAPY', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD14', 'English - eng', 'PRESENTS SIGNS/SYMPTOMS OF AN INFECTION (not present or in incubation at admission)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblRD15', 'English - eng', 'BOTH: ANTIMICROBIAL USE AND SIGNS/SYMPTOMS (S/S) OF AN INFECTION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD09_1', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD09_2', 'English - eng', 'No', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD10_1', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD10_2', 'English - eng', 'No', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD11_1', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD11_2', 'English - eng', 'No', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD12_1', 'English - eng', 'Ambulant', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD12_2', 'English - eng', 'Wheelchair', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD12_3', 'English - eng', 'Bedridden', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD13_1', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD14_1', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RD15_1', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ResidentGroupBox', 'English - eng', 'On the day of the survey, the resident:', 'Resident');
-- B - Antimicrobial Treatment Data
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ResidentTabB', 'English - eng', 'B - Antimicrobial Treatment Data', 'Resident');
-- The add button drawn on tab B (Resident.cs DrawAddABTreatmentButton reads this row's first item).
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('BtnAddAbTreatment', 'English - eng', 'Add New Antimicrobial Treatment', 'Resident');
-- C - Signs And Symptoms Of An Infection
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ResidentTabC', 'English - eng', 'C - Signs And Symptoms Of An Infection', 'Resident');
-- C - Signs And Symptoms Of An Infection > 1. Urinary tract infections
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InfectionTab1', 'English - eng', '1. Urinary tract infections', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblUTI03', 'English - eng', 'URINE DIPSTICK RESULT (nitrites and/or leucocytes)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblUTI1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('UTI01', 'English - eng', 'Signs and symptoms AND urine culture positive: INFECTION CONFIRMED', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('UTI02', 'English - eng', 'Signs and symptoms AND urine culture not done, negative or result unknown: INFECTION PROBABLE', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('UTI03_1', 'English - eng', 'Negative', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('UTI03_2', 'English - eng', 'Positive', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('UTI03_3', 'English - eng', 'Not done', 'Resident');
-- C - Signs And Symptoms Of An Infection > 2. Respiratory Tract Infection
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InfectionTab3', 'English - eng', '2. Respiratory Tract Infection', 'Resident');
-- C - Signs And Symptoms Of An Infection > 2. Respiratory Tract Infection > Cold
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RespiratoryInfectionTab1', 'English - eng', 'Cold', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblCOLD1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('COLD01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 2. Respiratory Tract Infection > Flu
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RespiratoryInfectionTab2', 'English - eng', 'Flu', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblFLU1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('FLU01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 2. Respiratory Tract Infection > Lower respiratory tract infections
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RespiratoryInfectionTab3', 'English - eng', 'Lower respiratory tract infections', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblPNEULRTI', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LRTI01', 'English - eng', 'Criteria fully met: OTHER LOWER RESPIRATORY TRACT INFECTION CONFIRMED', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('PNEU01', 'English - eng', 'Signs/symptoms criteria met AND chest x-ray positive: PNEUMONIA INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 3. Skin Infection
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InfectionTab2', 'English - eng', '3. Skin Infection', 'Resident');
-- C - Signs And Symptoms Of An Infection > 3. Skin Infection > Cellulitis / Soft Tissue / Wound Infection
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('SkinInfectionTab1', 'English - eng', 'Cellulitis / Soft Tissue / Wound Infection', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblSKINCELL1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblSKINCELL2', 'English - eng', 'ANTIBIOTIC USE', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('SKIN01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('SKIN03', 'English - eng', 'Local AB used for treatment (e.g. ointment, unguent)', 'Resident');
-- C - Signs And Symptoms Of An Infection > 3. Skin Infection > Herpes Simplex Or Zoster Infection
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('SkinInfectionTab3', 'English - eng', 'Herpes Simplex Or Zoster Infection', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblSKINHERPES1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('HERPES01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 3. Skin Infection > Scabies
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('SkinInfectionTab4', 'English - eng', 'Scabies', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblSKINSCAB1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('SCAB01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 3. Skin Infection > Fungal Skin Infection
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('SkinInfectionTab2', 'English - eng', 'Fungal Skin Infection', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblSKINFUNG1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('FUNG01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 4. Gastrointestinal tract infection
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InfectionTab4', 'English - eng', '4. Gastrointestinal tract infection', 'Resident');
-- C - Signs And Symptoms Of An Infection > 4. Gastrointestinal tract infection > Gastroenteritis
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('GastroInfectionTab1', 'English - eng', 'Gastroenteritis', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblGTIGASTRO1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('GASTRO01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 4. Gastrointestinal tract infection > Clostridium difficile infection
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('GastroInfectionTab2', 'English - eng', 'Clostridium difficile infection', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblGTICLOS1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('CLOS01', 'English - eng', 'Signs/symptoms criteria met + positive test OR pseudomembranous colitis: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 5. Eye, Ear, Nose and mouth infections
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InfectionTab5', 'English - eng', '5. Eye, Ear, Nose and mouth infections', 'Resident');
-- C - Signs And Symptoms Of An Infection > 5. Eye, Ear, Nose and mouth infections > Conjunctivitis
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ORLInfectionTab1', 'English - eng', 'Conjunctivitis', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblORLCONJUNC1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblORLCONJUNC2', 'English - eng', 'ANTIBIOTIC USE', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('EYE01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('EYE03', 'English - eng', 'Local AB used for treatment (e.g. ointment, unguent)', 'Resident');
-- C - Signs And Symptoms Of An Infection > 5. Eye, Ear, Nose and mouth infections > Sinusitis
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ORLInfectionTab4', 'English - eng', 'Sinusitis', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblORLSINUS1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('SINUS01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 5. Eye, Ear, Nose and mouth infections > Ear
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ORLInfectionTab2', 'English - eng', 'Ear', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblORLEAR1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('EAR01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 5. Eye, Ear, Nose and mouth infections > Oral candidiasis
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ORLInfectionTab3', 'English - eng', 'Oral candidiasis', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblORLORALCAN1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MOUTH01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 6. Bloodstream infections
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InfectionTab6', 'English - eng', '6. Bloodstream infections', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblBLOOD1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('BLOODST01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 7. Unexplained fever
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InfectionTab7', 'English - eng', '7. Unexplained fever', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblFEVER1', 'English - eng', 'INFECTION CONFIRMATION', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('FEVER01', 'English - eng', 'Criteria fully met: INFECTION CONFIRMED', 'Resident');
-- C - Signs And Symptoms Of An Infection > 8. Other, please specify
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InfectionTab8', 'English - eng', '8. Other, please specify', 'Resident');

-- Antimicrobial treatment dialog (AntibioticTreatment.cs), opened from the Resident form: Location 'Resident' ---
-- Part 1
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabAntibioticTreatmentPart1', 'English - eng', 'Part 1', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT01', 'English - eng', 'Antimicrobial name: select a name in the list', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT10', 'English - eng', 'Corresponding ATC Code', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT01_1', 'English - eng', 'Antimicrobial name: free text', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT10_1', 'English - eng', 'Complete corresponding ATC Code... (reserved to the national centre)', 'Resident');
-- Part 2
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabAntibioticTreatmentPart2', 'English - eng', 'Part 2', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT04', 'English - eng', 'Administration route', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT04_1', 'English - eng', 'Oral', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT04_2', 'English - eng', 'Parenteral (IM, IV or SC)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT04_3', 'English - eng', 'Other', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT13', 'English - eng', 'End date/review date of treatment known?', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT13_1', 'English - eng', 'No', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT13_2', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT05', 'English - eng', 'Type of treatment:', 'Resident');
-- ABT05: its items in the order AntibioticTreatment.InitialiseLists gives them (stored as index + 1).
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT05', 'English - eng', 'Prophylactic', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT05', 'English - eng', 'Therapeutic', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT11', 'English - eng', 'Antimicrobial given for:', 'Resident');
-- ABT11: its items in the order AntibioticTreatment.InitialiseLists gives them (stored as index + 1;
-- index 0, urinary tract, enables the dipstick question; index 9, other, enables 'Specify').
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT11', 'English - eng', 'Urinary tract', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT11', 'English - eng', 'Genital tract', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT11', 'English - eng', 'Skin or wound', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT11', 'English - eng', 'Respiratory tract', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT11', 'English - eng', 'Gastrointestinal', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT11', 'English - eng', 'Eye', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT11', 'English - eng', 'Ear, nose, mouth', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT11', 'English - eng', 'Systemic infection', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT11', 'English - eng', 'Unexplained fever', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT11', 'English - eng', 'Other', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT12', 'English - eng', 'Specify:', 'Resident');
-- Part 3
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabAntibioticTreatmentPart3', 'English - eng', 'Part 3', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT06', 'English - eng', 'Where prescribed?', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT06_1', 'English - eng', 'In this facility', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT06_2', 'English - eng', 'In the hospital', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT06_3', 'English - eng', 'Elsewhere', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT07', 'English - eng', 'Who prescribed?', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT07_1', 'English - eng', 'GP', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT07_2', 'English - eng', 'Medical doctor employed by LTCF', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT07_3', 'English - eng', 'Specialist', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT07_4', 'English - eng', 'Other', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT09', 'English - eng', 'For urine: dipstick test before prescribing?', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT09_1', 'English - eng', 'No', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT09_2', 'English - eng', 'Yes', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABT08', 'English - eng', 'Was a culture sample taken?', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT08_1', 'English - eng', 'No', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABT08_2', 'English - eng', 'Yes', 'Resident');
-- Isolated Microorganisms
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabAntibioticTreatmentIsoMicro', 'English - eng', 'Isolated Microorganisms', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblMO', 'English - eng', 'Name of isolated microorganisms', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES01_1', 'English - eng', 'No resistance', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES01_3', 'English - eng', 'Specific resistance 2 (see code list with microorganisms)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES01_2', 'English - eng', 'Specific resistance 1 (see code list with microorganisms)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES01_4', 'English - eng', 'Unknown resistance', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES02_1', 'English - eng', 'No resistance', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES02_3', 'English - eng', 'Specific resistance 2 (see code list with microorganisms)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES02_2', 'English - eng', 'Specific resistance 1 (see code list with microorganisms)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES02_4', 'English - eng', 'Unknown resistance', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES03_1', 'English - eng', 'No resistance', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES03_3', 'English - eng', 'Specific resistance 2 (see code list with microorganisms)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES03_2', 'English - eng', 'Specific resistance 1 (see code list with microorganisms)', 'Resident');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('RES03_4', 'English - eng', 'Unknown resistance', 'Resident');

-- Institutional form (Institutional.Designer.cs / Institutional.Lifecycle.cs) ----------------------------------------
-- A - General Information
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InstitutionalTabA', 'English - eng', 'A - General Information', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblPPSStudyDate', 'English - eng', 'Date of the survey in your facility:', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblFacilityStudyNumber', 'English - eng', 'Facility Study Number (allotted by your national HALT-2 coordinator):', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblGI01', 'English - eng', 'Ownership of the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('GI01_1', 'English - eng', 'Public', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('GI01_2', 'English - eng', 'For profit', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('GI01_3', 'English - eng', 'Not for profit', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblGI06', 'English - eng', 'Qualified nursing care available 24 hours a day in the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('GI06_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('GI06_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblGI07', 'English - eng', 'Total number of RESIDENT ROOMS', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblGI08', 'English - eng', 'Total number of SINGLE RESIDENT ROOMS', 'Institutional');
-- B - Denominator Data
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InstitutionalTabB', 'English - eng', 'B - Denominator Data', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD', 'English - eng', 'IN YOUR FACILITY, ON THE DAY OF THE SURVEY, TOTAL NUMBER OF:', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD01', 'English - eng', 'Beds in the facility (both occupied and non-occupied beds)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD02', 'English - eng', 'Residents absent due to hospitalisation in an acute care hospital', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD03', 'English - eng', 'Occupied beds', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD04', 'English - eng', 'Eligible residents, present (at 8 am) in the facility for at least the previous 24h', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD05', 'English - eng', 'Residents over 85 years', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD06', 'English - eng', 'Male residents', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD07', 'English - eng', 'Residents receiving any systemic antimicrobial therapy', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD08', 'English - eng', 'Residents with signs or symptoms of an infection', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD09', 'English - eng', 'Residents with any urinary catheter', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD10', 'English - eng', 'Residents with any vascular catheter', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD11', 'English - eng', 'Residents with pressure sores', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD12', 'English - eng', 'Residents with other wounds', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD13', 'English - eng', 'Residents disoriented in time and/or space', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD14', 'English - eng', 'Residents using a wheelchair or bedridden', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD15', 'English - eng', 'Residents with surgery in the previous 30 days', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDD16', 'English - eng', 'Residents with urinary and/or faecal incontinence', 'Institutional');
-- C - Medical Care And Coordination
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InstitutionalTabC', 'English - eng', 'C - Medical Care And Coordination', 'Institutional');
-- C - Medical Care And Coordination > Part 1
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabCPart1', 'English - eng', 'Part 1', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblMC01', 'English - eng', '1. Is medical resident care, including antimicrobial prescribing, in the facility provided by the:', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC01_1', 'English - eng', 'Personal general practitioners (GP) or group practice(s) only', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC01_2', 'English - eng', 'Medical staff, employed by the facility only', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC01_3', 'English - eng', 'Both personal GPs/group practice(s) and medical doctor(s) employed by the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblMC03', 'English - eng', '2. Are medical activities in the facility coordinated by a coordinating medical physician (CP)?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC03_1', 'English - eng', 'No, there is no internal or external coordination of the medical activity', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC03_2', 'English - eng', 'Yes, there is a physician from inside the facility (internal) who coordinates the medical activities', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC03_3', 'English - eng', 'Yes, there is a physician from outside the facility (external) who coordinates the medical activities', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC03_4', 'English - eng', 'Yes, there is both a physician from inside and outside the facility (internal and external) who coordinates the medical activities', 'Institutional');
-- C - Medical Care And Coordination > Part 2
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabCPart2', 'English - eng', 'Part 2', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblMC06', 'English - eng', '3. What kinds of tasks are performed practically by the coordinating physician?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0601', 'English - eng', 'Medical resident care', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0602', 'English - eng', 'Organizing the medical on-call service in the facility (continuity of medical care)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0603', 'English - eng', 'Supervising the medical records of all residents (even for residents treated by other GPs)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0604', 'English - eng', 'Clinical training of medical doctors in the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0605', 'English - eng', 'Clinical training of nursing staff in the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0606', 'English - eng', 'Development of an antimicrobial policy in the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0607', 'English - eng', 'Development of care strategies in the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0608', 'English - eng', 'Development of infection prevention and control policy in the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0609', 'English - eng', 'Coordinating resident vaccination policy in the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0610', 'English - eng', 'Organizing meetings with the GPs in order to harmonize medical care practices/policies', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0611', 'English - eng', 'Peer review of medical activities in the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC0612', 'English - eng', 'None of the above', 'Institutional');
-- C - Medical Care And Coordination > Part 3
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabCPart3', 'English - eng', 'Part 3', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblMC04', 'English - eng', '4. Can any of the following persons consult the medical/clinical records of all residents in the facility?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblMC07', 'English - eng', 'The physician(s) in charge of medical coordination in the facility?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC07_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC07_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblMC08', 'English - eng', 'The nursing staff', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC08_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('MC08_2', 'English - eng', 'No', 'Institutional');
-- D - Infection Control Practice
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InstitutionalTabD', 'English - eng', 'D - Infection Control Practice', 'Institutional');
-- D - Infection Control Practice > Part 1
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabDPart1', 'English - eng', 'Part 1', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP01', 'English - eng', '1. Are there persons with training in infection control/prevention available to the staff of the facility?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP01_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP01_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP0201', 'English - eng', '2. If a person with training in infection control/prevention is available, is this person:', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0201_1', 'English - eng', 'A nurse', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0201_2', 'English - eng', 'A doctor', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0201_3', 'English - eng', 'There is both a nurse and a doctor', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP0202', 'English - eng', 'Is this/are these person(s):', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0202_1', 'English - eng', 'Working in the facility (internal)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0202_2', 'English - eng', 'Not working in the facility (external)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0202_3', 'English - eng', 'There is both an internal and an external person', 'Institutional');
-- D - Infection Control Practice > Part 2
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabDPart2', 'English - eng', 'Part 2', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP07', 'English - eng', '3. Is there a system in place within the facility to ensure:', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0701', 'English - eng', 'Infection prevention training of the nursing and paramedical staff', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0702', 'English - eng', 'Appropriate training of general practitioners and medical staff in infection prevention and control', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0703', 'English - eng', 'Development of care protocols', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0704', 'English - eng', 'Registration of residents colonized/infected with multi-resistant microorganisms', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0705', 'English - eng', 'Designation of a person responsible for reporting and management of outbreaks', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0706', 'English - eng', 'Feedback on surveillance results to the nursing/medical staff of the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0707', 'English - eng', 'Supervision of disinfection and sterilization of medical and care material', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0708', 'English - eng', 'Decision on isolation and additional precautions for residents colonized with resistant microorganisms', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0709', 'English - eng', 'Offer of annual immunisation for flu to all residents', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0710', 'English - eng', 'Organization, control, feedback on hand hygiene in the facility on a regular basis', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0711', 'English - eng', 'Organization, control, feedback of a process surveillance/audit of infection policies and procedures (on regular basis)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP0712', 'English - eng', 'None of the above', 'Institutional');
-- D - Infection Control Practice > Part 3
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabDPart3', 'English - eng', 'Part 3', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP08', 'English - eng', '4. In the facility, is there an infection control committee (internal or external)?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP08_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP08_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP09', 'English - eng', '5. How many infection control committee meetings were organized in the previous year?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP09_1', 'English - eng', 'Total number of meetings last year?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP09_2', 'English - eng', 'meetings previous year', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP10', 'English - eng', '6. Can the facility ask for help and expertise from an external infection control (IC) team on a formal basis (e.g. IC team from a local hospital)?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP10_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP10_2', 'English - eng', 'No', 'Institutional');
-- D - Infection Control Practice > Part 4
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabDPart4', 'English - eng', 'Part 4', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP11', 'English - eng', '7. In the facility, is a written protocol available for:', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1101', 'English - eng', 'the management of MRSA and/or other multidrug resistant microorganisms', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1101_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1101_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1102', 'English - eng', 'hand hygiene?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1102_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1102_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1103', 'English - eng', 'the management of urinary catheters?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1103_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1103_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1104', 'English - eng', 'the management of venous catheters/lines?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1104_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1104_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1105', 'English - eng', 'the management of enteral feeding?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1105_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1105_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP12', 'English - eng', '8. Is a surveillance programme of healthcare associated infections in place in the facility?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP12_1', 'English - eng', '(Annual summary report of number of urinary tract infections, respiratory tract infections, etc.)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP12_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP12_2', 'English - eng', 'No', 'Institutional');
-- D - Infection Control Practice > Part 5
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabDPart5', 'English - eng', 'Part 5', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP15', 'English - eng', '9. In the facility, which of the following products are available for hand hygiene?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1501', 'English - eng', 'Alcohol rub solution', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1501_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1501_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1502', 'English - eng', 'Wipes (alcoholic)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1502_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1502_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1503', 'English - eng', 'Liquid soap (antiseptic/ other)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1503_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1503_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1504', 'English - eng', 'Bar soap in clinical areas', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1504_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1504_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP16', 'English - eng', '10. Which hand hygiene method is most frequently used in your facility (only one answer possible)?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP16_1', 'English - eng', 'Hand disinfection with an alcohol solution', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP16_2', 'English - eng', 'Hand washing with water and a non antiseptic soap', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP16_3', 'English - eng', 'Hand washing with water and an antiseptic soap', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP13', 'English - eng', '11. How many litres of hand alcohol were used last year? (Total annual consumption in litres)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP13_1', 'English - eng', 'L./last year', 'Institutional');
-- D - Infection Control Practice > Part 6
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabDPart6', 'English - eng', 'Part 6', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP14', 'English - eng', '12. Last year, was a hand hygiene training session organized for care professionals of the facility?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP14_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP14_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP17', 'English - eng', '13. If last year a hand hygiene training session was organized, which staff members were invited to attend these sessions?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1701', 'English - eng', 'Medical staff', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1702', 'English - eng', 'Nurses and nurse aides', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1703', 'English - eng', 'Physiotherapists, occupational therapists, speech therapists...', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1704', 'English - eng', 'Cleaning staff', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP18', 'English - eng', '14. In the facility, which of the following equipment is available for personal protection?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1801', 'English - eng', 'Gloves', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1801_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1801_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1802', 'English - eng', 'Mask', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1802_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1802_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1803', 'English - eng', 'Gown (long sleeves)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1803_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1803_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1804', 'English - eng', 'Aprons (no sleeves)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1804_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1804_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblICP1805', 'English - eng', 'Protective goggles', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1805_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ICP1805_2', 'English - eng', 'No', 'Institutional');
-- E - Antimicrobial Policy
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InstitutionalTabE', 'English - eng', 'E - Antimicrobial Policy', 'Institutional');
-- E - Antimicrobial Policy > Part 1
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabEPart1', 'English - eng', 'Part 1', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP02', 'English - eng', '1. Does the facility use a ''restrictive list'' of antimicrobials to be prescribed?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP02_1', 'English - eng', '(prescription requiring permission of a designated person or not to be used)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP02_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP02_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP03', 'English - eng', '2. If a restrictive list exists, what kinds of antibiotics are restricted?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0301', 'English - eng', 'Carbapenems', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0302', 'English - eng', '3rd generation cephalosporins', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0303', 'English - eng', 'Fluoroquinolones', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0304', 'English - eng', 'Vancomycin', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0305', 'English - eng', 'Mupirocin', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0306', 'English - eng', 'Glycopeptides', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0307', 'English - eng', 'Broad spectrum antibiotics', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0308', 'English - eng', 'Intravenously administered antibiotics', 'Institutional');
-- E - Antimicrobial Policy > Part 2
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabEPart2', 'English - eng', 'Part 2', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP04', 'English - eng', '3. Which of the following elements are present in the facility?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0401', 'English - eng', 'An antimicrobial committee', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0402', 'English - eng', 'Annual regular training on appropriate antimicrobial prescribing', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0403', 'English - eng', 'Written guidelines for appropriate antimicrobial use (good practice) in the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0404', 'English - eng', 'Data available on annual antimicrobial consumption by antibiotic class', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0405', 'English - eng', 'A system to remind healthcare workers of the importance of microbiological samples to inform the best antimicrobial choice', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0406', 'English - eng', 'Local (i.e. for that region/locality or national if small country) antimicrobial resistance profile summaries available in the LTCF or in GP surgeries who prescribe', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0407', 'English - eng', 'A system that requires permission from a designated person(s) for prescribing of restricted antimicrobial, not included in local formulary', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0408', 'English - eng', 'Advice from a pharmacist for antimicrobial not included in the formulary', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0409', 'English - eng', 'A therapeutic formulary, comprising a list of antibiotics', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0410', 'English - eng', 'Feedback to the GPs on antimicrobial consumption in the facility', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0411', 'English - eng', 'None of the above', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP05', 'English - eng', '4. If written therapeutic guidelines are present in the facility, are they on:', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP0501', 'English - eng', 'Respiratory tract infections?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0501_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0501_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP0502', 'English - eng', 'Urinary tract infections?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0502_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0502_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP0503', 'English - eng', 'Wound and soft tissue infections?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0503_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP0503_2', 'English - eng', 'No', 'Institutional');
-- E - Antimicrobial Policy > Part 3
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('TabEPart3', 'English - eng', 'Part 3', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP06', 'English - eng', '5. Do you perform a urine dipstick test for detection of urinary tract infections in the facility?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP06_1', 'English - eng', 'Routinely', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP06_2', 'English - eng', 'Sometimes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP06_3', 'English - eng', 'Never', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP07', 'English - eng', '6. Is a programme for surveillance of antimicrobial consumption and feedback in place in the facility?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP07_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP07_2', 'English - eng', 'No', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP08', 'English - eng', '7. Is a programme for surveillance of resistant micro-organisms in place in the facility?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblABP08_1', 'English - eng', '(annual summary report for MRSA, Clostridium difficile, etc.)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP08_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('ABP08_2', 'English - eng', 'No', 'Institutional');
-- F - HALT-2 surveyor(s)
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('InstitutionalTabF', 'English - eng', 'F - HALT-2 surveyor(s)', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDC06', 'English - eng', '1. Who collected the HALT-2 data (incl. institutional and resident questionnaires)?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('DC0601', 'English - eng', 'A physician', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('DC0602', 'English - eng', 'A nurse', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('DC0603', 'English - eng', 'Another person', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('LblDC07', 'English - eng', '2. If no physician was involved in the HALT-2 data collection (institutional and resident questionnaires), did a physician validate the data?', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('DC07_1', 'English - eng', 'Yes', 'Institutional');
INSERT INTO Traductions (ControlName, Language, Traduction, Location) VALUES ('DC07_2', 'English - eng', 'No', 'Institutional');
