/*
 * Gives callers one static entry point to the translation data layer: every method passes its
 * arguments unchanged to the method of the same name on DA.Factory and returns that method's
 * result. Workbook import, language lookup, deletion and reading translations back by location all
 * go through here, and no state is kept between calls. The first six methods catch only
 * DA.FactoryException and the last four catch any Exception, and each catch rethrows what it
 * caught, so callers see the same exception types the data layer raises.
 */
using System;
using System.Data.OleDb;
using System.Collections.Specialized;
using System.Collections;
using HALT.TraductionModule.DA;

namespace HALT.TraductionModule.BO
{
    /// <summary>
    /// The Factory Class.
    /// This class is using the Factory pattern.
    /// It is also a form of the Facade pattern, 
    /// because many subsytem classes are behind 
    /// this facade
	/// </summary>
	public static class Factory
	{
        /// <summary>
        /// Forwards the workbook path and language to the data layer; a DA.FactoryException is
        /// rethrown here, and other exception types pass through without being caught.
        /// </summary>
        public static void InsertInstitutionalTraductions(string FileName, string Language)
        {
            try
            {
                DA.Factory.InsertInstitutionalTraductions(FileName, Language);
            }
            catch (DA.FactoryException excp)
            {
                throw excp;
            }
        }

        public static void InsertResidentTraductions(string FileName, string Language)
        {
            try
            {
                DA.Factory.InsertResidentTraductions(FileName, Language);
            }
            catch (DA.FactoryException excp)
            {
                throw excp;
            }
        }

        public static void InsertSoftwareTraductions(string FileName, string Language)
        {
            try
            {
                DA.Factory.InsertSoftwareTraductions(FileName, Language);
            }
            catch (DA.FactoryException excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// AlreadyExists is set by the data layer and is true when the database already holds rows
        /// for the language read from the workbook.
        /// </summary>
        public static string SelectTraductionLanguage(string FileName, out bool AlreadyExists)
        {
            try
            {
                return DA.Factory.SelectTraductionLanguage(FileName, out AlreadyExists);
            }
            catch (DA.FactoryException excp)
            {
                throw excp;
            }
        }

        public static void DeleteTraductions(string language)
        {
            try
            {
                DA.Factory.DeleteTraductions(language);
            }
            catch (DA.FactoryException excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// DBPath names the database file to act on, while the other members reach data layer
        /// methods that use HALT.mdb in the application folder.
        /// </summary>
        public static void DeleteAllTraductions(string DBPath)
        {
            try
            {
                DA.Factory.DeleteAllTraductions(DBPath);
            }
            catch (DA.FactoryException excp)
            {
                throw excp;
            }
        }

        public static StringCollection SelectTraductionLanguages()
        {
            try
            {
                return DA.Factory.SelectTraductionLanguages();
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// The returned table maps each control name to an ArrayList of its translations, even when
        /// there is only one.
        /// </summary>
        public static Hashtable SelectSoftwareTraductions(string Language)
        {
            try
            {
                return DA.Factory.SelectSoftwareTraductions(Language);
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        public static Hashtable SelectInstitutionalTraductions(string Language)
        {
            try
            {
                return DA.Factory.SelectInstitutionalTraductions(Language);
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        public static Hashtable SelectResidentTraductions(string Language)
        {
            try
            {
                return DA.Factory.SelectResidentTraductions(Language);
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }
	}
}
