/*
 * Turns the antibiotic-infection rows read by the DA layer for one resident, facility and study
 * date into BO objects. The DA call fetches every matching record, and each one then gets a fresh
 * AntibioticInfection. Its treatment text is wrapped in an ABTreatment, its infection text picks
 * which BO infection class to create, and its facility and date are rebuilt as new BO NursingHome
 * and PointPrevalenceStudy objects.
 */
using System;
using System.Windows.Forms;

using HALT.DA;
using System.Collections;

namespace HALT.BO
{
    /// <summary>
    /// class that controls the list of antibiotics by infections
    /// </summary>
    public class AntibioticsInfectionsList
    {
        
        /// <summary>
        /// Returns an ArrayList of BO AntibioticInfection objects in the order the DA list holds
        /// them. An empty DA list gives an empty result, and any exception from the DA read passes
        /// straight to the caller.
        /// </summary>
        public static ArrayList GetAntibioticsInfections(short residentId, short ltcfid, DateTime ppsDate)
        {
            ArrayList aiInfections = HALT.DA.AntibioticsInfectionsList.GetAntibioticsInfectionsList(residentId, ltcfid, ppsDate);
           
            ArrayList aiInfectionsBO = new ArrayList();
            AntibioticInfection antibioticInfection;
            foreach (HALT.DA.AntibioticInfection ai in aiInfections)
            {
                antibioticInfection = new AntibioticInfection();
                antibioticInfection.ABTreatment = new ABTreatment();
                antibioticInfection.ABTreatment.ABT01 = ai.ABTreatment;
                
                
                // The infection text must equal a fully qualified BO class name exactly, case
                // included; for example "HALT.BO.Scabies" yields a new Scabies. Text matching none
                // of the sixteen cases leaves Infection as the AntibioticInfection constructor
                // left it.
                switch (ai.Infection)
                {
                    case "HALT.BO.UTI": 
                        antibioticInfection.Infection = new UTI();
                        break;
                    case "HALT.BO.C_ST_W":
                        antibioticInfection.Infection = new C_ST_W();
                        break;
                    case "HALT.BO.FSI":
                        antibioticInfection.Infection = new FSI();
                        break;
                    case "HALT.BO.HS_HZ":
                        antibioticInfection.Infection = new HS_HZ();
                        break;
                    case "HALT.BO.Scabies":
                        antibioticInfection.Infection = new Scabies();
                        break;
                    case "HALT.BO.CCS_P":
                        antibioticInfection.Infection = new CCS_P();
                        break;
                    case "HALT.BO.ILI":
                        antibioticInfection.Infection = new ILI();
                        break;
                    case "HALT.BO.P_OLRTI":
                        antibioticInfection.Infection = new P_OLRTI();
                        break;
                    case "HALT.BO.CONJ":
                        antibioticInfection.Infection = new CONJ();
                        break;
                    case "HALT.BO.EI":
                        antibioticInfection.Infection = new EI();
                        break;
                    case "HALT.BO.M_PI":
                        antibioticInfection.Infection = new M_PI();
                        break;
                    case "HALT.BO.Sinusit":
                        antibioticInfection.Infection = new Sinusit();
                        break;
                    case "HALT.BO.GTI":
                        antibioticInfection.Infection = new GTI();
                        break;
                    case "HALT.BO.UFE":
                        antibioticInfection.Infection = new UFE();
                        break;
                    case "HALT.BO.Other":
                        antibioticInfection.Infection = new Other();
                        break;
                    case "HALT.BO.PBI":
                        antibioticInfection.Infection = new PBI();
                        break;
                }
              
                // Only the facility ID and study date are carried over, and new BO objects are
                // built from them rather than reusing the DA objects.
                antibioticInfection.NursingHome = new NursingHome(ai.NursingHome.LTCFID);
                antibioticInfection.PPSDate = new PointPrevalenceStudy(ai.PPSDate.PPSStudyDate);
                
                aiInfectionsBO.Add(antibioticInfection);
            }

            return aiInfectionsBO;
        }
    }
}
