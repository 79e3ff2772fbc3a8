/*
 * Converts the antibiotic treatments that the data-access layer returns for one resident in one
 * nursing home into business-layer ABTreatment objects. Each data record is copied field by field,
 * and its microorganisms are copied into new business Microorganism objects. The nursing home and
 * study date are rebuilt from their identifying values alone.
 */
using System;
using System.Collections;
namespace HALT.BO
{
	public class ABTreatmentList
    {
        public static ArrayList GetABTreatments(Int16 residentId, NursingHome NursingHome)
        {
            // Only the LTCFID of the given home is passed down, wrapped in a new data-access
            // NursingHome.
            ArrayList ABTList = HALT.DA.ABTreatmentList.GetABTreatments(residentId, new HALT.DA.NursingHome(NursingHome.LTCFID));
            ArrayList ABTs = new ArrayList();
            ABTreatment ABT;
            Microorganism MO;
            foreach (DA.ABTreatment item in ABTList)
            {
                ABT = new ABTreatment();
                // A business list is made only when the record has at least one microorganism;
                // otherwise ABT.Microorganisms keeps whatever the ABTreatment constructor gives
                // it.
                if (item.Microorganisms != null && item.Microorganisms.Count > 0)
                {
                    ABT.Microorganisms = new ArrayList();
                    foreach (DA.Microorganism MicroOrg in item.Microorganisms)
                    {
                        MO = new Microorganism(MicroOrg.MO01);
                        MO.RES01 = MicroOrg.RES01;
                        MO.NursingHome = new NursingHome(MicroOrg.NursingHome.LTCFID);
                        MO.PPSDate = new PointPrevalenceStudy(MicroOrg.PPSDate.PPSStudyDate);
                        MO.ABCode = MicroOrg.ABCode;
                        MO.ABRoute = MicroOrg.ABRoute;
                        MO.MO01 = MicroOrg.MO01;
                        ABT.Microorganisms.Add(MO);    
                    }
                }
                ABT.ABT01 = item.ABT01;
                ABT.ABT04 = item.ABT04;
                ABT.ABT05 = item.ABT05;
                ABT.ABT06 = item.ABT06;
                ABT.ABT07 = item.ABT07;
                ABT.ABT08 = item.ABT08;
                ABT.ABT09 = item.ABT09;
                ABT.ABT10 = item.ABT10;
                ABT.ABT11 = item.ABT11;
                ABT.ABT12 = item.ABT12;
                ABT.ABT13 = item.ABT13;
                ABT.NursingHome = new NursingHome(item.NursingHome.LTCFID);
                ABT.PPSDate = new PointPrevalenceStudy(item.PPSDate.PPSStudyDate);
                ABTs.Add(ABT);
            }
            // Empty if the data layer returned no treatments.
            return ABTs;
        }
    }
}
