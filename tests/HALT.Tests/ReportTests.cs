using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using HALT.BO;
using HALT.ReportingTool.DA;
using HALT.ReportingTool.GUI;
using Xunit;

namespace HALT.Tests
{
    /// <summary>
    /// The survey report: ReportViewer, the Reporting_* saved queries behind HALT.ReportingTool.DA.Report
    /// and ReportTemplate.html. The data are saved through the BO classes with the codes the forms give
    /// them (Institutional.Save, Resident.SaveChanges, AntibioticTreatment.UpdateTreatment), for
    /// facilities 7001-7061 on Survey, which no other test uses; what an earlier run left under them
    /// is removed first.
    /// </summary>
    public class ReportTests
    {
        static readonly DateTime Survey = new DateTime(2023, 11, 21);

        [Fact]
        public void ViewerWritesAndShowsTheFiguresOfTheFacility()
        {
            const int ltcf = 7001;
            Clear(ltcf);
            NursingHome home = new NursingHome(ltcf, "Report test home", "BE", "Belgium");
            home.Save(Survey);
            try
            {
                SaveInstitution(ltcf, "DD04=40 DD05=13 DD06=10 DD07=2 DD08=2 DD09=3 ICP1101=1 ICP1102=1 ICP1103=1 ICP1104=0");
                SaveResident(ltcf, "RD01=1 RD02=1936 RD06=1 RD15=1", "UTI01 SKIN01 FUNG01", null,
                    Treatment("Amoxicillin", "J01CA04", 1, true, Isolate("ESCCOL", 1), Isolate("ENCFAE", 0)),
                    Treatment("Ciprofloxacin", "J01MA02", 2, false));
                SaveResident(ltcf, "RD01=2 RD02=1950 RD12=2 RD15=1", "UTI02 PNEU01", null,
                    Treatment("Nitrofurantoin", "J01XE01", 1, true, Isolate("KLEPNE", 2)));

                // As the main window calls it just after registering: the picked date keeps its time of day.
                ReportViewer viewer = ReportViewer.getInstance();
                viewer.Intitialise(ltcf, Survey.AddHours(14).AddMinutes(35));

                string html = File.ReadAllText(Path.Combine(Application.StartupPath, "Report.html"));
                string shown = Ui.Get<TextBox>(viewer, "ReportText").Text;
                string[] lines =
                {
                    "Eligible residents (institutional form): 40",
                    "Completed resident forms: 2",
                    "Residents with signs or symptoms of an infection (institutional form): 2",
                    "Urinary tract infections, confirmed or probable: 2",
                    "Urinary tract infections, confirmed: 1",
                    "Urinary tract infections, probable: 1",
                    "Skin infections: 1",
                    "Respiratory tract infections: 1",
                    "Other infections: 0",
                    "Residents receiving systemic antimicrobial therapy (institutional form): 2",
                    "Antimicrobial treatments: 3",
                    "Beta-lactams, penicillins (J01C): 1",
                    "Quinolones (J01M): 1",
                    "Other antimicrobials: 1",
                    "Treatments with a culture sample taken: 2",
                    "Total number of isolated microorganisms: 3",
                    "Escherichia coli with specific resistance 1 or 2: 1",
                    "Enterococcus species: 1",
                    "Klebsiella pneumoniae with specific resistance 1 or 2: 1",
                    "Infection control protocols (of 5): 3",
                };
                foreach (string line in lines)
                {
                    Assert.Contains("<li>" + line + "</li>", html);
                    Assert.Contains(line, shown);
                }
                Assert.DoesNotMatch(@"\[\w+\]", html);
                // Residents having the characteristic: in the facility, % of eligible, with infection, with antibacterial.
                Assert.Contains(Block("Age over 85 years", 13, 32.5, 1, 1), shown);
                Assert.Contains(Block("Male", 10, 25, 1, 1), shown);
                Assert.Contains(Block("Urinary catheter", 3, 7.5, 1, 1), shown);
                Assert.Contains(Block("Wheelchair or bedridden", 0, 0, 1, 1), shown);

                ProgressBar bar = Ui.Get<ProgressBar>(viewer, "progressBar");
                Assert.True(bar.Maximum > 80);
                Assert.Equal(bar.Maximum, bar.Value);
            }
            finally
            {
                home.Delete();
            }
        }

