/*
 * Forwards each of the three import operations to the same-named static method in
 * HALT_NC.DA.Importation and returns its result unchanged; each wrapper catches any exception only
 * to rethrow it to the caller.
 */
using System;

namespace HALT_NC.BO
{
    public class Importation
    {
        /// <summary>
        /// LtcfId is assigned by the data-access call, so its value comes from that layer.
        /// </summary>
        public static bool verif_import(out string LtcfId)
        {
            try
            {
                return HALT_NC.DA.Importation.verif_import(out LtcfId);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        public static bool import()
        {
            try
            {
                return HALT_NC.DA.Importation.import();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        public static bool del_old_datas()
        {
            try
            {
                return HALT_NC.DA.Importation.del_old_datas();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
