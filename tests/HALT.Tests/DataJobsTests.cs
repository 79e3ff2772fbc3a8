/*
 * Runs the program's data jobs end to end on the working HALT.mdb through the same business-object
 * calls the forms make, then checks the results in two ways: by reloading through those objects,
 * and by direct SQL through the nested Db helper, which opens its own SQLite connection for each
 * call. Every test shares that one database file and the one registered facility, so each test
 * works under its own facility codes and first deletes what they hold. Answers turns an object's
 * short and string properties into text, so a saved object and a reloaded one are compared as two
 * strings. Signs, Treatment and SaveNewResident build the same data in the same order that
 * SaveChanges uses.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using HALT.BO;
using Xunit;
using Traductions = HALT.TraductionModule.BO.Factory;

namespace HALT.Tests
{
    /// <summary>
    /// The data jobs of the nursing-home program on HALT.mdb, through the business objects called
    /// the way the forms call them. Each test uses its own facility codes (81xx to 83xx)
    /// and first removes what an earlier run left under them.
    /// </summary>
    public class DataJobsTests
    {
        /// <summary>
        /// A date with no time of day, so it can equal dates read back from the database.
        /// </summary>
        static readonly DateTime Survey = new DateTime(2024, 4, 17);

        /// <summary>
        /// PPS_Institution comes first because it holds the facility's questionnaire; the other
        /// tables hold per-resident data, which is why ADeletedResidentLeavesNoRowBehind skips the
        /// first entry.
        /// </summary>
        static readonly string[] SurveyTables =
        {
            "PPS_Institution", "PPS_Resident_ResidentData", "PPS_Resident_Antibiotic", "PPS_Resident_Microorganism",
            "PPS_Resident_SignsAndSymptoms_GTI", "PPS_Resident_SignsAndSymptoms_OI", "PPS_Resident_SignsAndSymptoms_ORL",
            "PPS_Resident_SignsAndSymptoms_PBI", "PPS_Resident_SignsAndSymptoms_RTI", "PPS_Resident_SignsAndSymptoms_SI",
            "PPS_Resident_SignsAndSymptoms_UFE", "PPS_Resident_SignsAndSymptoms_UTI",
        };

        // ---- Register the facility (GUI/LTCFID.cs LTCFBT_Click, then MainForm's login) ----

        [Fact]
        public void RegisteredFacilityAndItsSurveyDateAreReadBack()
        {
            ClearFacility();
            NursingHome home = Register(8101, "Oak", Survey);
            home.SaveLTCFList(Survey);
            home.SaveLTCFList(Survey); // the form saves again when a step after the save fails

            NursingHome saved = NursingHome.GetInstance();
            // The three fields are joined into one string, so one assertion shows all of them when
            // any one differs.
            Assert.Equal("8101 Oak BE", saved.LTCFID + " " + saved.Name + " " + saved.Country);
            Assert.Equal(Survey, PointPrevalenceStudy.GetInstance().PPSStudyDate);
            // Single throws if the repeated SaveLTCFList left two list entries for code 8101.
            NursingHome listed = Factory.NursingHomeCollection().Cast<NursingHome>().Single(n => n.LTCFID == 8101);
            Assert.Equal("Oak BE Belgium " + Survey, listed.Name + " " + listed.Country + " " + listed.CountryName + " " + listed.PPSDate);
        }

        [Fact]
        public void WithNoFacilityRegisteredThereIsNoFacilityAndNoSurvey()
        {
            ClearFacility();
            // With no facility, the facility lookup gives null, while the survey lookup throws
            // instead.
            Assert.Null(NursingHome.GetInstance());
            Assert.Throws<PointPrevalenceStudyException>(() => PointPrevalenceStudy.GetInstance());
        }

        [Fact]
        public void ANewFacilityCodeMovesEverySurveyRowToItAndToTheNewDate()
        {
            // An install holds one facility's survey: start from an empty one.
            ClearFacility();
            // Every row is deleted, not just this test's codes, because UpdateAll moves all rows
            // and the checks below expect every row to carry the new code.
            foreach (string table in SurveyTables)
                Db.Execute("DELETE FROM " + table);
            NursingHome old = Register(8102, "Oak", Survey);
            // One questionnaire row and one resident with signs and a treatment, so each survey
            // table has at least one row to move.
            new Institutional(old, new PointPrevalenceStudy(Survey)).Insert();
            SaveNewResident(old, new PointPrevalenceStudy(Survey));

            // LTCFBT_Click replaces the facility; MainForm.LTCF_LTCFRegistered then calls UpdateAll
            // with the picker's value, time of day included.
            DateTime picked = new DateTime(2024, 5, 2, 14, 30, 0);
            NursingHome.GetInstance().Delete();
            NursingHome renamed = Register(8103, "Elm", picked.Date);
            // The picked value includes 14:30, while the checks expect picked.Date, so the stored
            // survey date must lose its time of day.
            renamed.UpdateAll(new PointPrevalenceStudy(picked));

            foreach (string table in SurveyTables)
            {
                long rows = Db.Count("SELECT count(*) FROM " + table);
                // The table must not be empty; otherwise the count below would be 0 = 0 and prove
                // nothing.
                Assert.True(rows > 0, table);
                Assert.Equal(rows, Db.Count("SELECT count(*) FROM " + table + " WHERE ltcf_id = ? AND pps_date = ?", 8103, picked.Date));
            }
            Resident moved = Factory.ResidentCollection(renamed).Cast<Resident>().Single();
            Assert.Equal(picked.Date, moved.PointPrevalenceStudy.PPSStudyDate);
            Assert.Equal(picked.Date, ((ABTreatment)moved.ABTreatmentList[0]).PPSDate.PPSStudyDate);
            // Signs(moved, 1) repeats the numbering SaveNewResident used, so equal text means
            // every answer survived the move.
            Assert.Equal(Answers(Signs(moved, 1)), Answers(moved.InfectionsList));
            // GetInstance throws InstitutionalException when no row exists for this code and date,
            // so returning normally is the check.
            Institutional.GetInstance(renamed, new PointPrevalenceStudy(picked)); // no InstitutionalException
        }

        // ---- Institutional questionnaire (GUI/Institutional.Lifecycle.cs SaveChanges and Initialise) ----

        [Fact]
        public void InstitutionalAnswersAreReadBackAndAnUpdateReplacesThem()
        {
            NursingHome home = new NursingHome(8201);
            PointPrevalenceStudy pps = new PointPrevalenceStudy(Survey);
            // Code 8201 is never registered; the questionnaire rows only need its code.
            Db.Execute("DELETE FROM PPS_Institution WHERE ltcf_id = ?", 8201);

            Institutional answers = new Institutional(home) { PointPrevalenceStudy = pps };
            // Each short answer gets its own value (1, 2, 3, …), so a value stored in the wrong
            // column shows up as a mismatch.
            FillEveryAnswer(answers, 1);
            answers.Insert();
            Assert.Equal(Answers(answers), Answers(Institutional.GetInstance(home, pps)));

            Institutional loaded = Institutional.GetInstance(home, pps);
            // Numbering from 200 makes every answer differ from the first fill; for example, the
            // first answer goes from 1 to 200.
            FillEveryAnswer(loaded, 200);
            loaded.Update();
            Assert.Equal(Answers(loaded), Answers(Institutional.GetInstance(home, pps)));
            // Only one row, so Update replaced the row rather than adding a second one.
            Assert.Equal(1L, Db.Count("SELECT count(*) FROM PPS_Institution WHERE ltcf_id = ?", 8201));
        }

        [Fact]
        public void AFacilityWithNoInstitutionalAnswersRaisesInstitutionalException()
        {
            Db.Execute("DELETE FROM PPS_Institution WHERE ltcf_id = ?", 8202);
            Assert.Throws<InstitutionalException>(() => Institutional.GetInstance(new NursingHome(8202), new PointPrevalenceStudy(Survey)));
        }

        // ---- Residents (GUI/Resident.cs SaveChanges, GUI/SearchResident.cs) ----

        [Fact]
        public void ASavedResidentIsLoadedBackWithAllItsData()
        {
            NursingHome home = new NursingHome(8301);
            // Deleting through Resident.Delete also removes each resident's signs and treatments,
            // as ADeletedResidentLeavesNoRowBehind checks.
            RemoveResidents(home);
            Resident saved = SaveNewResident(home, new PointPrevalenceStudy(Survey));

            Resident loaded = Factory.ResidentCollection(home).Cast<Resident>().Single();
            Assert.Equal(Answers(saved), Answers(loaded));
            Assert.Equal(Survey, loaded.PointPrevalenceStudy.PPSStudyDate);
            // Treatments are saved from LastABTreatmentList and read back into ABTreatmentList.
            Assert.Equal(Answers(saved.LastABTreatmentList), Answers(loaded.ABTreatmentList));
            // The text is organism, result, antibiotic and route: the treatment gave ESCCOL result
            // 1 and Amoxicillin by route 1, so the loaded microorganism also got its ABRoute from
            // the treatment's ABT04.
            Assert.Equal("ESCCOL 1 Amoxicillin 1", Organisms(loaded.ABTreatmentList));
            Assert.Equal(Answers(Signs(saved, 1)), Answers(loaded.InfectionsList));
        }

        [Fact]
        public void AModifiedResidentIsSavedAgain()
        {
            NursingHome home = new NursingHome(8302);
            PointPrevalenceStudy pps = new PointPrevalenceStudy(Survey);
            RemoveResidents(home);
            SaveNewResident(home, pps);

            // SaveChanges for a loaded resident: the signs updated, the treatments replaced.
            Resident resident = Factory.ResidentCollection(home).Cast<Resident>().Single();
            resident.RESIDENT_ID_FREE = "B-2";
            resident.RD02 = 1940;
            resident.RD12 = 1;
            // The old single treatment is replaced by two; the check below expects exactly these
            // two.
            resident.LastABTreatmentList = new ArrayList
            {
                Treatment(home, pps, "Amoxicillin", 1, "ESCCOL", 2),
                Treatment(home, pps, "Ciprofloxacin", 2, "PSEAER", 0),
            };
            // Numbering from 10 gives each sign answer a value that differs from the one saved
            // first, so the update visibly changes it.
            ArrayList signs = Signs(resident, 10);
            Save(signs, "Update");
            resident.Update();

            Resident loaded = Factory.ResidentCollection(home).Cast<Resident>().Single();
            Assert.Equal(Answers(resident), Answers(loaded));
            Assert.Equal(Answers(resident.LastABTreatmentList), Answers(loaded.ABTreatmentList));
            // Ciprofloxacin was given route 2 and PSEAER result 0; both show up on its
            // microorganism after reloading.
            Assert.Equal("ESCCOL 2 Amoxicillin 1, PSEAER 0 Ciprofloxacin 2", Organisms(loaded.ABTreatmentList));
            Assert.Equal(Answers(signs), Answers(loaded.InfectionsList));

            // The kinds that AntibioticsInfectionsList names save, through their base's Update,
            // the answers set on them under their own types.
            short answer = 40;
            // Each kind is a subclass whose base type is one of the kinds in the infections list;
            // the kind is saved through that base's Update and reloaded as the base type.
            foreach (object kind in new object[] { new C_ST_W(), new FSI(), new HS_HZ(), new Scabies(), new CCS_P(), new P_OLRTI(), new CONJ(), new EI(), new M_PI(), new Sinusit() })
            {
                Type type = kind.GetType();
                // The properties are set by name through reflection, because the loop only holds
                // each kind as an object.
                type.GetProperty("NursingHome").SetValue(kind, resident.NursingHome);
                type.GetProperty("PPSDate").SetValue(kind, resident.PointPrevalenceStudy);
                type.GetProperty("Resident").SetValue(kind, resident);
                // These are the properties the kind declares itself under a name that its base
                // type also has.
                PropertyInfo[] own = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(p => type.BaseType.GetProperty(p.Name) != null).ToArray();
                foreach (PropertyInfo p in own)
                    p.SetValue(kind, Convert.ChangeType(answer++, p.PropertyType));
                Save(new ArrayList { kind }, "Update");

                // Single assumes the reloaded infections hold exactly one item of the base type;
                // its base-type property must show the value set on the kind.
                object saved = Factory.ResidentCollection(home).Cast<Resident>().Single().InfectionsList.Cast<object>().Single(i => i.GetType() == type.BaseType);
                foreach (PropertyInfo p in own)
                    Assert.Equal(type.Name + "." + p.Name + "=" + p.GetValue(kind), type.Name + "." + p.Name + "=" + type.BaseType.GetProperty(p.Name).GetValue(saved));
            }
        }

        [Fact]
        public void ADeletedResidentLeavesNoRowBehind()
        {
            NursingHome home = new NursingHome(8303);
            RemoveResidents(home);
            Resident kept = SaveNewResident(home, new PointPrevalenceStudy(Survey));
            Resident deleted = SaveNewResident(home, new PointPrevalenceStudy(Survey));

            // The resident is deleted as loaded from the database, not as the object that saved
            // it.
            Factory.ResidentCollection(home).Cast<Resident>().Single(r => r.ResidentID == deleted.ResidentID).Delete();

            Assert.Equal(new[] { kept.ResidentID }, Factory.ResidentCollection(home).Cast<Resident>().Select(r => r.ResidentID));
            foreach (string table in SurveyTables.Skip(1))
            {
                // The deleted resident keeps no row in any per-resident table.
                Assert.Equal(0L, Db.Count("SELECT count(*) FROM " + table + " WHERE ltcf_id = ? AND resident_id = ?", 8303, deleted.ResidentID));
                // The kept resident still has rows in every per-resident table, so the deletion
                // went by resident rather than by facility.
                Assert.True(Db.Count("SELECT count(*) FROM " + table + " WHERE ltcf_id = ? AND resident_id = ?", 8303, kept.ResidentID) > 0, table);
            }
        }

        [Fact]
        public void NewResidentsAreNumberedAfterTheLastOneOfTheirFacility()
        {
            NursingHome home = new NursingHome(8304), other = new NursingHome(8305);
            PointPrevalenceStudy pps = new PointPrevalenceStudy(Survey);
            RemoveResidents(home);
            RemoveResidents(other);
            // With no residents, GetLast gives 0 and a new resident takes 0 + 1 = 1.
            Assert.Equal(0, (int)Resident.GetLast(home));
            Assert.Equal(1, (int)new Resident(home, pps).ResidentID);

            // Three residents go to the other facility first; if numbering ignored the facility,
            // this facility's residents would become 4 and 5.
            for (int i = 0; i < 3; i++)
                SaveNewResident(other, pps);
            SaveNewResident(home, pps);
            SaveNewResident(home, pps);

            Assert.Equal(2, (int)Resident.GetLast(home));
            // Two residents saved, so the last is 2 and the next new one takes 3.
            Assert.Equal(3, (int)new Resident(home, pps).ResidentID);
        }

        // ---- Translations (HALT_NC MainForm's workbook import; the programs' language menus; the export) ----

        [Fact]
        public void ImportedTranslationsAreListedSelectedByPlaceAndDeleted()
        {
            // Removes what an earlier run left for the made-up language.
            Traductions.DeleteTraductions("Testish");
            string[] header = { "Fields", "Field_Control_Name", "Values", "Value_Control_Name", "Traduction_Fields", "Traduction_Values" };
            // The label row carries its translation under Traduction_Fields; the two value rows
            // give the items of the ICP01 combo under Traduction_Values.
            string book = Workbook("translations",
                Sheet("Traduction_Language", new[] { "Traduction_Language" }, new[] { "Testish" }),
                Sheet("Institutional_Part", header,
                    new[] { "Infection control programme", "LblICP01", null, null, "Programme d'hygiène", null },
                    new[] { null, null, "Yes", "ICP01", null, "Oui" },
                    new[] { null, null, "No", "ICP01", null, "Non" }),
                Sheet("Resident_Part", header, new[] { "Gender", "LblRD01", null, null, "Sexe", null }),
                Sheet("Software_Menu", header, new[] { "File", "FileToolStripMenuItem", null, null, "Fichier", null }));

            // HALT_NC's import: the workbook's language, then its three parts; a language already
            // there is deleted before it is imported again.
            bool exists;
            // The language comes from the workbook's Traduction_Language sheet; exists tells
            // whether the database already has it.
            string language = Traductions.SelectTraductionLanguage(book, out exists);
            Assert.Equal("Testish", language);
            Assert.False(exists);
            Import(book, language);
            Traductions.SelectTraductionLanguage(book, out exists);
            Assert.True(exists);
            Traductions.DeleteTraductions(language);
            // The second import follows a delete, so the single items checked below show that the
            // delete removed the first import completely.
            Import(book, language);

            Assert.Contains(language, Traductions.SelectTraductionLanguages().Cast<string>());
            Hashtable institutional = Traductions.SelectInstitutionalTraductions(language);
            // Keys come from both Field_Control_Name and Value_Control_Name.
            Assert.Equal(new[] { "ICP01", "LblICP01" }, institutional.Keys.Cast<string>().OrderBy(k => k));
            Assert.Equal(new[] { "Programme d'hygiène" }, Items(institutional, "LblICP01"));
            Assert.Equal(new[] { "Oui", "Non" }, Items(institutional, "ICP01")); // a combo's items, in order
            Assert.Equal(new[] { "Sexe" }, Items(Traductions.SelectResidentTraductions(language), "LblRD01"));
            Assert.Equal(new[] { "Fichier" }, Items(Traductions.SelectSoftwareTraductions(language), "FileToolStripMenuItem"));

            // The export drops the translations from its copy of the database only.
            string copy = CopyOfDatabase("translations");
            // Only the copy's path is passed; the working database keeps its translations, as the
            // next check shows.
            Traductions.DeleteAllTraductions(copy);
            Assert.Equal(0L, Db.Rows(copy, "Traductions"));
            Assert.Single(Traductions.SelectResidentTraductions(language));

            Traductions.DeleteTraductions(language);
            Assert.DoesNotContain(language, Traductions.SelectTraductionLanguages().Cast<string>());
            Assert.Empty(Traductions.SelectSoftwareTraductions(language));
        }

        // ---- ATC codes (GUI/AntibioticTreatment.cs's list; the export) ----

        [Fact]
        public void AtcCodesAreListedAndDroppedFromAnExportCopyOnly()
        {
            ATCCode[] codes = Factory.ATCCollection().Cast<ATCCode>().ToArray();
            // The collection must hold one code for each row of ATCCodes.
            Assert.Equal(Db.Count("SELECT count(*) FROM ATCCodes"), (long)codes.Length);
            Assert.Contains(codes, c => c.Code == "J01CA04" && c.AB_Name == "Amoxicillin");

            string copy = CopyOfDatabase("atc");
            ATCCode.DeleteAll(copy);
            Assert.Equal(0L, Db.Rows(copy, "ATCCodes"));
            // Deleting from the copy leaves the working database's list at its earlier length.
            Assert.Equal(codes.Length, Factory.ATCCollection().Count);
        }

        // ---- Helpers ----

        /// <summary>Deletes every registered facility, as LTCFBT_Click deletes the current one.</summary>
        static void ClearFacility()
        {
            // The loop ends only once GetInstance gives null, so each Delete must remove the
            // facility that GetInstance returned.
            for (NursingHome home = NursingHome.GetInstance(); home != null; home = NursingHome.GetInstance())
                home.Delete();
        }

        /// <summary>LTCFBT_Click: the chosen code, name and country saved with the picked date.</summary>
        static NursingHome Register(int code, string name, DateTime date)
        {
            NursingHome home = new NursingHome(code) { Name = name, Country = "BE", CountryName = "Belgium" };
            home.Save(date);
            return home;
        }

        static void RemoveResidents(NursingHome home)
        {
            foreach (Resident resident in Factory.ResidentCollection(home))
                resident.Delete();
        }

        /// <summary>
        /// Resident.SaveChanges for a new resident: its signs and symptoms of each kind, then the
        /// resident with one antibiotic treatment and its microorganism.
        /// </summary>
        static Resident SaveNewResident(NursingHome home, PointPrevalenceStudy pps)
        {
            Resident resident = new Resident(home, pps);
            // One treatment with one microorganism: Amoxicillin by route 1, ESCCOL with result 1.
            resident.LastABTreatmentList = new ArrayList { Treatment(home, pps, "Amoxicillin", 1, "ESCCOL", 1) };
            // The free-text ID follows the number the constructor assigned, for example "A-1" for
            // a facility's first resident.
            resident.RESIDENT_ID_FREE = "A-" + resident.ResidentID;
            resident.RD01 = 2;
            resident.RD02 = 1938;
            resident.RD03 = 1;
            resident.RD04 = 1;
            resident.RD05 = 0;
            resident.RD06 = -1;
            resident.RD07 = 1;
            resident.RD08 = 0;
            resident.RD09 = 1;
            resident.RD10 = 0;
            resident.RD11 = -1;
            resident.RD12 = 3;
            resident.RD13 = 0;
            resident.RD14 = 0;
            resident.RD15 = 1;
            // Signs are inserted before the resident, in the order SaveChanges uses.
            Save(Signs(resident, 1), "Insert");
            resident.Insert();
            return resident;
        }

        /// <summary>The treatment the AntibioticTreatment dialog hands to the resident form.</summary>
        static ABTreatment Treatment(NursingHome home, PointPrevalenceStudy pps, string antibiotic, short route, string organism, int result)
        {
            // NursingHome and PPSDate are new objects carrying the same code and date, not the
            // caller's instances.
            return new ABTreatment
            {
                ABT01 = antibiotic, ABT04 = route, ABT05 = 2, ABT06 = 1, ABT07 = 3, ABT08 = 0, ABT09 = 1,
                ABT10 = "J01", ABT11 = 1, ABT12 = "", ABT13 = 0,
                NursingHome = new NursingHome(home.LTCFID),
                PPSDate = new PointPrevalenceStudy(pps.PPSStudyDate),
                Microorganisms = new ArrayList { new Microorganism(organism) { ABCode = antibiotic, RES01 = result } },
            };
        }

        /// <summary>
        /// The eight kinds of signs and symptoms in the form's order, every answer a different
        /// value from <paramref name="first"/> on.
        /// </summary>
        static ArrayList Signs(Resident resident, short first)
        {
            NursingHome home = resident.NursingHome;
            PointPrevalenceStudy pps = resident.PointPrevalenceStudy;
            // n runs across all the kinds; with first = 1, UTI gets 1–3, Skin 4–8, RTI 9–12, GTI
            // 13–14, ORL 15–19, PBI 20, UFE 21, and Other the text "Other infection 22".
            short n = first;
            return new ArrayList
            {
                new UTI { NursingHome = home, PPSDate = pps, Resident = resident, UTI01 = n++, UTI02 = n++, UTI03 = n++ },
                new Skin { NursingHome = home, PPSDate = pps, Resident = resident, SKIN01 = n++, SKIN03 = n++, FUNG01 = n++, HERPES01 = n++, SCAB01 = n++ },
                new RTI { NursingHome = home, PPSDate = pps, Resident = resident, COLD01 = n++, FLU01 = n++, PNEU01 = n++, LRTI01 = n++ },
                new GTI { NursingHome = home, PPSDate = pps, Resident = resident, GASTRO01 = n++, CLOS01 = n++ },
                new ORL { NursingHome = home, PPSDate = pps, Resident = resident, EYE01 = n++, EYE03 = n++, EAR01 = n++, MOUTH01 = n++, SINUS01 = n++ },
                new PBI { NursingHome = home, PPSDate = pps, Resident = resident, BLOODST01 = n++ },
                new UFE { NursingHome = home, PPSDate = pps, Resident = resident, FEVER01 = n++ },
                new Other { NursingHome = home, PPSDate = pps, Resident = resident, OI01 = "Other infection " + n },
            };
        }

        /// <summary>Calls Insert or Update on each kind of signs, as SaveChanges does.</summary>
        static void Save(ArrayList signs, string method)
        {
            foreach (object sign in signs)
            {
                try
                {
                    // Type.EmptyTypes picks the parameterless overload; the lookup on the runtime
                    // type also finds an Insert or Update the type inherits.
                    sign.GetType().GetMethod(method, Type.EmptyTypes).Invoke(sign, null);
                }
                catch (TargetInvocationException e)
                {
                    // The inner exception is rethrown with its own stack trace, so a failing save
                    // reports its real exception rather than TargetInvocationException.
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }

        /// <summary>Gives every answer of the questionnaire a different value from first on.</summary>
        static void FillEveryAnswer(Institutional institutional, int first)
        {
            // Only short properties are filled, counting up by one, so the questionnaire needs
            // fewer than about 32,000 of them before the cast wraps.
            foreach (PropertyInfo answer in institutional.GetType().GetProperties().Where(p => p.PropertyType == typeof(short)))
                answer.SetValue(institutional, (short)first++);
        }

        /// <summary>The answers an object holds (its short and string properties), or those of each item of a list.</summary>
        static string Answers(object item)
        {
            // A string is itself IEnumerable, so it is excluded and treated as a single value; a
            // list gives one line per item, built by calling Answers on that item.
            if (item is IEnumerable && !(item is string))
                return string.Join("\n", ((IEnumerable)item).Cast<object>().Select(Answers));
            // The output is like "UTI: UTI01=1 UTI02=2 UTI03=3"; properties of other types are not
            // compared.
            return item.GetType().Name + ": " + string.Join(" ", item.GetType().GetProperties()
                .Where(p => p.PropertyType == typeof(short) || p.PropertyType == typeof(string))
                .Select(p => p.Name + "=" + p.GetValue(item)));
        }

        /// <summary>HALT_NC's import of a workbook's three parts for its language.</summary>
        static void Import(string book, string language)
        {
            Traductions.InsertInstitutionalTraductions(book, language);
            Traductions.InsertResidentTraductions(book, language);
            Traductions.InsertSoftwareTraductions(book, language);
        }

        static string[] Items(Hashtable traductions, string control)
        {
            // Each control maps to an ArrayList of its translations in imported order; a control
            // that is absent gives null, and the cast then throws.
            return ((ArrayList)traductions[control]).Cast<string>().ToArray();
        }

        static string Organisms(ArrayList treatments)
        {
            // Each microorganism becomes "MO01 RES01 ABCode ABRoute", for example "ESCCOL 1
            // Amoxicillin 1".
            return string.Join(", ", treatments.Cast<ABTreatment>().SelectMany(t => t.Microorganisms.Cast<Microorganism>())
                .Select(m => m.MO01 + " " + m.RES01 + " " + m.ABCode + " " + m.ABRoute));
        }

        /// <summary>
        /// A copy of the working database, made the way the export makes its temp\HALT.mdb (with
        /// the same backslashed paths), in a folder of this test's.
        /// </summary>
        static string CopyOfDatabase(string name)
        {
            string folder = Application.StartupPath + @"\temp-datajobs\export-" + name;
            Directory.CreateDirectory(folder);
            // Overwrites a copy left by an earlier run with the same name.
            File.Copy(Application.StartupPath + @"\HALT.mdb", folder + @"\HALT.mdb", true);
            return folder + @"\HALT.mdb";
        }

        /// <summary>
        /// Each row lists its cells from column A on; a null leaves that cell out.
        /// </summary>
        static (string Name, string[][] Rows) Sheet(string name, params string[][] rows)
        {
            return (name, rows);
        }

        /// <summary>
        /// A translation workbook (an Office Open XML one, which the workbook reader recognises
        /// whatever the file's extension) with a sheet per part.
        /// </summary>
        static string Workbook(string name, params (string Name, string[][] Rows)[] sheets)
        {
            const string Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            const string Rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            const string Package = "http://schemas.openxmlformats.org/package/2006/relationships";
            string folder = Path.Combine(Application.StartupPath, "temp-datajobs", name);
            // Removes an earlier run's folder, so no old sheet file ends up in the new zip.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(Path.Combine(folder, "_rels"));
            Directory.CreateDirectory(Path.Combine(folder, "xl", "_rels"));
            Directory.CreateDirectory(Path.Combine(folder, "xl", "worksheets"));

            File.WriteAllText(Path.Combine(folder, "[Content_Types].xml"),
                "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                "<Default Extension=\"xml\" ContentType=\"application/xml\"/></Types>");
            // The package relationship points the reader to xl/workbook.xml.
            File.WriteAllText(Path.Combine(folder, "_rels", ".rels"),
                "<Relationships xmlns=\"" + Package + "\"><Relationship Id=\"rId1\" Type=\"" + Rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
            string list = "", links = "";
            // Sheets are numbered from 1; sheet s gets sheetId s, relationship rId s and file
            // sheets/sheet s.xml, which keeps workbook.xml and its .rels in step.
            for (int s = 1; s <= sheets.Length; s++)
            {
                list += "<sheet name=\"" + sheets[s - 1].Name + "\" sheetId=\"" + s + "\" r:id=\"rId" + s + "\"/>";
                links += "<Relationship Id=\"rId" + s + "\" Type=\"" + Rel + "/worksheet\" Target=\"worksheets/sheet" + s + ".xml\"/>";
                string rows = "";
                for (int r = 0; r < sheets[s - 1].Rows.Length; r++)
                {
                    // Rows are numbered from 1, and cell references are 'A' plus the column index,
                    // which covers 26 columns; the six-column header takes A–F. The "Yes" row
                    // writes only C, D and F.
                    rows += "<row r=\"" + (r + 1) + "\">";
                    string[] cells = sheets[s - 1].Rows[r];
                    for (int c = 0; c < cells.Length; c++)
                        if (cells[c] != null)
                            rows += "<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + System.Security.SecurityElement.Escape(cells[c]) + "</t></is></c>";
                    rows += "</row>";
                }
                File.WriteAllText(Path.Combine(folder, "xl", "worksheets", "sheet" + s + ".xml"),
                    "<worksheet xmlns=\"" + Main + "\"><sheetData>" + rows + "</sheetData></worksheet>");
            }
            File.WriteAllText(Path.Combine(folder, "xl", "workbook.xml"),
                "<workbook xmlns=\"" + Main + "\" xmlns:r=\"" + Rel + "\"><sheets>" + list + "</sheets></workbook>");
            File.WriteAllText(Path.Combine(folder, "xl", "_rels", "workbook.xml.rels"),
                "<Relationships xmlns=\"" + Package + "\">" + links + "</Relationships>");

            // CreateFromDirectory fails when its target exists, so the old file is deleted first;
            // the entries are stored relative to the folder, so [Content_Types].xml sits at the
            // archive root.
            string book = folder + ".xls";
            File.Delete(book);
            ZipFile.CreateFromDirectory(folder, book);
            return book;
        }

        /// <summary>Looks straight into a database file, where no business object tells what is stored.</summary>
        static class Db
        {
            /// <summary>
            /// throwOnError is true, so if the type cannot be loaded, the first use of Db fails
            /// with a TypeInitializationException.
            /// </summary>
            static readonly Type Connection = Type.GetType(
                "Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);

            public static string Working
            {
                get { return Path.Combine(Application.StartupPath, "HALT.mdb"); }
            }

            public static long Count(string sql, params object[] values)
            {
                // The count is converted to long, which is why the tests compare it with 0L and
                // 1L.
                return Convert.ToInt64(Run(Working, sql, values, c => c.ExecuteScalar()));
            }

            public static void Execute(string sql, params object[] values)
            {
                Run(Working, sql, values, c => c.ExecuteNonQuery());
            }

            /// <summary>The rows of a table, none if the table is gone.</summary>
            public static long Rows(string file, string table)
            {
                // Looks up the table in sqlite_master first, so a table the export dropped counts
                // as zero rows instead of causing an error.
                bool exists = Convert.ToInt64(Run(file, "SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = ?",
                    new object[] { table }, c => c.ExecuteScalar())) == 1;
                return exists ? Convert.ToInt64(Run(file, "SELECT count(*) FROM " + table, new object[0], c => c.ExecuteScalar())) : 0;
            }

            static object Run(string file, string sql, object[] values, Func<DbCommand, object> run)
            {
                // Backslashed paths, such as those from CopyOfDatabase, get the platform's
                // separator here.
                string path = file.Replace('\\', Path.DirectorySeparatorChar);
                // FailIfMissing makes a wrong path throw instead of creating a new, empty
                // database; each call opens and disposes its own connection.
                using (DbConnection connection = (DbConnection)Activator.CreateInstance(Connection, "Data Source=" + path + ";FailIfMissing=True"))
                {
                    connection.Open();
                    DbCommand command = connection.CreateCommand();
                    command.CommandText = sql;
                    // The values bind by position to the '?' marks in the SQL, in order.
                    foreach (object value in values)
                    {
                        DbParameter parameter = command.CreateParameter();
                        parameter.Value = value;
                        command.Parameters.Add(parameter);
                    }
                    return run(command);
                }
            }
        }
    }
}