        /// <summary>
        /// Each characteristic: residents in the facility (its own box of the institutional form) and
        /// their share of the eligible residents (dd04) to one decimal; an unanswered box (-1) or no
        /// eligible residents shows 0.
        /// </summary>
        [Theory]
        [InlineData(7011, "DD05", "Residents_characteristics_31", "Residents_characteristics_1", 30, 13, 13, 43.3)]
        [InlineData(7012, "DD06", "Residents_characteristics_32", "Residents_characteristics_4", 30, 12, 12, 40)]
        [InlineData(7013, "DD09", "Residents_characteristics_33", "Residents_characteristics_7", 30, 1, 1, 3.3)]
        [InlineData(7014, "DD10", "Residents_characteristics_34", "Residents_characteristics_10", 30, 2, 2, 6.7)]
        [InlineData(7015, "DD11", "Residents_characteristics_35", "Residents_characteristics_13", 30, 3, 3, 10)]
        [InlineData(7016, "DD12", "Residents_characteristics_36", "Residents_characteristics_16", 30, 4, 4, 13.3)]
        [InlineData(7017, "DD13", "Residents_characteristics_37", "Residents_characteristics_19", 30, 5, 5, 16.7)]
        [InlineData(7018, "DD14", "Residents_characteristics_38", "Residents_characteristics_22", 30, 7, 7, 23.3)]
        [InlineData(7019, "DD15", "Residents_characteristics_39", "Residents_characteristics_25", 30, 8, 8, 26.7)]
        [InlineData(7020, "DD16", "Residents_characteristics_40", "Residents_characteristics_28", 30, 9, 9, 30)]
        [InlineData(7021, "DD05", "Residents_characteristics_31", "Residents_characteristics_1", 40, -1, 0, 0)]
        [InlineData(7022, "DD05", "Residents_characteristics_31", "Residents_characteristics_1", -1, 13, 13, 0)]
        [InlineData(7023, "DD05", "Residents_characteristics_31", "Residents_characteristics_1", 0, 13, 13, 0)]
        public void CharacteristicIsCountedAndSharedOverTheEligibleResidents(int ltcf, string box, string total, string percent,
            int eligible, int count, double expectedTotal, double expectedPercent)
        {
            Clear(ltcf);
            SaveInstitution(ltcf, "DD04=" + eligible + " " + box + "=" + count);

            Assert.Equal(expectedTotal.ToString(), Figure(total, ltcf));
            Assert.Equal(expectedPercent.ToString(), Figure(percent, ltcf));
        }

        /// <summary>
        /// Residents with at least one ticked infection of the type: a resident with several boxes of a
        /// type counts once, the unticked rows every form writes (-1, empty text) count for none, and
        /// confirmed / probable UTI are told apart.
        /// </summary>
        [Theory]
        [InlineData("Ltcf_id_4", 4)]
        [InlineData("Infections_2", 3)]
        [InlineData("Infections_2Conf", 2)]
        [InlineData("Infections_18", 1)]
        [InlineData("Infections_4", 2)]
        [InlineData("Infections_6", 1)]
        [InlineData("Infections_8", 0)]
        [InlineData("Infections_10", 1)]
        [InlineData("Infections_12", 0)]
        [InlineData("Infections_14", 1)]
        [InlineData("Infections_16", 1)]
        public void InfectionTypeCountsEachResidentOnce(string getter, int expected)
        {
            const int ltcf = 7030;
            Once(ltcf, delegate
            {
                SaveResident(ltcf, "RD01=1 RD14=1", "UTI01", null);
                SaveResident(ltcf, "RD01=2 RD14=1", "UTI02 SKIN01 FUNG01 HERPES01", null);
                SaveResident(ltcf, "RD01=2 RD15=1", "UTI01 SKIN03 COLD01 PNEU01 EYE01 EAR01 FEVER01", "Dental abscess",
                    Treatment("Amoxicillin", "J01CA04", 1, false));
                SaveResident(ltcf, "RD01=1 RD13=1", "", null,
                    Treatment("Ciprofloxacin", "J01MA02", 1, false));
            });

            Assert.Equal(expected.ToString(), Figure(getter, ltcf));
        }

