/*
 * Event data that passes a User object to login handlers; the constructor stores it through the
 * User property.
 */
namespace HALT.GUI
{
	using System;
	using HALT.BO;

	/// <summary>
	/// Summary description for LoginEventArgs.
	/// </summary>
	public class LoginEventArgs : EventArgs
	{
		private bool _UserIsLTCF;
		private bool _UserIsNC;
		private HALT.BO.User _user;

		public LoginEventArgs(HALT.BO.User user) : base()
		{
			User = user;
		}


		public HALT.BO.User User
		{
			get
			{
				return _user;
			}

			set
			{
				_user = value;
			}
		}

	}//LoginEventArgs
}
