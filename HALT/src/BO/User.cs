/*
 * Grants one of two roles, or neither, by comparing a login and password against two credential
 * pairs held in application settings. The constructor sets two flags once, and the read-only
 * properties expose them. The pairs are read when the type is first used.
 */
using System;

using System.Windows.Forms;
using System.Data.OleDb;
using HALT.DA;

namespace HALT.BO
{
    public class User
    {

        #region Constructor

        /// <summary>
        /// A matching pair sets exactly one flag, and no match sets neither. Both login and
        /// password must match, compared ordinally and case-sensitively. A null argument matches
        /// nothing.
        /// </summary>
        public User(string Login, string Password)
        {
            // The LTCF pair is tested first, so if both roles share the same login and password,
            // the user is LTCF only.
            if (_LTCFLogin.Equals(Login) && _LTCFPassword.Equals(Password))
            {

                _UserIsLTCF = true;
                _UserIsNC = false;
            }
            else if (_NCLogin.Equals(Login) && _NCPassword.Equals(Password))
            {

                _UserIsNC = true;
                _UserIsLTCF = false;
            }
            else
            {
                _UserIsNC = false;
                _UserIsLTCF = false;

            }
        }

        #endregion

        #region private fields

        /// <summary>
        /// Static readonly, so later changes to these settings within the same process are not
        /// seen.
        /// </summary>
        public static readonly string _LTCFLogin = Properties.Settings.Default.LTCFLogin;
        public static readonly string _NCLogin = Properties.Settings.Default.NCLogin;

        public static readonly string _LTCFPassword = Properties.Settings.Default.LTCFPassword;
        public static readonly string _NCPassword = Properties.Settings.Default.NCPassword;


        private bool _UserIsLTCF;
        private bool _UserIsNC;

        #endregion


        #region Public Properties
        public bool UserIsLTCF
        {
            get
            {
                return _UserIsLTCF;
            }
        }
        public bool UserIsNC
        {
            get
            {
                return _UserIsNC;
            }
        }


        #endregion


        
    }
}