        /// <summary>
        /// Isolates by species, the _Both figures counting only specific resistance 1 or 2 (not none,
        /// unknown or unanswered), result states (_NOEXA, _STERI) not counted as isolates, and treatments
        /// with a culture.
        /// </summary>
        [Theory]
        [InlineData("TotalNumberOfMicroorganismIsolats", 11)]
        [InlineData("Microorganisms_13", 4)]
        [InlineData("Microorganisms_25", 2)]
        [InlineData("Microorganisms_15", 2)]
        [InlineData("Microorganisms_27", 1)]
        [InlineData("Microorganisms_17", 1)]
        [InlineData("Microorganisms_29", 1)]
        [InlineData("Microorganisms_11", 2)]
        [InlineData("Microorganisms_23", 1)]
        [InlineData("Microorganisms_5", 1)]
        [InlineData("Microorganisms_30", 1)]
        [InlineData("NumberOfABTreatmentsGiven", 6)]
        [InlineData("Microorganisms_1", 5)]
        public void IsolatesAreCountedBySpeciesAndResistance(string getter, int expected)
        {
            const int ltcf = 7040;
            Once(ltcf, delegate
            {
                SaveResident(ltcf, "RD01=1 RD13=1", "", null,
                    Treatment("Amoxicillin", "J01CA04", 1, true, Isolate("ESCCOL", 1), Isolate("KLEPNE", 2), Isolate("PRTMIR", 1)),
                    Treatment("Amoxicillin", "J01CA04", 2, true, Isolate("ESCCOL", 2), Isolate("KLEPNE", -1), Isolate("ENBCLO", 1)),
                    Treatment("Ciprofloxacin", "J01MA02", 1, true, Isolate("ESCCOL", 0), Isolate("ENBAER", 3), Isolate("STAAUR", 1)));
                SaveResident(ltcf, "RD01=2 RD13=1", "", null,
                    Treatment("Nitrofurantoin", "J01XE01", 1, true, Isolate("ESCCOL", 3), Isolate("CLODIF", -1), Isolate("_NOEXA", -1)),
                    Treatment("Trimethoprim", "J01EA01", 1, true, Isolate("_STERI", -1)),
                    Treatment("Amoxicillin", "J01CA04", 3, false));
            });

            Assert.Equal(expected.ToString(), Figure(getter, ltcf));
        }

        /// <summary>
        /// Residents having a characteristic and an infection (part 2 "signs/symptoms" or "both") or a
        /// systemic antibacterial (J01): a resident with two treatments counts once, an antifungal is no
        /// antibacterial, over 85 means survey year minus birth year above 85 and an unknown birth year
        /// (-1) is not. Treatments are counted as treatments.
        /// </summary>
        [Theory]
        [InlineData("Residents_characteristics_2", 2)]
        [InlineData("Residents_characteristics_3", 2)]
        [InlineData("Residents_characteristics_5", 2)]
        [InlineData("Residents_characteristics_6", 2)]
        [InlineData("Residents_characteristics_8", 1)]
        [InlineData("Residents_characteristics_9", 1)]
        [InlineData("Residents_characteristics_23", 1)]
        [InlineData("Residents_characteristics_24", 1)]
        [InlineData("Antibiotics_1", 5)]
        [InlineData("Antibiotics_6", 2)]
        [InlineData("Antibiotics_18", 1)]
        public void CharacteristicCountsEachResidentOnce(string getter, int expected)
        {
            const int ltcf = 7050;
            Once(ltcf, delegate
            {
                SaveResident(ltcf, "RD01=1 RD02=1937 RD06=1 RD15=1", "UTI01", null,
                    Treatment("Amoxicillin", "J01CA04", 1, false),
                    Treatment("Ciprofloxacin", "J01MA02", 1, false));
                SaveResident(ltcf, "RD01=1 RD02=1938 RD13=1", "", null,
                    Treatment("Amoxicillin", "J01CA04", 1, false));
                SaveResident(ltcf, "RD01=1 RD02=-1 RD14=1", "COLD01", null);
                SaveResident(ltcf, "RD01=2 RD02=1933 RD13=1", "", null,
                    Treatment("Fluconazole", "J02AC01", 1, false));
                SaveResident(ltcf, "RD01=2 RD02=1936 RD12=3 RD15=1", "PNEU01", null,
                    Treatment("Ciprofloxacin", "J01MA02", 2, false));
            });

            Assert.Equal(expected.ToString(), Figure(getter, ltcf));
        }

        /// <summary>
        /// Stewardship scores count "yes" answers only: every question answered yes gives the score out
        /// of which the report shows it; answered no (0, MC03 "no coordination" 0, other hand hygiene
        /// method, dipstick sometimes), unticked (-1) and "none of the above" give 0.
        /// </summary>
        [Theory]
        [InlineData("Infectionctrl_1", 14)]
        [InlineData("Infectionctrl_2", 14)]
        [InlineData("Infectionctrl_3", 8)]
        [InlineData("Infectionctrl_4", 5)]
        [InlineData("Infectionctrl_5", 12)]
        [InlineData("Infectionctrl_6", 3)]
        [InlineData("Infectionctrl_7", 3)]
        public void StewardshipScoreCountsYesAnswers(string getter, int outOf)
        {
            const int yes = 7060, no = 7061;
            Once(yes, delegate
            {
                SaveInstitution(yes, Answers(1) + " MC0612=-1 ICP0712=-1 ABP0411=-1 MC03=2 ICP16=1 ABP06=1");
            });
            Once(no, delegate
            {
                SaveInstitution(no, Answers(0) + " MC0612=1 ICP0712=1 ABP0411=1 MC03=0 ICP16=2 ABP06=2");
            });

            Assert.Equal(outOf.ToString(), Figure(getter, yes));
            Assert.Equal("0", Figure(getter, no));
        }

        #region Saving as the forms do

        static readonly HashSet<int> seeded = new HashSet<int>();

        /// <summary>Saves a facility's data once for all the cases of a theory.</summary>
        static void Once(int ltcf, Action save)
        {
            if (seeded.Add(ltcf))
            {
                Clear(ltcf);
                save();
            }
        }

        static readonly Type Sqlite = Type.GetType(
            "Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);

        /// <summary>Removes the facility and its survey rows, which no business object deletes whole.</summary>
        static void Clear(int ltcf)
        {
            string[] tables =
            {
                "PPS_Institution", "PPS_Resident_ResidentData", "PPS_Resident_Antibiotic", "PPS_Resident_Microorganism",
                "PPS_Resident_SignsAndSymptoms_GTI", "PPS_Resident_SignsAndSymptoms_OI", "PPS_Resident_SignsAndSymptoms_ORL",
                "PPS_Resident_SignsAndSymptoms_PBI", "PPS_Resident_SignsAndSymptoms_RTI", "PPS_Resident_SignsAndSymptoms_SI",
                "PPS_Resident_SignsAndSymptoms_UFE", "PPS_Resident_SignsAndSymptoms_UTI",
            };
            string path = Path.Combine(Application.StartupPath, "HALT.mdb");
            using (DbConnection connection = (DbConnection)Activator.CreateInstance(Sqlite, "Data Source=" + path + ";FailIfMissing=True"))
            {
                connection.Open();
                List<string> deletes = new List<string> { "DELETE FROM LTCF WHERE ID = @id" };
                foreach (string table in tables)
                    deletes.Add("DELETE FROM " + table + " WHERE ltcf_id = @id");
                foreach (string sql in deletes)
                {
                    DbCommand command = connection.CreateCommand();
                    command.CommandText = sql;
                    DbParameter id = command.CreateParameter();
                    id.ParameterName = "@id";
                    id.Value = ltcf;
                    command.Parameters.Add(id);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Institutional form saved: every question unanswered (-1, as Institutional.Save stores an
        /// empty box, unticked box or unchosen group) but the given NAME=value answers.
        /// </summary>
        static void SaveInstitution(int ltcf, string answers)
        {
            HALT.BO.Institutional institution = new HALT.BO.Institutional(new NursingHome(ltcf));
            institution.PointPrevalenceStudy = new PointPrevalenceStudy(Survey);
            foreach (PropertyInfo p in typeof(HALT.BO.Institutional).GetProperties())
                if (p.PropertyType == typeof(short))
                    p.SetValue(institution, (short)-1);
            Set(institution, answers);
            institution.Insert();
        }

        /// <summary>
        /// Every question of the stewardship scores answered: yes/no questions with the given code,
        /// ticked boxes when yes.
        /// </summary>
        static string Answers(short code)
        {
            string[] yesNo = { "MC07", "MC08", "ICP01", "ICP08", "ICP10", "ICP1101", "ICP1102", "ICP1103", "ICP1104", "ICP1105",
                "ICP12", "ICP14", "ICP1501", "ICP1502", "ABP02", "ABP0501", "ABP0502", "ABP0503", "ABP07", "ABP08" };
            string[] boxes = { "MC0601", "MC0602", "MC0603", "MC0604", "MC0605", "MC0606", "MC0607", "MC0608", "MC0609", "MC0610",
                "MC0611", "ICP0701", "ICP0702", "ICP0703", "ICP0704", "ICP0705", "ICP0706", "ICP0707", "ICP0708", "ICP0709",
                "ICP0710", "ICP0711", "ICP1701", "ICP1702", "ICP1703", "ICP1704", "ABP0401", "ABP0402", "ABP0403", "ABP0404",
                "ABP0405", "ABP0406", "ABP0407", "ABP0408", "ABP0409", "ABP0410" };
            List<string> answers = new List<string>();
            foreach (string q in yesNo)
                answers.Add(q + "=" + code);
            foreach (string q in boxes)
                answers.Add(q + "=" + (code == 1 ? 1 : -1));
            return string.Join(" ", answers.ToArray());
        }

        /// <summary>
        /// Resident form saved as Resident.SaveChanges does for a new resident: part 1 answered
        /// (answers NAME=value over: no to every yes/no, stay 1 year or longer, walking, birth year not
        /// given), the eight infection rows with the ticked boxes 1 and the others -1, then the
        /// resident with its treatments and their isolates.
        /// </summary>
        static void SaveResident(int ltcf, string answers, string ticks, string otherInfection, params ABTreatment[] treatments)
        {
            NursingHome home = new NursingHome(ltcf);
            PointPrevalenceStudy study = new PointPrevalenceStudy(Survey);
            HALT.BO.Resident resident = new HALT.BO.Resident(home, study);

            ArrayList list = new ArrayList();
            foreach (ABTreatment treatment in treatments)
            {
                // As Resident.ABTreatment_AntibioticTreatmentClose adds a new treatment.
                treatment.NursingHome = new NursingHome(ltcf);
                treatment.PPSDate = new PointPrevalenceStudy(Survey);
                list.Add(treatment);
            }
            resident.LastABTreatmentList = list;

            resident.RESIDENT_ID_FREE = string.Empty;
            Set(resident, "RD02=-1 RD03=2 RD04=0 RD05=0 RD06=0 RD07=0 RD08=0 RD09=0 RD10=0 RD11=0 RD12=1 RD13=0 RD14=0 RD15=0");
            Set(resident, answers);

            List<string> ticked = new List<string>(ticks.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            object[] infections = { new UTI(), new Skin(), new RTI(), new GTI(), new ORL(), new PBI(), new UFE(), new Other() };
            foreach (object infection in infections)
            {
                foreach (PropertyInfo p in infection.GetType().GetProperties())
                    if (p.PropertyType == typeof(short))
                        p.SetValue(infection, (short)(ticked.Contains(p.Name) ? 1 : -1));
                if (infection is Other && !string.IsNullOrEmpty(otherInfection))
                    ((Other)infection).OI01 = otherInfection;
                Type type = infection.GetType();
                type.GetProperty("NursingHome").SetValue(infection, home);
                type.GetProperty("PPSDate").SetValue(infection, study);
                type.GetProperty("Resident").SetValue(infection, resident);
                type.GetMethod("Insert").Invoke(infection, null);
            }
            resident.Insert();
        }

        /// <summary>
        /// A treatment as AntibioticTreatment.UpdateTreatment builds it: the antimicrobial's name in
        /// ABT01 and its ATC code in ABT10, route 1 oral / 2 parenteral / 3 other, culture sample ABT08
        /// 1 yes / 0 no, and up to three isolates tagged with the name.
        /// </summary>
        static ABTreatment Treatment(string name, string atc, short route, bool culture, params Microorganism[] isolates)
        {
            ABTreatment treatment = new ABTreatment();
            treatment.ABT01 = name;
            treatment.ABT04 = route;
            treatment.ABT05 = 2;
            treatment.ABT06 = 1;
            treatment.ABT07 = 1;
            treatment.ABT08 = (short)(culture ? 1 : 0);
            treatment.ABT09 = -1;
            treatment.ABT10 = atc;
            treatment.ABT11 = 1;
            treatment.ABT12 = "";
            treatment.ABT13 = 0;
            treatment.Microorganisms = new ArrayList();
            foreach (Microorganism isolate in isolates)
            {
                isolate.ABCode = name;
                treatment.Microorganisms.Add(isolate);
            }
            return treatment;
        }

        /// <summary>
        /// An isolate with its resistance: 0 none, 1 specific resistance 1, 2 specific resistance 2,
        /// 3 unknown, -1 not chosen.
        /// </summary>
        static Microorganism Isolate(string code, int resistance)
        {
            Microorganism isolate = new Microorganism(code);
            isolate.RES01 = resistance;
            return isolate;
        }

        static void Set(object owner, string answers)
        {
            foreach (string answer in answers.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = answer.Split('=');
                owner.GetType().GetProperty(pair[0]).SetValue(owner, short.Parse(pair[1]));
            }
        }

        #endregion

        /// <summary>A figure as the viewer gets it from Report and MakeReport writes it.</summary>
        static string Figure(string getter, int ltcf)
        {
            MethodInfo method = typeof(Report).GetMethod(getter);
            return method.Invoke(null, new object[] { ltcf, Survey, new ProgressBar() }).ToString();
        }

        /// <summary>A characteristic's section of the report as the viewer's text box shows it.</summary>
        static string Block(string heading, double inFacility, double percent, int withInfection, int withAntibacterial)
        {
            return string.Join(Environment.NewLine, new[]
            {
                heading,
                "In the facility: " + inFacility,
                "% of eligible: " + percent,
                "With infection: " + withInfection,
                "With antibacterial: " + withAntibacterial,
            });
        }
    }
}
